// Stand-in for Unity's value types and small services (Vector2/3, Color, Color32, Random, Debug,
// input, camera, physics, renderer, audio, animator): plain data, only what src/ uses. Not Unity.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
        public override string ToString() { return "(" + x + ", " + y + ")"; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
        public override string ToString() { return "RGBA(" + r.ToString("0.000") + ", " + g.ToString("0.000") + ", " + b.ToString("0.000") + ", " + a.ToString("0.000") + ")"; }
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();
        // The int form excludes max, as in Unity.
        public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }
    }

    public static class Debug
    {
        // The engine's log goes to standard error, apart from what the start program prints.
        public static void Log(object message) { Console.Error.WriteLine(message); }
    }

    // There is no touch screen here: no touch is ever reported.
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
        public Vector2 position { get; set; }
        public float deltaTime { get; set; }
    }

    public static class Input
    {
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds."); }
    }

    public class Camera : Behaviour
    {
        public static Camera main { get; } = new Camera();
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public class Collider2D : Behaviour { }

    public static class Physics2D
    {
        public static Collider2D OverlapPoint(Vector2 point) { return null; }
    }

    public class Renderer : Component { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        public int timesPlayed;
        public void Play() { timesPlayed++; }
    }

    public struct AnimatorStateInfo
    {
        internal string state;
        public float length { get; internal set; }
        public bool IsName(string name) { return state == name; }
    }

    // No clips play here: the state is the last one asked for, and every state lasts `length` seconds.
    public class Animator : Behaviour
    {
        public string state = "";
        public float length = 1f;
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { state = state, length = length }; }
        public void Play(string stateName, int layer, float normalizedTime) { state = stateName; }
    }
}
