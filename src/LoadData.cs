/*
 * Loads the player's saved state into the static fields of GameData, first from local PlayerPrefs
 * and then, when a Google services handler reports an authenticated session, from a cloud save
 * string. LoadAllData must run first, because it is the only place that sets the two static
 * handler references the other methods use. ReadDataFromGoogleSaveString only asks the handler to
 * load from the cloud. MergeGoogleData later reads the handler's saveString, splits it on '|' and
 * writes each field into GameData by fixed position. The cloud field order matches the order of
 * the PlayerPrefs reads, and the method ends by calling SaveData.SaveAllData.
 */
using UnityEngine;
using LitJson;

/// <summary>
/// All members are static, so callers use the class by name and never need a component instance;
/// the two static fields below carry the handler from LoadAllData to the cloud methods.
/// </summary>
public class LoadData : MonoBehaviour
{
	/// <summary>
	/// Assigned only in LoadAllData; ReadDataFromGoogleSaveString and MergeGoogleData read it, so
	/// calling either of those first would use an unassigned reference.
	/// </summary>
	public static GoogleServicesHandler GooglePlayServiceHandlerInstance;
    /// <summary>
    /// Holds the scene object found by name in LoadAllData; only used to fetch the handler
    /// component from it.
    /// </summary>
    public static GameObject GooglePlayServicesObject;

