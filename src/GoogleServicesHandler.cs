using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;

/// <summary>
/// Sits on "GoogleServicesObject". Signs the player in to Play Games and keeps the cloud save:
/// LoadFromCloud reads it into saveString for LoadData.MergeGoogleData, SaveToCloud writes it.
/// </summary>
public class GoogleServicesHandler : MonoBehaviour
{
    // The saved game's name on the service.
    public string saveName = "SaveGame";

    public bool Authenticated;
    public string saveString;

    /// <summary>
    /// Runs before any Start, so UIStartScreenButtons.Start already finds this instance. Like
    /// GameData, the object is kept across scene loads.
    /// </summary>
    void Awake()
    {
        LoadData.GooglePlayServiceHandlerInstance = this;
        DontDestroyOnLoad(this.transform.gameObject);
    }

    void Start()
    {
        PlayGamesPlatform.Activate();
        PlayGamesPlatform.Instance.Authenticate((bool success) => {
            Authenticated = success;
            Debug.Log("Play Games signed in: " + success);
        });
    }

    /// <summary>
    /// Reads the saved game into saveString and merges it into GameData. From the start screen it
    /// then opens the game scene, which UIStartScreenButtons.StartButton leaves to it when signed in.
    /// </summary>
    public void LoadFromCloud()
    {
        PlayGamesPlatform.Instance.SavedGame.OpenWithAutomaticConflictResolution(saveName, DataSource.ReadCacheOrNetwork, ConflictResolutionStrategy.UseLongestPlaytime, (SavedGameRequestStatus status, ISavedGameMetadata game) => {
            if (status != SavedGameRequestStatus.Success)
            {
                Debug.Log("Savegame could not be opened: " + status);
                return;
            }
            PlayGamesPlatform.Instance.SavedGame.ReadBinaryData(game, (SavedGameRequestStatus readStatus, byte[] data) => {
                saveString = Encoding.UTF8.GetString(data);
                LoadData.MergeGoogleData();
                if (SceneManager.GetActiveScene().buildIndex == 0)
                {
                    SceneManager.LoadScene(1);
                }
            });
        });
    }

    /// <summary>
    /// Writes the given text to the saved game.
    /// </summary>
    public void SaveToCloud(string data)
    {
        PlayGamesPlatform.Instance.SavedGame.OpenWithAutomaticConflictResolution(saveName, DataSource.ReadCacheOrNetwork, ConflictResolutionStrategy.UseLongestPlaytime, (SavedGameRequestStatus status, ISavedGameMetadata game) => {
            if (status != SavedGameRequestStatus.Success)
            {
                Debug.Log("Savegame could not be opened: " + status);
                return;
            }
            PlayGamesPlatform.Instance.SavedGame.CommitUpdate(game, new SavedGameMetadataUpdate.Builder().Build(), Encoding.UTF8.GetBytes(data), (SavedGameRequestStatus commitStatus, ISavedGameMetadata saved) => {
                Debug.Log("Savegame written: " + commitStatus);
            });
        });
    }
}
