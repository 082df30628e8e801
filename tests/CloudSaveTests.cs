/*
 * Checks the cloud save, a '|'-separated text file under SavedGames: a full round trip of every
 * GameData value, a too-short save that starts a new game, and no save folder while signed out.
 * SignIn turns sign-in on through an environment variable before calling Start.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class CloudSaveTests : GameTest
{
    string SavedGame { get { return Path.Combine(Folder, "SavedGames", "SaveGame"); } }

    void SignIn()
    {
        Environment.SetEnvironmentVariable("PLAYGAMES_SIGNED_IN", "1");
        Start();
    }

    [Fact]
    public void EveryGameDataValueComesBackFromTheCloudSave()
    {
        SignIn();
        Run("click UIStartButton");
        // Entering the game while signed in writes a save of 123 fields.
        Assert.Equal(123, File.ReadAllText(SavedGame).Split('|').Length);

        // Values the game scene can show, told apart from their neighbours in the cloud string.
        PropertyInfo[] properties = typeof(GameData).GetProperties(BindingFlags.Public | BindingFlags.Static);
        for (int i = 0; i < properties.Length; i++)
        {
            PropertyInfo p = properties[i];
            // The int at index 6 gets 1 + 6 % 4 = 3, and a value of another type at index 3 gets
            // 1f.
            p.SetValue(null, p.PropertyType == typeof(string) ? "Hunter" : p.PropertyType == typeof(int) ? (object)(1 + i % 4) : (object)(float)(i % 2));
        }
        SaveData.SaveAllData();
        object[] saved = properties.Select(p => p.GetValue(null)).ToArray();
        // With the local prefs file gone, the values checked below have to come back from the
        // cloud save.
        File.Delete(Path.Combine(Folder, "PlayerPrefs.json"));

        Start();
        // The click without its frame: the game scene's Start would load and merge once more.
        Find("UIStartButton").GetComponent<Button>().onClick.Invoke();

        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        for (int i = 0; i < properties.Length; i++)
        {
            Assert.True(saved[i].Equals(properties[i].GetValue(null)), properties[i].Name + " came back as " + properties[i].GetValue(null));
        }
    }

    [Fact]
    public void AShortCloudSaveStartsANewGame()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(SavedGame));
        // Three fields where a full save has 123.
        File.WriteAllText(SavedGame, "1|Bob|5");
        SignIn();

        Run("click UIStartButton");

        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        // The short save is not used: the default name, level 1, and the file replaced by a full
        // 123-field save.
        Assert.Equal("Player", TextOf("UIHeader/UIPlayerName"));
        Assert.Equal("LV 1", TextOf("UIEXPBar/Bar/Level"));
        Assert.Equal(123, File.ReadAllText(SavedGame).Split('|').Length);
    }

    [Fact]
    public void NothingReachesTheSavedGameFolderWhenNotSignedIn()
    {
        Run("click UIStartButton", "click UIEquipmentButton", "click UIEquippedHelmetSlot", "click Great Kagras Helmet/Entry/Buttons/JewelButton");

        Assert.Equal(1, GameData.UnlockedHelmetGreatJagrasHelmet);
        // The helmet was bought, yet no saved-game folder was created.
        Assert.False(Directory.Exists(Path.GetDirectoryName(SavedGame)));
    }
}
