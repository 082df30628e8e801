using System;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Play
{
    /// <summary>
    /// Does the engine's part: registers the scene builders, opens the start screen, then reads
    /// one command a line from standard input until it ends or says quit.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Scenes.Register();
            SceneManager.LoadScene(0);
            Engine.Frame();
            string line;
            while ((line = Console.ReadLine()) != null && Commands.Run(line, Console.Out)) { }
            PlayerPrefs.Save();
        }
    }
}
