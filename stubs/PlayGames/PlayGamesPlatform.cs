// Stand-in for the Play Games sign-in and saved-game service (GooglePlayGames), not the real
// plugin: only the calls GoogleServicesHandler makes. Signing in succeeds only when the setting
// PLAYGAMES_SIGNED_IN is 1 or true (default: not signed in). A saved game is a file, named as the
// game, in the folder that PLAYGAMES_SAVE_DIR names. Callbacks run at once. See README.md.
using System;
using System.IO;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        public SavedGameClient SavedGame { get; } = new SavedGameClient();

        public static void Activate() { }

        public void Authenticate(Action<bool> callback)
        {
            string setting = Environment.GetEnvironmentVariable("PLAYGAMES_SIGNED_IN");
            callback(setting == "1" || string.Equals(setting, "true", StringComparison.OrdinalIgnoreCase));
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public enum DataSource { ReadCacheOrNetwork }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
    public enum SavedGameRequestStatus { Success = 1, BadInputError = -4 }

    public enum ConflictResolutionStrategy { UseLongestPlaytime }

    public interface ISavedGameMetadata
    {
        string Filename { get; }
    }

    class SavedGameMetadata : ISavedGameMetadata
    {
        public string Filename { get; set; }
    }

    public class SavedGameMetadataUpdate
    {
        public class Builder
        {
            public SavedGameMetadataUpdate Build() { return new SavedGameMetadataUpdate(); }
        }
    }

    public class SavedGameClient
    {
        /// <summary>The folder that PLAYGAMES_SAVE_DIR names; by default SavedGames in the user's data folder.</summary>
        static string Folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("PLAYGAMES_SAVE_DIR");
                return string.IsNullOrEmpty(dir) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "monster-tap", "SavedGames") : dir;
            }
        }

        public void OpenWithAutomaticConflictResolution(string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
        {
            if (string.IsNullOrEmpty(filename) || filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                callback(SavedGameRequestStatus.BadInputError, null);
                return;
            }
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, filename);
            if (!File.Exists(path)) File.WriteAllBytes(path, new byte[0]);
            callback(SavedGameRequestStatus.Success, new SavedGameMetadata { Filename = filename });
        }

        public void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback)
        {
            completedCallback(SavedGameRequestStatus.Success, File.ReadAllBytes(Path.Combine(Folder, metadata.Filename)));
        }

        public void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
        {
            File.WriteAllBytes(Path.Combine(Folder, metadata.Filename), updatedBinaryData);
            callback(SavedGameRequestStatus.Success, metadata);
        }
    }
}