    /// <summary>
    /// Fills every GameData field from PlayerPrefs, resolves the Google services handler, and
    /// starts a cloud load only when the handler is authenticated. The local values are therefore
    /// always in place first, and any cloud merge later overwrites them.
    /// </summary>
    public static void LoadAllData()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written (and GetString returns
        // ""), so on a fresh install every field here starts as zero or empty instead of failing.
        GameData.FirstTime = PlayerPrefs.GetInt("FIRSTTIME");
        GameData.PlayerName = PlayerPrefs.GetString("PLAYERNAME");
        GameData.PlayerLevel = PlayerPrefs.GetInt("PLAYERLEVEL");
        // Experience, zenny and diamonds are read as floats, while MergeGoogleData parses the same
        // three values with int.Parse.
        GameData.PlayerExperience = PlayerPrefs.GetFloat("PLAYEREXPERIENCE");
        GameData.PlayerZenny = PlayerPrefs.GetFloat("PLAYERZENNY");
        GameData.PlayerDiamonds = PlayerPrefs.GetFloat("PLAYERDIAMONDS");
        // Kill counts for four monsters; the cloud string holds them at indices 6 to 9 in this
        // same order.
        GameData.GreatJagrasKills = PlayerPrefs.GetInt("GREATJAGRAS_KILLS");
        GameData.KuluYakuKills = PlayerPrefs.GetInt("KULUYAKU_KILLS");
        GameData.QukeiQukeiKills = PlayerPrefs.GetInt("QUKEIQUKEI_KILLS");
        GameData.ResiothKills = PlayerPrefs.GetInt("RESIOTH_KILLS");
        // The selected monster and the five equipped-item values map to cloud indices 10 to 15.
        GameData.SelectedMonster = PlayerPrefs.GetInt("SELECTEDMONSTER");
        GameData.EquippedSkin = PlayerPrefs.GetInt("EQUIPPEDSKIN");
        GameData.EquippedHelmet = PlayerPrefs.GetInt("EQUIPPEDHELMET");
        GameData.EquippedWeapon = PlayerPrefs.GetInt("EQUIPPEDWEAPON");
        GameData.EquippedArmor = PlayerPrefs.GetInt("EQUIPPEDARMOR");
        GameData.EquippedShoes = PlayerPrefs.GetInt("EQUIPPEDSHOES");
        // Volumes come back as 0f when never saved, so audio stays silent until a value is written
        // for these keys.
        GameData.BGMVolume = PlayerPrefs.GetFloat("BGM_VOLUME");
        GameData.FXVolume = PlayerPrefs.GetFloat("FX_VOLUME");

        // Thirty-two monster unlock flags in a fixed order that matches cloud indices 18 to 49;
        // adding or moving one here means changing the index layout in MergeGoogleData as well.
        GameData.UnlockedGreatJagras = PlayerPrefs.GetInt("GREATJAGRAS_UNLOCKED");
        GameData.UnlockedKuluYaKu = PlayerPrefs.GetInt("KULUYAKU_UNLOCKED");
        GameData.UnlockedQukeiQukei = PlayerPrefs.GetInt("QUKEIQUKEI_UNLOCKED");
        GameData.UnlockedResioth = PlayerPrefs.GetInt("RESIOTH_UNLOCKED");
        GameData.UnlockedBarroth = PlayerPrefs.GetInt("BARROTH_UNLOCKED");
        GameData.UnlockedTobiKadachi = PlayerPrefs.GetInt("TOBIKADACHI_UNLOCKED");
        GameData.UnlockedAnjanath = PlayerPrefs.GetInt("ANJANATH_UNLOCKED");
        GameData.UnlockedRathian = PlayerPrefs.GetInt("RATHIAN_UNLOCKED");
        GameData.UnlockedTzitziYaKu = PlayerPrefs.GetInt("TZITZIYAKU_UNLOCKED");
        GameData.UnlockedPaolumu = PlayerPrefs.GetInt("PAOLUMU_UNLOCKED");
        GameData.UnlockedGreatGirros = PlayerPrefs.GetInt("GREATGIRROS_UNLOCKED");
        GameData.UnlockedRadobaan = PlayerPrefs.GetInt("RADOBAAN_UNLOCKED");
        GameData.UnlockedLegiana = PlayerPrefs.GetInt("LEGIANA_UNLOCKED");
        GameData.UnlockedOdogaron = PlayerPrefs.GetInt("ODOGARON_UNLOCKED");
        GameData.UnlockedRathalos = PlayerPrefs.GetInt("RATHALOS_UNLOCKED");
        GameData.UnlockedDiablos = PlayerPrefs.GetInt("DIABLOS_UNLOCKED");
        GameData.UnlockedZorahMagdaros = PlayerPrefs.GetInt("ZORAHMAGDAROS_UNLOCKED");
        GameData.UnlockedDodogama = PlayerPrefs.GetInt("DODOGAMA_UNLOCKED");
        GameData.UnlockedLavasioth = PlayerPrefs.GetInt("LAVASIOTH_UNLOCKED");
        GameData.UnlockedUragaan = PlayerPrefs.GetInt("URAGAAN_UNLOCKED");
        GameData.UnlockedNergigante = PlayerPrefs.GetInt("NERGIGANTE_UNLOCKED");
        GameData.UnlockedTeostra = PlayerPrefs.GetInt("TEOSTRA_UNLOCKED");
        GameData.UnlockedKushalaDaora = PlayerPrefs.GetInt("KUSHALADAORA_UNLOCKED");
        GameData.UnlockedDeviljho = PlayerPrefs.GetInt("DEVILJHO_UNLOCKED");
        GameData.UnlockedAzureRathalos = PlayerPrefs.GetInt("AZURERATHALOS_UNLOCKED");
        GameData.UnlockedBazelgeuse = PlayerPrefs.GetInt("BAZELGEUSE_UNLOCKED");
        GameData.UnlockedBlackDiablos = PlayerPrefs.GetInt("BLACKDIABLOS_UNLOCKED");
        GameData.UnlockedKirin = PlayerPrefs.GetInt("KIRIN_UNLOCKED");
        GameData.UnlockedPinkRathian = PlayerPrefs.GetInt("PINKRATHIAN_UNLOCKED");
        GameData.UnlockedVaalHazak = PlayerPrefs.GetInt("VAALHAZAK_UNLOCKED");
        GameData.UnlockedXenojiva = PlayerPrefs.GetInt("XENOJIVA_UNLOCKED");
        GameData.UnlockedKulveTaroth = PlayerPrefs.GetInt("KULVETAROTH_UNLOCKED");

        // Five skin unlock flags, matching cloud indices 50 to 54.
        GameData.UnlockedSkinPlayer000 = PlayerPrefs.GetInt("UNLOCKEDSKINPLAYER000");
        GameData.UnlockedSkinPlayer001 = PlayerPrefs.GetInt("UNLOCKEDSKINPLAYER001");
        GameData.UnlockedSkinPlayer002 = PlayerPrefs.GetInt("UNLOCKEDSKINPLAYER002");
        GameData.UnlockedSkinPlayer003 = PlayerPrefs.GetInt("UNLOCKEDSKINPLAYER003");
        GameData.UnlockedSkinPlayer004 = PlayerPrefs.GetInt("UNLOCKEDSKINPLAYER004");

        // Eight helmet unlock flags (cloud indices 55 to 62); weapons, armor and shoes below
        // repeat the same eight-item material order.
        GameData.UnlockedHelmetWoodenHelmet = PlayerPrefs.GetInt("UNLOCKEDHELMETWOODENHELMET");
        GameData.UnlockedHelmetGreatJagrasHelmet = PlayerPrefs.GetInt("UNLOCKEDHELMETGREATJAGRASHELMET");
        GameData.UnlockedHelmetChainHelmet = PlayerPrefs.GetInt("UNLOCKEDHELMETCHAINHELMET");
        GameData.UnlockedHelmetKuluYaKuHelmet = PlayerPrefs.GetInt("UNLOCKEDHELMETKULUYAKUHELMET");
        GameData.UnlockedHelmetIronHelmet = PlayerPrefs.GetInt("UNLOCKEDHELMETIRONHELMET");
        GameData.UnlockedHelmetQukeiQukeiHelmet = PlayerPrefs.GetInt("UNLOCKEDHELMETQUKEIQUKEIHELMET");
        GameData.UnlockedHelmetCopperHelmet = PlayerPrefs.GetInt("UNLOCKEDHELMETCOPPERHELMET");
        GameData.UnlockedHelmetResiothHelmet = PlayerPrefs.GetInt("UNLOCKEDHELMETRESIOTHHELMET");

        // Weapon unlock flags, cloud indices 63 to 70.
        GameData.UnlockedWeaponWoodenSword = PlayerPrefs.GetInt("UNLOCKEDWEAPONWOODENSWORD");
        GameData.UnlockedWeaponGreatJagrasSword = PlayerPrefs.GetInt("UNLOCKEDWEAPONGREATJAGRASSWORD");
        GameData.UnlockedWeaponChainSword = PlayerPrefs.GetInt("UNLOCKEDWEAPONCHAINSWORD");
        GameData.UnlockedWeaponKuluYaKuSword = PlayerPrefs.GetInt("UNLOCKEDWEAPONKULUYAKUSWORD");
        GameData.UnlockedWeaponIronSword = PlayerPrefs.GetInt("UNLOCKEDWEAPONIRONSWORD");
        GameData.UnlockedWeaponQukeiQukeiSword = PlayerPrefs.GetInt("UNLOCKEDWEAPONQUKEIQUKEISWORD");
        GameData.UnlockedWeaponCopperSword = PlayerPrefs.GetInt("UNLOCKEDWEAPONCOPPERSWORD");
        GameData.UnlockedWeaponResiothSword = PlayerPrefs.GetInt("UNLOCKEDWEAPONRESIOTHSWORD");

        // Armor unlock flags, cloud indices 71 to 78.
        GameData.UnlockedArmorWoodenArmor = PlayerPrefs.GetInt("UNLOCKEDARMORWOODENARMOR");
        GameData.UnlockedArmorGreatJagrasArmor = PlayerPrefs.GetInt("UNLOCKEDARMORGREATJAGRASARMOR");
        GameData.UnlockedArmorChainArmor = PlayerPrefs.GetInt("UNLOCKEDARMORCHAINARMOR");
        GameData.UnlockedArmorKuluYaKuArmor = PlayerPrefs.GetInt("UNLOCKEDARMORKULUYAKUARMOR");
        GameData.UnlockedArmorIronArmor = PlayerPrefs.GetInt("UNLOCKEDARMORIRONARMOR");
        GameData.UnlockedArmorQukeiQukeiArmor = PlayerPrefs.GetInt("UNLOCKEDARMORQUKEIQUKEIARMOR");
        GameData.UnlockedArmorCopperArmor = PlayerPrefs.GetInt("UNLOCKEDARMORCOPPERARMOR");
        GameData.UnlockedArmorResiothArmor = PlayerPrefs.GetInt("UNLOCKEDARMORRESIOTHARMOR");

        // Shoe unlock flags, cloud indices 79 to 86.
        GameData.UnlockedShoesWoodenShoes = PlayerPrefs.GetInt("UNLOCKEDSHOESWOODENSHOES");
        GameData.UnlockedShoesGreatJagrasShoes = PlayerPrefs.GetInt("UNLOCKEDSHOESGREATJAGRASSHOES");
        GameData.UnlockedShoesChainShoes = PlayerPrefs.GetInt("UNLOCKEDSHOESCHAINSHOES");
        GameData.UnlockedShoesKuluYaKuShoes = PlayerPrefs.GetInt("UNLOCKEDSHOESKULUYAKUSHOES");
        GameData.UnlockedShoesIronShoes = PlayerPrefs.GetInt("UNLOCKEDSHOESIRONSHOES");
        GameData.UnlockedShoesQukeiQukeiShoes = PlayerPrefs.GetInt("UNLOCKEDSHOESQUKEIQUKEISHOES");
        GameData.UnlockedShoesCopperShoes = PlayerPrefs.GetInt("UNLOCKEDSHOESCOPPERSHOES");
        GameData.UnlockedShoesResiothShoes = PlayerPrefs.GetInt("UNLOCKEDSHOESRESIOTHSHOES");

        // Four generic upgrade amounts, matching cloud indices 87 to 90.
        GameData.Upgrade000Amount = PlayerPrefs.GetInt("UPGRADE000AMOUNT");
        GameData.Upgrade001Amount = PlayerPrefs.GetInt("UPGRADE001AMOUNT");
        GameData.Upgrade002Amount = PlayerPrefs.GetInt("UPGRADE002AMOUNT");
        GameData.Upgrade003Amount = PlayerPrefs.GetInt("UPGRADE003AMOUNT");

        // Per-item helmet upgrade values, cloud indices 91 to 98.
        GameData.UpgradeHelmetWoodenHelmet = PlayerPrefs.GetInt("UPGRADEHELMETWOODENHELMET");
        GameData.UpgradeHelmetGreatJagrasHelmet = PlayerPrefs.GetInt("UPGRADEHELMETGREATJAGRASHELMET");
        GameData.UpgradeHelmetChainHelmet = PlayerPrefs.GetInt("UPGRADEHELMETCHAINHELMET");
        GameData.UpgradeHelmetKuluYaKuHelmet = PlayerPrefs.GetInt("UPGRADEHELMETKULUYAKUHELMET");
        GameData.UpgradeHelmetIronHelmet = PlayerPrefs.GetInt("UPGRADEHELMETIRONHELMET");
        GameData.UpgradeHelmetQukeiQukeiHelmet = PlayerPrefs.GetInt("UPGRADEHELMETQUKEIQUKEIHELMET");
        GameData.UpgradeHelmetCopperHelmet = PlayerPrefs.GetInt("UPGRADEHELMETCOPPERHELMET");
        GameData.UpgradeHelmetResiothHelmet = PlayerPrefs.GetInt("UPGRADEHELMETRESIOTHHELMET");

        // Per-item weapon upgrade values, cloud indices 99 to 106.
        GameData.UpgradeWeaponWoodenSword = PlayerPrefs.GetInt("UPGRADEWEAPONWOODENSWORD");
        GameData.UpgradeWeaponGreatJagrasSword = PlayerPrefs.GetInt("UPGRADEWEAPONGREATJAGRASSWORD");
        GameData.UpgradeWeaponChainSword = PlayerPrefs.GetInt("UPGRADEWEAPONCHAINSWORD");
        GameData.UpgradeWeaponKuluYaKuSword = PlayerPrefs.GetInt("UPGRADEWEAPONKULUYAKUSWORD");
        GameData.UpgradeWeaponIronSword = PlayerPrefs.GetInt("UPGRADEWEAPONIRONSWORD");
        GameData.UpgradeWeaponQukeiQukeiSword = PlayerPrefs.GetInt("UPGRADEWEAPONQUKEIQUKEISWORD");
        GameData.UpgradeWeaponCopperSword = PlayerPrefs.GetInt("UPGRADEWEAPONCOPPERSWORD");
        GameData.UpgradeWeaponResiothSword = PlayerPrefs.GetInt("UPGRADEWEAPONRESIOTHSWORD");

        // Per-item armor upgrade values, cloud indices 107 to 114.
        GameData.UpgradeArmorWoodenArmor = PlayerPrefs.GetInt("UPGRADEARMORWOODENARMOR");
        GameData.UpgradeArmorGreatJagrasArmor = PlayerPrefs.GetInt("UPGRADEARMORGREATJAGRASARMOR");
        GameData.UpgradeArmorChainArmor = PlayerPrefs.GetInt("UPGRADEARMORCHAINARMOR");
        GameData.UpgradeArmorKuluYaKuArmor = PlayerPrefs.GetInt("UPGRADEARMORKULUYAKUARMOR");
        GameData.UpgradeArmorIronArmor = PlayerPrefs.GetInt("UPGRADEARMORIRONARMOR");
        GameData.UpgradeArmorQukeiQukeiArmor = PlayerPrefs.GetInt("UPGRADEARMORQUKEIQUKEIARMOR");
        GameData.UpgradeArmorCopperArmor = PlayerPrefs.GetInt("UPGRADEARMORCOPPERARMOR");
        GameData.UpgradeArmorResiothArmor = PlayerPrefs.GetInt("UPGRADEARMORRESIOTHARMOR");

        // Per-item shoe upgrade values, cloud indices 115 to 122, the last fields of the cloud
        // layout.
        GameData.UpgradeShoesWoodenShoes = PlayerPrefs.GetInt("UPGRADESHOESWOODENSHOES");
        GameData.UpgradeShoesGreatJagrasShoes = PlayerPrefs.GetInt("UPGRADESHOESGREATJAGRASSHOES");
        GameData.UpgradeShoesChainShoes = PlayerPrefs.GetInt("UPGRADESHOESCHAINSHOES");
        GameData.UpgradeShoesKuluYaKuShoes = PlayerPrefs.GetInt("UPGRADESHOESKULUYAKUSHOES");
        GameData.UpgradeShoesIronShoes = PlayerPrefs.GetInt("UPGRADESHOESIRONSHOES");
        GameData.UpgradeShoesQukeiQukeiShoes = PlayerPrefs.GetInt("UPGRADESHOESQUKEIQUKEISHOES");
        GameData.UpgradeShoesCopperShoes = PlayerPrefs.GetInt("UPGRADESHOESCOPPERSHOES");
        GameData.UpgradeShoesResiothShoes = PlayerPrefs.GetInt("UPGRADESHOESRESIOTHSHOES");

		// GameObject.Find looks up an active object by exact name and returns null if there is
		// none, so the next line needs an active GoogleServicesObject in the loaded scene.
		GooglePlayServicesObject = GameObject.Find ("GoogleServicesObject");

        // Caches the handler in the static field so the cloud methods can reach it without
        // searching the scene again.
        GooglePlayServiceHandlerInstance = GooglePlayServicesObject.GetComponent<GoogleServicesHandler>();

		// Without authentication the method stops here and the PlayerPrefs values loaded above
		// stay as the game state.
		if (GooglePlayServiceHandlerInstance.Authenticated) {
            ReadDataFromGoogleSaveString();
		}
    }

