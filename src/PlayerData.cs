/*
 * Keeps the player's stats for the scene. Start reads level, experience, currencies and the
 * selected monster from GameData, takes base damage for the level from PlayerLevelDatabase, and
 * adds helmet and weapon bonuses from UIPlayerData to get playerDamageSum, which MobData applies
 * on each hit. A save whose level is below 1 is treated as new and gets level 1 defaults written
 * and saved first. CheckExperience applies a level-up when experience reaches the next level's
 * requirement, then saves and reloads.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerData : MonoBehaviour
{
    public string playerName;

    public int playerLevel;
    public float playerExperience;
    public float playerDamage;
    /// <summary>
    /// Base damage plus helmet and weapon bonuses: a base of 10 with bonuses of 2 and 3 gives 15.
    /// </summary>
    public float playerDamageSum;
    public float playerZenny;
    public float playerDiamonds;

    public float playerGoldBonus;
    
    public float playerHealReduction;

    public int actualMobID;
    public int actualSkinID;
    public int actualHelmetID;
    public int actualWeaponID;
    public int actualArmorID;
    public int actualShoeID;
    public GameObject UIDataObject;
    public GameObject playerDataObject;

    public GameObject InstantiatedLevelUpEffect;

    public PlayerLevelDatabase playerLevelDatabaseScript;
    
    // Use this for initialization
    void Awake(){
    }

    void Start()
    {

        // playerDataObject must already be assigned, and the database must be fetched before
        // LoadScriptData looks up the level record.
        playerLevelDatabaseScript = playerDataObject.GetComponent<PlayerLevelDatabase>();
        LoadScriptData();

    }

    void ResetStuff(){
        GameData.PlayerDiamonds = 5000;
        GameData.Upgrade000Amount = 5000;
        GameData.Upgrade001Amount = 5000;
        GameData.Upgrade002Amount = 5000;
        GameData.Upgrade003Amount = 5000;
        GameData.PlayerZenny = 100000;
        SaveData.SaveAllData();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void LoadScriptData(){
        // Same starting monster, monster unlock and skin unlock as ResetAllData uses, saved
        // immediately.
        if(GameData.PlayerLevel < 1){
            playerLevel = 1;
            GameData.SelectedMonster = 1;
            GameData.PlayerLevel = 1;
            GameData.UnlockedGreatJagras = 1;
            GameData.UnlockedSkinPlayer000 = 1;
            SaveData.SaveAllData();
        }

        if(GameData.PlayerLevel > 0){
            playerDamage = playerLevelDatabaseScript.FetchLevelByLevel(GameData.PlayerLevel).Damage;
            LoadSaveData();
            // Runs after LoadSaveData, whose last step calls UIPlayerData.SetData, before the
            // equipment sums are read.
            CalcStats();
        }
    }
    void CalcStats(){
        playerDamageSum = playerDamage + UIDataObject.GetComponent<UIPlayerData>().HelmetDamageSum + UIDataObject.GetComponent<UIPlayerData>().WeaponDamageSum;
        // Heal reduction comes only from armor; level adds nothing to it.
        playerHealReduction = UIDataObject.GetComponent<UIPlayerData>().ArmorHealReductionSum;
    }
    public void LoadSaveData(){
        playerLevel = GameData.PlayerLevel;
        playerExperience = GameData.PlayerExperience;
        playerZenny = GameData.PlayerZenny;
        playerDiamonds = GameData.PlayerDiamonds;
        actualMobID = GameData.SelectedMonster;
        UIDataObject.GetComponent<UIPlayerData>().SetData();
    }
    /// <summary>
    /// At most one level is gained per call. The level cap is checked before the record for the
    /// next level is read, since the top level has none.
    /// </summary>
    public void CheckExperience(){        
        if(playerLevel < playerLevelDatabaseScript.levelCount && playerExperience >= playerLevelDatabaseScript.FetchLevelByLevel(GameData.PlayerLevel + 1).Experience)
        {
            // Surplus carries over: with 130 experience and 100 needed for the next level, 30 is
            // kept.
            GameData.PlayerExperience = playerExperience - playerLevelDatabaseScript.FetchLevelByLevel(GameData.PlayerLevel + 1).Experience;
            GameData.PlayerLevel ++;
            // At the top level experience is cleared, since no further requirement exists.
            if(GameData.PlayerLevel == playerLevelDatabaseScript.levelCount){
                GameData.PlayerExperience = 0;
            }
            InstantiatedLevelUpEffect = Instantiate(Resources.Load("Prefabs/UI/UILevelUpAnimation") as GameObject, GameObject.Find("LevelBackground").transform);
            SaveData.SaveAllData();
            LoadScriptData();
        }
        // Runs on every call, so stats and UI are refreshed even when no level is gained.
        LoadScriptData();
    }
}
