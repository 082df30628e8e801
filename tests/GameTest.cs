using System;
using System.IO;
using Play;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine stand-in keeps one scene per process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh start of the game for each test: its own PlayerPrefs file and saved-game folder, not
/// signed in, the start screen built by play/'s own builders.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly string Folder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

    protected GameTest()
    {
        Directory.CreateDirectory(Folder);
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Folder, "PlayerPrefs.json"));
        Environment.SetEnvironmentVariable("PLAYGAMES_SAVE_DIR", Path.Combine(Folder, "SavedGames"));
        Environment.SetEnvironmentVariable("PLAYGAMES_SIGNED_IN", null);
        Start();
    }

    /// <summary>Starts the program again on the same files, as a player would.</summary>
    protected void Start()
    {
        Engine.Reset();
        Scenes.Register();
        SceneManager.LoadScene(0);
        Engine.Frame();
    }

    /// <summary>Runs the commands as typed and returns what they printed.</summary>
    protected string Run(params string[] commands)
    {
        StringWriter output = new StringWriter();
        foreach (string command in commands) Commands.Run(command, output);
        return output.ToString();
    }

    protected static GameObject Find(string name)
    {
        GameObject found = GameObject.Find(name);
        Assert.True(found != null, "no active object " + name);
        return found;
    }

    protected static string TextOf(string name) { return Find(name).GetComponent<Text>().text; }

    public void Dispose()
    {
        Engine.Reset();
        Directory.Delete(Folder, true);
    }
}