    /// <summary>
    /// Only issues the cloud load request and returns; it does not read or apply saveString itself,
    /// which is MergeGoogleData's job once the handler holds the downloaded text.
    /// </summary>
    public static void ReadDataFromGoogleSaveString()
    {
        GooglePlayServiceHandlerInstance.LoadFromCloud();

        // Logged right after the request is issued, so it only marks that a load was started, not
        // that it finished.
        Debug.Log("Trying to get Savegame...");
    }

    /// <summary>
    /// Turns the handler's saveString into GameData values by position: index 0 is FirstTime, 1 the
    /// player name, and so on through index 122, the same order LoadAllData reads PlayerPrefs.
    /// Short strings reset the data instead of parsing.
    /// </summary>
    public static void MergeGoogleData()
    {
        //This is the data from the cloud. Read it, and parse it to game data respectively.

        Debug.Log("Loaded Savegame: " + GooglePlayServiceHandlerInstance.saveString);

        // Fields are found by position alone, so '|' may appear in the text only as a separator.
        // For example "1|Hunter|5" splits into three entries, and an empty string splits into one
        // empty entry, which the length check below sends to the reset path.
        string[] savedvalues = GooglePlayServiceHandlerInstance.saveString.Split('|');

        Debug.Log("Array has " + savedvalues.Length + " Entries!");

        // A string with fewer than 10 entries is treated as having no usable cloud data: the local
        // state is reset to defaults under the name "Player", and nothing is read from the string.
        if (savedvalues.Length < 10)
        {
            ResetData.ResetAllData("Player");
            Debug.Log("Savedata created");
            // Returning here skips all parsing and also the SaveData.SaveAllData call at the end
            // of the method.
            return;
        }

        Debug.Log("FirstTime: " + savedvalues[0]);
        Debug.Log("PlayerName: " + savedvalues[1]);
        Debug.Log("PlayerLevel: " + savedvalues[2]);

        // With a string starting "1|Hunter|5|", FirstTime becomes 1, PlayerName "Hunter" and
        // PlayerLevel 5; int.Parse throws on text that is not an integer, leaving the fields
        // already assigned above it changed.
        GameData.FirstTime = int.Parse(savedvalues[0]);
        GameData.PlayerName = savedvalues[1];
		Debug.Log ("Playername loaded. Actual Playername is:" + savedvalues [1]);
        GameData.PlayerLevel = int.Parse(savedvalues[2]);
		Debug.Log ("Playerlevel loaded. Actual Playerlevel is:" + savedvalues [2]);
        // These three values are parsed as whole integers and then stored in fields that
        // LoadAllData fills with GetFloat results, so the cloud text must hold them as whole
        // numbers such as "250".
        GameData.PlayerExperience = int.Parse(savedvalues[3]);
		Debug.Log ("Playerexperience loaded. Actual Playerexp is:" + savedvalues [3]);
        GameData.PlayerZenny = int.Parse(savedvalues[4]);
        GameData.PlayerDiamonds = int.Parse(savedvalues[5]);
        GameData.GreatJagrasKills = int.Parse(savedvalues[6]);
        GameData.KuluYakuKills = int.Parse(savedvalues[7]);
        GameData.QukeiQukeiKills = int.Parse(savedvalues[8]);
        GameData.ResiothKills = int.Parse(savedvalues[9]);
        // Selected monster and the five equipped-item values, parsed from indices 10 to 15.
        GameData.SelectedMonster = int.Parse(savedvalues[10]);
        GameData.EquippedSkin = int.Parse(savedvalues[11]);
        GameData.EquippedHelmet = int.Parse(savedvalues[12]);
        GameData.EquippedWeapon = int.Parse(savedvalues[13]);
        GameData.EquippedArmor = int.Parse(savedvalues[14]);
        GameData.EquippedShoes = int.Parse(savedvalues[15]);
        // Both volumes are parsed as integers, so the cloud text must carry them as whole numbers.
        GameData.BGMVolume = int.Parse(savedvalues[16]);
        GameData.FXVolume = int.Parse(savedvalues[17]);

        // Thirty-two monster unlock flags at indices 18 to 49, in the same order as LoadAllData.
        GameData.UnlockedGreatJagras = int.Parse(savedvalues[18]);
        GameData.UnlockedKuluYaKu = int.Parse(savedvalues[19]);
        GameData.UnlockedQukeiQukei = int.Parse(savedvalues[20]);
        GameData.UnlockedResioth = int.Parse(savedvalues[21]);
        GameData.UnlockedBarroth = int.Parse(savedvalues[22]);
        GameData.UnlockedTobiKadachi = int.Parse(savedvalues[23]);
        GameData.UnlockedAnjanath = int.Parse(savedvalues[24]);
        GameData.UnlockedRathian = int.Parse(savedvalues[25]);
        GameData.UnlockedTzitziYaKu = int.Parse(savedvalues[26]);
        GameData.UnlockedPaolumu = int.Parse(savedvalues[27]);
        GameData.UnlockedGreatGirros = int.Parse(savedvalues[28]);
        GameData.UnlockedRadobaan = int.Parse(savedvalues[29]);
        GameData.UnlockedLegiana = int.Parse(savedvalues[30]);
        GameData.UnlockedOdogaron = int.Parse(savedvalues[31]);
        GameData.UnlockedRathalos = int.Parse(savedvalues[32]);
        GameData.UnlockedDiablos = int.Parse(savedvalues[33]);
        GameData.UnlockedZorahMagdaros = int.Parse(savedvalues[34]);
        GameData.UnlockedDodogama = int.Parse(savedvalues[35]);
        GameData.UnlockedLavasioth = int.Parse(savedvalues[36]);
        GameData.UnlockedUragaan = int.Parse(savedvalues[37]);
        GameData.UnlockedNergigante = int.Parse(savedvalues[38]);
        GameData.UnlockedTeostra = int.Parse(savedvalues[39]);
        GameData.UnlockedKushalaDaora = int.Parse(savedvalues[40]);
        GameData.UnlockedDeviljho = int.Parse(savedvalues[41]);
        GameData.UnlockedAzureRathalos = int.Parse(savedvalues[42]);
        GameData.UnlockedBazelgeuse = int.Parse(savedvalues[43]);
        GameData.UnlockedBlackDiablos = int.Parse(savedvalues[44]);
        GameData.UnlockedKirin = int.Parse(savedvalues[45]);
        GameData.UnlockedPinkRathian = int.Parse(savedvalues[46]);
        GameData.UnlockedVaalHazak = int.Parse(savedvalues[47]);
        GameData.UnlockedXenojiva = int.Parse(savedvalues[48]);
        GameData.UnlockedKulveTaroth = int.Parse(savedvalues[49]);

        // Five skin unlock flags at indices 50 to 54.
        GameData.UnlockedSkinPlayer000 = int.Parse(savedvalues[50]);
        GameData.UnlockedSkinPlayer001 = int.Parse(savedvalues[51]);
        GameData.UnlockedSkinPlayer002 = int.Parse(savedvalues[52]);
        GameData.UnlockedSkinPlayer003 = int.Parse(savedvalues[53]);
        GameData.UnlockedSkinPlayer004 = int.Parse(savedvalues[54]);

        // Helmet unlock flags at indices 55 to 62; each equipment group takes eight consecutive
        // slots in the same material order.
        GameData.UnlockedHelmetWoodenHelmet = int.Parse(savedvalues[55]);
        GameData.UnlockedHelmetGreatJagrasHelmet = int.Parse(savedvalues[56]);
        GameData.UnlockedHelmetChainHelmet = int.Parse(savedvalues[57]);
        GameData.UnlockedHelmetKuluYaKuHelmet = int.Parse(savedvalues[58]);
        GameData.UnlockedHelmetIronHelmet = int.Parse(savedvalues[59]);
        GameData.UnlockedHelmetQukeiQukeiHelmet = int.Parse(savedvalues[60]);
        GameData.UnlockedHelmetCopperHelmet = int.Parse(savedvalues[61]);
        GameData.UnlockedHelmetResiothHelmet = int.Parse(savedvalues[62]);

        // Weapon unlock flags at indices 63 to 70.
        GameData.UnlockedWeaponWoodenSword = int.Parse(savedvalues[63]);
        GameData.UnlockedWeaponGreatJagrasSword = int.Parse(savedvalues[64]);
        GameData.UnlockedWeaponChainSword = int.Parse(savedvalues[65]);
        GameData.UnlockedWeaponKuluYaKuSword = int.Parse(savedvalues[66]);
        GameData.UnlockedWeaponIronSword = int.Parse(savedvalues[67]);
        GameData.UnlockedWeaponQukeiQukeiSword = int.Parse(savedvalues[68]);
        GameData.UnlockedWeaponCopperSword = int.Parse(savedvalues[69]);
        GameData.UnlockedWeaponResiothSword = int.Parse(savedvalues[70]);

        // Armor unlock flags at indices 71 to 78.
        GameData.UnlockedArmorWoodenArmor = int.Parse(savedvalues[71]);
        GameData.UnlockedArmorGreatJagrasArmor = int.Parse(savedvalues[72]);
        GameData.UnlockedArmorChainArmor = int.Parse(savedvalues[73]);
        GameData.UnlockedArmorKuluYaKuArmor = int.Parse(savedvalues[74]);
        GameData.UnlockedArmorIronArmor = int.Parse(savedvalues[75]);
        GameData.UnlockedArmorQukeiQukeiArmor = int.Parse(savedvalues[76]);
        GameData.UnlockedArmorCopperArmor = int.Parse(savedvalues[77]);
        GameData.UnlockedArmorResiothArmor = int.Parse(savedvalues[78]);

        // Shoe unlock flags at indices 79 to 86.
        GameData.UnlockedShoesWoodenShoes = int.Parse(savedvalues[79]);
        GameData.UnlockedShoesGreatJagrasShoes = int.Parse(savedvalues[80]);
        GameData.UnlockedShoesChainShoes = int.Parse(savedvalues[81]);
        GameData.UnlockedShoesKuluYaKuShoes = int.Parse(savedvalues[82]);
        GameData.UnlockedShoesIronShoes = int.Parse(savedvalues[83]);
        GameData.UnlockedShoesQukeiQukeiShoes = int.Parse(savedvalues[84]);
        GameData.UnlockedShoesCopperShoes = int.Parse(savedvalues[85]);
        GameData.UnlockedShoesResiothShoes = int.Parse(savedvalues[86]);

        // Indices 87 to 90 hold the four generic upgrade amounts (000 to 003).
        GameData.Upgrade000Amount = int.Parse(savedvalues[87]);
        GameData.Upgrade001Amount = int.Parse(savedvalues[88]);
        GameData.Upgrade002Amount = int.Parse(savedvalues[89]);
        GameData.Upgrade003Amount = int.Parse(savedvalues[90]);

        // Helmet upgrade values at indices 91 to 98.
        GameData.UpgradeHelmetWoodenHelmet = int.Parse(savedvalues[91]);
        GameData.UpgradeHelmetGreatJagrasHelmet = int.Parse(savedvalues[92]);
        GameData.UpgradeHelmetChainHelmet = int.Parse(savedvalues[93]);
        GameData.UpgradeHelmetKuluYaKuHelmet = int.Parse(savedvalues[94]);
        GameData.UpgradeHelmetIronHelmet = int.Parse(savedvalues[95]);
        GameData.UpgradeHelmetQukeiQukeiHelmet = int.Parse(savedvalues[96]);
        GameData.UpgradeHelmetCopperHelmet = int.Parse(savedvalues[97]);
        GameData.UpgradeHelmetResiothHelmet = int.Parse(savedvalues[98]);

        // Weapon upgrade values at indices 99 to 106.
        GameData.UpgradeWeaponWoodenSword = int.Parse(savedvalues[99]);
        GameData.UpgradeWeaponGreatJagrasSword = int.Parse(savedvalues[100]);
        GameData.UpgradeWeaponChainSword = int.Parse(savedvalues[101]);
        GameData.UpgradeWeaponKuluYaKuSword = int.Parse(savedvalues[102]);
        GameData.UpgradeWeaponIronSword = int.Parse(savedvalues[103]);
        GameData.UpgradeWeaponQukeiQukeiSword = int.Parse(savedvalues[104]);
        GameData.UpgradeWeaponCopperSword = int.Parse(savedvalues[105]);
        GameData.UpgradeWeaponResiothSword = int.Parse(savedvalues[106]);

        // Armor upgrade values at indices 107 to 114.
        GameData.UpgradeArmorWoodenArmor = int.Parse(savedvalues[107]);
        GameData.UpgradeArmorGreatJagrasArmor = int.Parse(savedvalues[108]);
        GameData.UpgradeArmorChainArmor = int.Parse(savedvalues[109]);
        GameData.UpgradeArmorKuluYaKuArmor = int.Parse(savedvalues[110]);
        GameData.UpgradeArmorIronArmor = int.Parse(savedvalues[111]);
        GameData.UpgradeArmorQukeiQukeiArmor = int.Parse(savedvalues[112]);
        GameData.UpgradeArmorCopperArmor = int.Parse(savedvalues[113]);
        GameData.UpgradeArmorResiothArmor = int.Parse(savedvalues[114]);

        // Shoe upgrade values at indices 115 to 122; together with everything above, a full cloud
        // string carries 123 fields.
        GameData.UpgradeShoesWoodenShoes = int.Parse(savedvalues[115]);
        GameData.UpgradeShoesGreatJagrasShoes = int.Parse(savedvalues[116]);
        GameData.UpgradeShoesChainShoes = int.Parse(savedvalues[117]);
        GameData.UpgradeShoesKuluYaKuShoes = int.Parse(savedvalues[118]);
        GameData.UpgradeShoesIronShoes = int.Parse(savedvalues[119]);
        GameData.UpgradeShoesQukeiQukeiShoes = int.Parse(savedvalues[120]);
        GameData.UpgradeShoesCopperShoes = int.Parse(savedvalues[121]);
        GameData.UpgradeShoesResiothShoes = int.Parse(savedvalues[122]);

        // Reached only after every field from index 0 to 122 has parsed, so the merged GameData
        // values are passed to SaveData.SaveAllData in one step at the end.
        SaveData.SaveAllData();
    }
}
