/*
 * Puts every GameData value set here back to its new-game state and persists it. The name comes
 * from the argument, level is 1, experience and money are 0, diamonds are 25, and only the first
 * monster and first skin are unlocked and selected. Every helmet, weapon, armor and shoe is locked
 * with upgrade level 0, all equipment slots and upgrade amounts are 0, and both volumes are 1. The
 * values are then saved and reloaded through SaveData and LoadData. Being static, it can be called
 * without a ResetData instance.
 */
using UnityEngine;

public class ResetData : MonoBehaviour
{
    public static void ResetAllData(string PlayerName)
    {
        // A null argument is not equal to string.Empty, so it takes this branch and null is stored
        // as the name.
        if (PlayerName != string.Empty)
        {
            GameData.PlayerName = PlayerName;
        }
        else
        {
            GameData.PlayerName = string.Empty;
        }

        GameData.FirstTime = 0;

        // Level 1 means PlayerData's check for a level below 1 will not apply its own new-save
        // defaults after a reset.
        GameData.PlayerLevel = 1;
        GameData.PlayerExperience = 0;
        GameData.PlayerZenny = 0;
        GameData.PlayerDiamonds = 25;
        GameData.GreatJagrasKills = 0;
        GameData.KuluYakuKills = 0;
        GameData.QukeiQukeiKills = 0;
        GameData.ResiothKills = 0;
        // Selected monster and equipped skin use ID 1, matching the single monster and skin
        // unlocked below.
        GameData.SelectedMonster = 1;
        GameData.EquippedSkin = 1;
        // Every equipment slot is 0, consistent with all items being locked further down.
        GameData.EquippedHelmet = 0;
        GameData.EquippedWeapon = 0;
        GameData.EquippedArmor = 0;
        GameData.EquippedShoes = 0;
        // Both audio volumes return to 1.
        GameData.BGMVolume = 1;
        GameData.FXVolume = 1;

        // Unlock flags use 1 for unlocked and 0 for locked; only this first monster starts
        // unlocked.
        GameData.UnlockedGreatJagras = 1;
        GameData.UnlockedKuluYaKu = 0;
        GameData.UnlockedQukeiQukei = 0;
        GameData.UnlockedResioth = 0;
        GameData.UnlockedBarroth = 0;
        GameData.UnlockedTobiKadachi = 0;
        GameData.UnlockedAnjanath = 0;
        GameData.UnlockedRathian = 0;
        GameData.UnlockedTzitziYaKu = 0;
        GameData.UnlockedPaolumu = 0;
        GameData.UnlockedGreatGirros = 0;
        GameData.UnlockedRadobaan = 0;
        GameData.UnlockedLegiana = 0;
        GameData.UnlockedOdogaron = 0;
        GameData.UnlockedRathalos = 0;
        GameData.UnlockedDiablos = 0;
        GameData.UnlockedZorahMagdaros = 0;
        GameData.UnlockedDodogama = 0;
        GameData.UnlockedLavasioth = 0;
        GameData.UnlockedUragaan = 0;
        GameData.UnlockedNergigante = 0;
        GameData.UnlockedTeostra = 0;
        GameData.UnlockedKushalaDaora = 0;
        GameData.UnlockedDeviljho = 0;
        GameData.UnlockedAzureRathalos = 0;
        GameData.UnlockedBazelgeuse = 0;
        GameData.UnlockedBlackDiablos = 0;
        GameData.UnlockedKirin = 0;
        GameData.UnlockedPinkRathian = 0;
        GameData.UnlockedVaalHazak = 0;
        GameData.UnlockedXenojiva = 0;
        GameData.UnlockedKulveTaroth = 0;

        // Only the first player skin is available at the start.
        GameData.UnlockedSkinPlayer000 = 1;
        GameData.UnlockedSkinPlayer001 = 0;
        GameData.UnlockedSkinPlayer002 = 0;
        GameData.UnlockedSkinPlayer003 = 0;
        GameData.UnlockedSkinPlayer004 = 0;

        // Each gear slot has eight items, and all of them start locked.
        GameData.UnlockedHelmetWoodenHelmet = 0;
        GameData.UnlockedHelmetGreatJagrasHelmet = 0;
        GameData.UnlockedHelmetChainHelmet = 0;
        GameData.UnlockedHelmetKuluYaKuHelmet = 0;
        GameData.UnlockedHelmetIronHelmet = 0;
        GameData.UnlockedHelmetQukeiQukeiHelmet = 0;
        GameData.UnlockedHelmetCopperHelmet = 0;
        GameData.UnlockedHelmetResiothHelmet = 0;

        GameData.UnlockedWeaponWoodenSword = 0;
        GameData.UnlockedWeaponGreatJagrasSword = 0;
        GameData.UnlockedWeaponChainSword = 0;
        GameData.UnlockedWeaponKuluYaKuSword = 0;
        GameData.UnlockedWeaponIronSword = 0;
        GameData.UnlockedWeaponQukeiQukeiSword = 0;
        GameData.UnlockedWeaponCopperSword = 0;
        GameData.UnlockedWeaponResiothSword = 0;

        GameData.UnlockedArmorWoodenArmor = 0;
        GameData.UnlockedArmorGreatJagrasArmor = 0;
        GameData.UnlockedArmorChainArmor = 0;
        GameData.UnlockedArmorKuluYaKuArmor = 0;
        GameData.UnlockedArmorIronArmor = 0;
        GameData.UnlockedArmorQukeiQukeiArmor = 0;
        GameData.UnlockedArmorCopperArmor = 0;
        GameData.UnlockedArmorResiothArmor = 0;
 
        GameData.UnlockedShoesWoodenShoes = 0;
        GameData.UnlockedShoesGreatJagrasShoes = 0;
        GameData.UnlockedShoesChainShoes = 0;
        GameData.UnlockedShoesKuluYaKuShoes = 0;
        GameData.UnlockedShoesIronShoes = 0;
        GameData.UnlockedShoesQukeiQukeiShoes = 0;
        GameData.UnlockedShoesCopperShoes = 0;
        GameData.UnlockedShoesResiothShoes = 0;

        // Upgrade amounts and every per-item upgrade level below return to 0.
        GameData.Upgrade000Amount = 0;
        GameData.Upgrade001Amount = 0;
        GameData.Upgrade002Amount = 0;
        GameData.Upgrade003Amount = 0;

        GameData.UpgradeHelmetWoodenHelmet = 0;
        GameData.UpgradeHelmetGreatJagrasHelmet = 0;
        GameData.UpgradeHelmetChainHelmet = 0;
        GameData.UpgradeHelmetKuluYaKuHelmet = 0;
        GameData.UpgradeHelmetIronHelmet = 0;
        GameData.UpgradeHelmetQukeiQukeiHelmet = 0;
        GameData.UpgradeHelmetCopperHelmet = 0;
        GameData.UpgradeHelmetResiothHelmet = 0;

        GameData.UpgradeWeaponWoodenSword = 0;
        GameData.UpgradeWeaponGreatJagrasSword = 0;
        GameData.UpgradeWeaponChainSword = 0;
        GameData.UpgradeWeaponKuluYaKuSword = 0;
        GameData.UpgradeWeaponIronSword = 0;
        GameData.UpgradeWeaponQukeiQukeiSword = 0;
        GameData.UpgradeWeaponCopperSword = 0;
        GameData.UpgradeWeaponResiothSword = 0;

        GameData.UpgradeArmorWoodenArmor = 0;
        GameData.UpgradeArmorGreatJagrasArmor = 0;
        GameData.UpgradeArmorChainArmor = 0;
        GameData.UpgradeArmorKuluYaKuArmor = 0;
        GameData.UpgradeArmorIronArmor = 0;
        GameData.UpgradeArmorQukeiQukeiArmor = 0;
        GameData.UpgradeArmorCopperArmor = 0;
        GameData.UpgradeArmorResiothArmor = 0;

        GameData.UpgradeShoesWoodenShoes = 0;
        GameData.UpgradeShoesGreatJagrasShoes = 0;
        GameData.UpgradeShoesChainShoes = 0;
        GameData.UpgradeShoesKuluYaKuShoes = 0;
        GameData.UpgradeShoesIronShoes = 0;
        GameData.UpgradeShoesQukeiQukeiShoes = 0;
        GameData.UpgradeShoesCopperShoes = 0;
        GameData.UpgradeShoesResiothShoes = 0;

        // Saving comes before loading, so the reload reads the reset values rather than the
        // previous save.
        SaveData.SaveAllData();
        LoadData.LoadAllData();
    }
}
