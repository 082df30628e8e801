/*
 * Copies the player's progress from the static GameData fields into two stores. SaveAllData first
 * writes the values to PlayerPrefs, each under its own key, with the two volumes left out, and
 * then flushes PlayerPrefs to disk. When the Play Games handler exists and reports a successful
 * sign-in, it also joins 123 values, volumes included, into one '|'-separated string and passes it
 * to GoogleServicesHandler.SaveToCloud. The class keeps no state of its own; it only reads
 * GameData and LoadData.GooglePlayServiceHandlerInstance.
 */
using UnityEngine;

/// <summary>
/// Static writer for player progress, the counterpart of LoadData. SaveAllData writes every GameData
/// value to PlayerPrefs under the key LoadAllData reads it from and, if the player is signed in,
/// the same values to the cloud save in the order MergeGoogleData reads them.
/// </summary>
public class SaveData : MonoBehaviour
{
    /// <summary>
    /// The method is static, so callers need no instance even though the class derives from
    /// MonoBehaviour. Every call rewrites each key below from the current GameData, so two calls in
    /// a row store the same thing.
    /// </summary>
    public static void SaveAllData()
    {
        // Key strings must match the ones LoadData reads, character for character. The two volumes
        // are left out: only the options window writes BGM_VOLUME and FX_VOLUME, so a later save
        // cannot undo the sliders.
        PlayerPrefs.SetInt("FIRSTTIME", GameData.FirstTime);
        // The name is the only value stored as a string; in the cloud list it travels unchanged at
        // position 1.
        PlayerPrefs.SetString("PLAYERNAME", GameData.PlayerName);
        // Level goes through SetInt and is sent unchanged at cloud position 2, unlike the three
        // amounts after it.
        PlayerPrefs.SetInt("PLAYERLEVEL", GameData.PlayerLevel);
        // These three go through SetFloat, so LoadData must read them with GetFloat; PlayerPrefs
        // keeps int, float and string values apart, and a getter of another type won't return
        // them.
        PlayerPrefs.SetFloat("PLAYEREXPERIENCE", GameData.PlayerExperience);
        PlayerPrefs.SetFloat("PLAYERZENNY", GameData.PlayerZenny);
        PlayerPrefs.SetFloat("PLAYERDIAMONDS", GameData.PlayerDiamonds);
        // Kill counts are kept for four monsters only, while the unlock block has a flag for each
        // of 32 monsters.
        PlayerPrefs.SetInt("GREATJAGRAS_KILLS", GameData.GreatJagrasKills);
        PlayerPrefs.SetInt("KULUYAKU_KILLS", GameData.KuluYakuKills);
        PlayerPrefs.SetInt("QUKEIQUKEI_KILLS", GameData.QukeiQukeiKills);
        PlayerPrefs.SetInt("RESIOTH_KILLS", GameData.ResiothKills);
        // The selected monster and the five equipped slots are stored as ints, at cloud positions
        // 10 to 15.
        PlayerPrefs.SetInt("SELECTEDMONSTER", GameData.SelectedMonster);
        PlayerPrefs.SetInt("EQUIPPEDSKIN", GameData.EquippedSkin);
        PlayerPrefs.SetInt("EQUIPPEDHELMET", GameData.EquippedHelmet);
        PlayerPrefs.SetInt("EQUIPPEDWEAPON", GameData.EquippedWeapon);
        PlayerPrefs.SetInt("EQUIPPEDARMOR", GameData.EquippedArmor);
        // The key is spelled EQUIPPEDSHOES while the matching field is EquippedShoes; the key
        // string is what LoadData has to match.
        PlayerPrefs.SetInt("EQUIPPEDSHOES", GameData.EquippedShoes);

        // One unlock flag per monster. Locally their order has no effect, since each key stands
        // alone, but the cloud list repeats this exact sequence at positions 18 to 49.
        PlayerPrefs.SetInt("GREATJAGRAS_UNLOCKED", GameData.UnlockedGreatJagras);
        PlayerPrefs.SetInt("KULUYAKU_UNLOCKED", GameData.UnlockedKuluYaKu);
        PlayerPrefs.SetInt("QUKEIQUKEI_UNLOCKED", GameData.UnlockedQukeiQukei);
        PlayerPrefs.SetInt("RESIOTH_UNLOCKED", GameData.UnlockedResioth);
        PlayerPrefs.SetInt("BARROTH_UNLOCKED", GameData.UnlockedBarroth);
        PlayerPrefs.SetInt("TOBIKADACHI_UNLOCKED", GameData.UnlockedTobiKadachi);
        PlayerPrefs.SetInt("ANJANATH_UNLOCKED", GameData.UnlockedAnjanath);
        PlayerPrefs.SetInt("RATHIAN_UNLOCKED", GameData.UnlockedRathian);
        PlayerPrefs.SetInt("TZITZIYAKU_UNLOCKED", GameData.UnlockedTzitziYaKu);
        PlayerPrefs.SetInt("PAOLUMU_UNLOCKED", GameData.UnlockedPaolumu);
        PlayerPrefs.SetInt("GREATGIRROS_UNLOCKED", GameData.UnlockedGreatGirros);
        PlayerPrefs.SetInt("RADOBAAN_UNLOCKED", GameData.UnlockedRadobaan);
        PlayerPrefs.SetInt("LEGIANA_UNLOCKED", GameData.UnlockedLegiana);
        PlayerPrefs.SetInt("ODOGARON_UNLOCKED", GameData.UnlockedOdogaron);
        PlayerPrefs.SetInt("RATHALOS_UNLOCKED", GameData.UnlockedRathalos);
        PlayerPrefs.SetInt("DIABLOS_UNLOCKED", GameData.UnlockedDiablos);
        PlayerPrefs.SetInt("ZORAHMAGDAROS_UNLOCKED", GameData.UnlockedZorahMagdaros);
        PlayerPrefs.SetInt("DODOGAMA_UNLOCKED", GameData.UnlockedDodogama);
        PlayerPrefs.SetInt("LAVASIOTH_UNLOCKED", GameData.UnlockedLavasioth);
        PlayerPrefs.SetInt("URAGAAN_UNLOCKED", GameData.UnlockedUragaan);
        PlayerPrefs.SetInt("NERGIGANTE_UNLOCKED", GameData.UnlockedNergigante);
        PlayerPrefs.SetInt("TEOSTRA_UNLOCKED", GameData.UnlockedTeostra);
        PlayerPrefs.SetInt("KUSHALADAORA_UNLOCKED", GameData.UnlockedKushalaDaora);
        PlayerPrefs.SetInt("DEVILJHO_UNLOCKED", GameData.UnlockedDeviljho);
        PlayerPrefs.SetInt("AZURERATHALOS_UNLOCKED", GameData.UnlockedAzureRathalos);
        PlayerPrefs.SetInt("BAZELGEUSE_UNLOCKED", GameData.UnlockedBazelgeuse);
        PlayerPrefs.SetInt("BLACKDIABLOS_UNLOCKED", GameData.UnlockedBlackDiablos);
        PlayerPrefs.SetInt("KIRIN_UNLOCKED", GameData.UnlockedKirin);
        PlayerPrefs.SetInt("PINKRATHIAN_UNLOCKED", GameData.UnlockedPinkRathian);
        PlayerPrefs.SetInt("VAALHAZAK_UNLOCKED", GameData.UnlockedVaalHazak);
        PlayerPrefs.SetInt("XENOJIVA_UNLOCKED", GameData.UnlockedXenojiva);
        PlayerPrefs.SetInt("KULVETAROTH_UNLOCKED", GameData.UnlockedKulveTaroth);

        // Five skin flags numbered 000 to 004, at cloud positions 50 to 54.
        PlayerPrefs.SetInt("UNLOCKEDSKINPLAYER000", GameData.UnlockedSkinPlayer000);
        PlayerPrefs.SetInt("UNLOCKEDSKINPLAYER001", GameData.UnlockedSkinPlayer001);
        PlayerPrefs.SetInt("UNLOCKEDSKINPLAYER002", GameData.UnlockedSkinPlayer002);
        PlayerPrefs.SetInt("UNLOCKEDSKINPLAYER003", GameData.UnlockedSkinPlayer003);
        PlayerPrefs.SetInt("UNLOCKEDSKINPLAYER004", GameData.UnlockedSkinPlayer004);

        // Helmets, weapons, armor and shoes each have eight flags in the same item order, starting
        // at cloud positions 55, 63, 71 and 79.
        PlayerPrefs.SetInt("UNLOCKEDHELMETWOODENHELMET", GameData.UnlockedHelmetWoodenHelmet);
        PlayerPrefs.SetInt("UNLOCKEDHELMETGREATJAGRASHELMET", GameData.UnlockedHelmetGreatJagrasHelmet);
        PlayerPrefs.SetInt("UNLOCKEDHELMETCHAINHELMET", GameData.UnlockedHelmetChainHelmet);
        PlayerPrefs.SetInt("UNLOCKEDHELMETKULUYAKUHELMET", GameData.UnlockedHelmetKuluYaKuHelmet);
        PlayerPrefs.SetInt("UNLOCKEDHELMETIRONHELMET", GameData.UnlockedHelmetIronHelmet);
        PlayerPrefs.SetInt("UNLOCKEDHELMETQUKEIQUKEIHELMET", GameData.UnlockedHelmetQukeiQukeiHelmet);
        PlayerPrefs.SetInt("UNLOCKEDHELMETCOPPERHELMET", GameData.UnlockedHelmetCopperHelmet);
        PlayerPrefs.SetInt("UNLOCKEDHELMETRESIOTHHELMET", GameData.UnlockedHelmetResiothHelmet);

        // Weapon keys name swords, such as UNLOCKEDWEAPONWOODENSWORD, while the other gear keys
        // end in their slot's own word.
        PlayerPrefs.SetInt("UNLOCKEDWEAPONWOODENSWORD", GameData.UnlockedWeaponWoodenSword);
        PlayerPrefs.SetInt("UNLOCKEDWEAPONGREATJAGRASSWORD", GameData.UnlockedWeaponGreatJagrasSword);
        PlayerPrefs.SetInt("UNLOCKEDWEAPONCHAINSWORD", GameData.UnlockedWeaponChainSword);
        PlayerPrefs.SetInt("UNLOCKEDWEAPONKULUYAKUSWORD", GameData.UnlockedWeaponKuluYaKuSword);
        PlayerPrefs.SetInt("UNLOCKEDWEAPONIRONSWORD", GameData.UnlockedWeaponIronSword);
        PlayerPrefs.SetInt("UNLOCKEDWEAPONQUKEIQUKEISWORD", GameData.UnlockedWeaponQukeiQukeiSword);
        PlayerPrefs.SetInt("UNLOCKEDWEAPONCOPPERSWORD", GameData.UnlockedWeaponCopperSword);
        PlayerPrefs.SetInt("UNLOCKEDWEAPONRESIOTHSWORD", GameData.UnlockedWeaponResiothSword);

        PlayerPrefs.SetInt("UNLOCKEDARMORWOODENARMOR", GameData.UnlockedArmorWoodenArmor);
        PlayerPrefs.SetInt("UNLOCKEDARMORGREATJAGRASARMOR", GameData.UnlockedArmorGreatJagrasArmor);
        PlayerPrefs.SetInt("UNLOCKEDARMORCHAINARMOR", GameData.UnlockedArmorChainArmor);
        PlayerPrefs.SetInt("UNLOCKEDARMORKULUYAKUARMOR", GameData.UnlockedArmorKuluYaKuArmor);
        PlayerPrefs.SetInt("UNLOCKEDARMORIRONARMOR", GameData.UnlockedArmorIronArmor);
        PlayerPrefs.SetInt("UNLOCKEDARMORQUKEIQUKEIARMOR", GameData.UnlockedArmorQukeiQukeiArmor);
        PlayerPrefs.SetInt("UNLOCKEDARMORCOPPERARMOR", GameData.UnlockedArmorCopperArmor);
        PlayerPrefs.SetInt("UNLOCKEDARMORRESIOTHARMOR", GameData.UnlockedArmorResiothArmor);

        PlayerPrefs.SetInt("UNLOCKEDSHOESWOODENSHOES", GameData.UnlockedShoesWoodenShoes);
        PlayerPrefs.SetInt("UNLOCKEDSHOESGREATJAGRASSHOES", GameData.UnlockedShoesGreatJagrasShoes);
        PlayerPrefs.SetInt("UNLOCKEDSHOESCHAINSHOES", GameData.UnlockedShoesChainShoes);
        PlayerPrefs.SetInt("UNLOCKEDSHOESKULUYAKUSHOES", GameData.UnlockedShoesKuluYaKuShoes);
        PlayerPrefs.SetInt("UNLOCKEDSHOESIRONSHOES", GameData.UnlockedShoesIronShoes);
        PlayerPrefs.SetInt("UNLOCKEDSHOESQUKEIQUKEISHOES", GameData.UnlockedShoesQukeiQukeiShoes);
        PlayerPrefs.SetInt("UNLOCKEDSHOESCOPPERSHOES", GameData.UnlockedShoesCopperShoes);
        PlayerPrefs.SetInt("UNLOCKEDSHOESRESIOTHSHOES", GameData.UnlockedShoesResiothShoes);

        // Four upgrade counters numbered 000 to 003, at cloud positions 87 to 90.
        PlayerPrefs.SetInt("UPGRADE000AMOUNT", GameData.Upgrade000Amount);
        PlayerPrefs.SetInt("UPGRADE001AMOUNT", GameData.Upgrade001Amount);
        PlayerPrefs.SetInt("UPGRADE002AMOUNT", GameData.Upgrade002Amount);
        PlayerPrefs.SetInt("UPGRADE003AMOUNT", GameData.Upgrade003Amount);

        // Upgrade keys start with UPGRADE plus the slot word and have no UNLOCKED part, so the
        // unlock key and the upgrade key of one item stay distinct; the blocks keep the eight-item
        // order and start at cloud positions 91, 99, 107 and 115.
        PlayerPrefs.SetInt("UPGRADEHELMETWOODENHELMET", GameData.UpgradeHelmetWoodenHelmet);
        PlayerPrefs.SetInt("UPGRADEHELMETGREATJAGRASHELMET", GameData.UpgradeHelmetGreatJagrasHelmet);
        PlayerPrefs.SetInt("UPGRADEHELMETCHAINHELMET", GameData.UpgradeHelmetChainHelmet);
        PlayerPrefs.SetInt("UPGRADEHELMETKULUYAKUHELMET", GameData.UpgradeHelmetKuluYaKuHelmet);
        PlayerPrefs.SetInt("UPGRADEHELMETIRONHELMET", GameData.UpgradeHelmetIronHelmet);
        PlayerPrefs.SetInt("UPGRADEHELMETQUKEIQUKEIHELMET", GameData.UpgradeHelmetQukeiQukeiHelmet);
        PlayerPrefs.SetInt("UPGRADEHELMETCOPPERHELMET", GameData.UpgradeHelmetCopperHelmet);
        PlayerPrefs.SetInt("UPGRADEHELMETRESIOTHHELMET", GameData.UpgradeHelmetResiothHelmet);

        PlayerPrefs.SetInt("UPGRADEWEAPONWOODENSWORD", GameData.UpgradeWeaponWoodenSword);
        PlayerPrefs.SetInt("UPGRADEWEAPONGREATJAGRASSWORD", GameData.UpgradeWeaponGreatJagrasSword);
        PlayerPrefs.SetInt("UPGRADEWEAPONCHAINSWORD", GameData.UpgradeWeaponChainSword);
        PlayerPrefs.SetInt("UPGRADEWEAPONKULUYAKUSWORD", GameData.UpgradeWeaponKuluYaKuSword);
        PlayerPrefs.SetInt("UPGRADEWEAPONIRONSWORD", GameData.UpgradeWeaponIronSword);
        PlayerPrefs.SetInt("UPGRADEWEAPONQUKEIQUKEISWORD", GameData.UpgradeWeaponQukeiQukeiSword);
        PlayerPrefs.SetInt("UPGRADEWEAPONCOPPERSWORD", GameData.UpgradeWeaponCopperSword);
        PlayerPrefs.SetInt("UPGRADEWEAPONRESIOTHSWORD", GameData.UpgradeWeaponResiothSword);

        PlayerPrefs.SetInt("UPGRADEARMORWOODENARMOR", GameData.UpgradeArmorWoodenArmor);
        PlayerPrefs.SetInt("UPGRADEARMORGREATJAGRASARMOR", GameData.UpgradeArmorGreatJagrasArmor);
        PlayerPrefs.SetInt("UPGRADEARMORCHAINARMOR", GameData.UpgradeArmorChainArmor);
        PlayerPrefs.SetInt("UPGRADEARMORKULUYAKUARMOR", GameData.UpgradeArmorKuluYaKuArmor);
        PlayerPrefs.SetInt("UPGRADEARMORIRONARMOR", GameData.UpgradeArmorIronArmor);
        PlayerPrefs.SetInt("UPGRADEARMORQUKEIQUKEIARMOR", GameData.UpgradeArmorQukeiQukeiArmor);
        PlayerPrefs.SetInt("UPGRADEARMORCOPPERARMOR", GameData.UpgradeArmorCopperArmor);
        PlayerPrefs.SetInt("UPGRADEARMORRESIOTHARMOR", GameData.UpgradeArmorResiothArmor);

        PlayerPrefs.SetInt("UPGRADESHOESWOODENSHOES", GameData.UpgradeShoesWoodenShoes);
        PlayerPrefs.SetInt("UPGRADESHOESGREATJAGRASSHOES", GameData.UpgradeShoesGreatJagrasShoes);
        PlayerPrefs.SetInt("UPGRADESHOESCHAINSHOES", GameData.UpgradeShoesChainShoes);
        PlayerPrefs.SetInt("UPGRADESHOESKULUYAKUSHOES", GameData.UpgradeShoesKuluYaKuShoes);
        PlayerPrefs.SetInt("UPGRADESHOESIRONSHOES", GameData.UpgradeShoesIronShoes);
        PlayerPrefs.SetInt("UPGRADESHOESQUKEIQUKEISHOES", GameData.UpgradeShoesQukeiQukeiShoes);
        PlayerPrefs.SetInt("UPGRADESHOESCOPPERSHOES", GameData.UpgradeShoesCopperShoes);
        PlayerPrefs.SetInt("UPGRADESHOESRESIOTHSHOES", GameData.UpgradeShoesResiothShoes);

        // Writes PlayerPrefs to disk now, before any cloud request starts; when the handler is
        // missing or hasn't signed in, this local copy is the only one written.
        PlayerPrefs.Save();

        // The cloud save is purely positional, so the values are joined in exactly the order
        // MergeGoogleData reads them, as whole numbers where it parses ints.
        if (LoadData.GooglePlayServiceHandlerInstance != null && LoadData.GooglePlayServiceHandlerInstance.Authenticated)
        {
            // Index map: 0 first-time flag, 1 name, 2 level, 3 to 5 experience, zenny and
            // diamonds, 6 to 9 kills, 10 selected monster, 11 to 15 equipped items, 16 and 17 the
            // two volumes, then the unlock and upgrade blocks up to index 122. An added field has
            // to sit at the same index in MergeGoogleData. The int casts truncate toward zero, so
            // experience of 120.75 is sent as "120".
            string[] cloudValues = {
                GameData.FirstTime.ToString(),
                GameData.PlayerName,
                GameData.PlayerLevel.ToString(),
                ((int)GameData.PlayerExperience).ToString(),
                ((int)GameData.PlayerZenny).ToString(),
                ((int)GameData.PlayerDiamonds).ToString(),
                GameData.GreatJagrasKills.ToString(),
                GameData.KuluYakuKills.ToString(),
                GameData.QukeiQukeiKills.ToString(),
                GameData.ResiothKills.ToString(),
                GameData.SelectedMonster.ToString(),
                GameData.EquippedSkin.ToString(),
                GameData.EquippedHelmet.ToString(),
                GameData.EquippedWeapon.ToString(),
                GameData.EquippedArmor.ToString(),
                GameData.EquippedShoes.ToString(),
                ((int)GameData.BGMVolume).ToString(),
                ((int)GameData.FXVolume).ToString(),
                GameData.UnlockedGreatJagras.ToString(),
                GameData.UnlockedKuluYaKu.ToString(),
                GameData.UnlockedQukeiQukei.ToString(),
                GameData.UnlockedResioth.ToString(),
                GameData.UnlockedBarroth.ToString(),
                GameData.UnlockedTobiKadachi.ToString(),
                GameData.UnlockedAnjanath.ToString(),
                GameData.UnlockedRathian.ToString(),
                GameData.UnlockedTzitziYaKu.ToString(),
                GameData.UnlockedPaolumu.ToString(),
                GameData.UnlockedGreatGirros.ToString(),
                GameData.UnlockedRadobaan.ToString(),
                GameData.UnlockedLegiana.ToString(),
                GameData.UnlockedOdogaron.ToString(),
                GameData.UnlockedRathalos.ToString(),
                GameData.UnlockedDiablos.ToString(),
                GameData.UnlockedZorahMagdaros.ToString(),
                GameData.UnlockedDodogama.ToString(),
                GameData.UnlockedLavasioth.ToString(),
                GameData.UnlockedUragaan.ToString(),
                GameData.UnlockedNergigante.ToString(),
                GameData.UnlockedTeostra.ToString(),
                GameData.UnlockedKushalaDaora.ToString(),
                GameData.UnlockedDeviljho.ToString(),
                GameData.UnlockedAzureRathalos.ToString(),
                GameData.UnlockedBazelgeuse.ToString(),
                GameData.UnlockedBlackDiablos.ToString(),
                GameData.UnlockedKirin.ToString(),
                GameData.UnlockedPinkRathian.ToString(),
                GameData.UnlockedVaalHazak.ToString(),
                GameData.UnlockedXenojiva.ToString(),
                GameData.UnlockedKulveTaroth.ToString(),
                GameData.UnlockedSkinPlayer000.ToString(),
                GameData.UnlockedSkinPlayer001.ToString(),
                GameData.UnlockedSkinPlayer002.ToString(),
                GameData.UnlockedSkinPlayer003.ToString(),
                GameData.UnlockedSkinPlayer004.ToString(),
                GameData.UnlockedHelmetWoodenHelmet.ToString(),
                GameData.UnlockedHelmetGreatJagrasHelmet.ToString(),
                GameData.UnlockedHelmetChainHelmet.ToString(),
                GameData.UnlockedHelmetKuluYaKuHelmet.ToString(),
                GameData.UnlockedHelmetIronHelmet.ToString(),
                GameData.UnlockedHelmetQukeiQukeiHelmet.ToString(),
                GameData.UnlockedHelmetCopperHelmet.ToString(),
                GameData.UnlockedHelmetResiothHelmet.ToString(),
                GameData.UnlockedWeaponWoodenSword.ToString(),
                GameData.UnlockedWeaponGreatJagrasSword.ToString(),
                GameData.UnlockedWeaponChainSword.ToString(),
                GameData.UnlockedWeaponKuluYaKuSword.ToString(),
                GameData.UnlockedWeaponIronSword.ToString(),
                GameData.UnlockedWeaponQukeiQukeiSword.ToString(),
                GameData.UnlockedWeaponCopperSword.ToString(),
                GameData.UnlockedWeaponResiothSword.ToString(),
                GameData.UnlockedArmorWoodenArmor.ToString(),
                GameData.UnlockedArmorGreatJagrasArmor.ToString(),
                GameData.UnlockedArmorChainArmor.ToString(),
                GameData.UnlockedArmorKuluYaKuArmor.ToString(),
                GameData.UnlockedArmorIronArmor.ToString(),
                GameData.UnlockedArmorQukeiQukeiArmor.ToString(),
                GameData.UnlockedArmorCopperArmor.ToString(),
                GameData.UnlockedArmorResiothArmor.ToString(),
                GameData.UnlockedShoesWoodenShoes.ToString(),
                GameData.UnlockedShoesGreatJagrasShoes.ToString(),
                GameData.UnlockedShoesChainShoes.ToString(),
                GameData.UnlockedShoesKuluYaKuShoes.ToString(),
                GameData.UnlockedShoesIronShoes.ToString(),
                GameData.UnlockedShoesQukeiQukeiShoes.ToString(),
                GameData.UnlockedShoesCopperShoes.ToString(),
                GameData.UnlockedShoesResiothShoes.ToString(),
                GameData.Upgrade000Amount.ToString(),
                GameData.Upgrade001Amount.ToString(),
                GameData.Upgrade002Amount.ToString(),
                GameData.Upgrade003Amount.ToString(),
                GameData.UpgradeHelmetWoodenHelmet.ToString(),
                GameData.UpgradeHelmetGreatJagrasHelmet.ToString(),
                GameData.UpgradeHelmetChainHelmet.ToString(),
                GameData.UpgradeHelmetKuluYaKuHelmet.ToString(),
                GameData.UpgradeHelmetIronHelmet.ToString(),
                GameData.UpgradeHelmetQukeiQukeiHelmet.ToString(),
                GameData.UpgradeHelmetCopperHelmet.ToString(),
                GameData.UpgradeHelmetResiothHelmet.ToString(),
                GameData.UpgradeWeaponWoodenSword.ToString(),
                GameData.UpgradeWeaponGreatJagrasSword.ToString(),
                GameData.UpgradeWeaponChainSword.ToString(),
                GameData.UpgradeWeaponKuluYaKuSword.ToString(),
                GameData.UpgradeWeaponIronSword.ToString(),
                GameData.UpgradeWeaponQukeiQukeiSword.ToString(),
                GameData.UpgradeWeaponCopperSword.ToString(),
                GameData.UpgradeWeaponResiothSword.ToString(),
                GameData.UpgradeArmorWoodenArmor.ToString(),
                GameData.UpgradeArmorGreatJagrasArmor.ToString(),
                GameData.UpgradeArmorChainArmor.ToString(),
                GameData.UpgradeArmorKuluYaKuArmor.ToString(),
                GameData.UpgradeArmorIronArmor.ToString(),
                GameData.UpgradeArmorQukeiQukeiArmor.ToString(),
                GameData.UpgradeArmorCopperArmor.ToString(),
                GameData.UpgradeArmorResiothArmor.ToString(),
                GameData.UpgradeShoesWoodenShoes.ToString(),
                GameData.UpgradeShoesGreatJagrasShoes.ToString(),
                GameData.UpgradeShoesChainShoes.ToString(),
                GameData.UpgradeShoesKuluYaKuShoes.ToString(),
                GameData.UpgradeShoesIronShoes.ToString(),
                GameData.UpgradeShoesQukeiQukeiShoes.ToString(),
                GameData.UpgradeShoesCopperShoes.ToString(),
                GameData.UpgradeShoesResiothShoes.ToString()
            };
            // string.Join puts '|' only between values, giving "1|name|3|120|..." with no
            // separator at the end. SaveToCloud only starts an asynchronous open and commit and
            // logs the result, so SaveAllData returns before the cloud write has finished.
            LoadData.GooglePlayServiceHandlerInstance.SaveToCloud(string.Join("|", cloudValues));
        }
    }
}
