/*
 * Chooses, by ItemType, the information window, the item's upgrade level from GameData and a
 * six-entry bonus table from the matching database record; the four branches differ only in what
 * they read. It then adds the bought tiers into BonusSum and walks the window's five upgrade rows,
 * reached by fixed child indices, to mark bought tiers and set which button can be pressed.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class UIItemEntryData : MonoBehaviour
{
    /// <summary>
    /// Sets BonusSum to the item's bonus plus the bonus of every upgrade tier bought so far, and
    /// shows those tiers as bought on the item's information window: their cost group and button
    /// (children 2 and 3 of the row) are hidden and their label coloured. Only the next tier's
    /// button can be pressed, and only for a bought item whose stock covers that tier. Skins have
    /// no upgrades. Item IDs 1 to 8 follow the order of GameData's upgrade levels.
    /// </summary>
    public void UISetItemUpgrade()
    {
        string window;
        int level;
        int[] bonus;
        if (ItemType == "Helmet")
        {
            HelmetDatabase.HelmetData helmet = helmetDatabaseScript.FetchHelmetById(ItemID);
            window = "UIHelmetInformation";
            // ItemID selects its own entry, so ItemID 3 reads the third field; an ID outside 1 to
            // 8 throws IndexOutOfRangeException.
            level = new int[] { GameData.UpgradeHelmetWoodenHelmet, GameData.UpgradeHelmetGreatJagrasHelmet, GameData.UpgradeHelmetChainHelmet, GameData.UpgradeHelmetKuluYaKuHelmet, GameData.UpgradeHelmetIronHelmet, GameData.UpgradeHelmetQukeiQukeiHelmet, GameData.UpgradeHelmetCopperHelmet, GameData.UpgradeHelmetResiothHelmet }[ItemID - 1];
            // Entry 0 is the base bonus and entry n is what tier n adds, so level must stay within
            // 0 to 5 for the sum below.
            bonus = new int[] { helmet.BonusAmount, helmet.FirstUpgradeBonus, helmet.SecondUpgradeBonus, helmet.ThirdUpgradeBonus, helmet.FourthUpgradeBonus, helmet.FifthUpgradeBonus };
        }
        else if (ItemType == "Weapon")
        {
            WeaponDatabase.WeaponData weapon = weaponDatabaseScript.FetchWeaponById(ItemID);
            window = "UIWeaponInformation";
            level = new int[] { GameData.UpgradeWeaponWoodenSword, GameData.UpgradeWeaponGreatJagrasSword, GameData.UpgradeWeaponChainSword, GameData.UpgradeWeaponKuluYaKuSword, GameData.UpgradeWeaponIronSword, GameData.UpgradeWeaponQukeiQukeiSword, GameData.UpgradeWeaponCopperSword, GameData.UpgradeWeaponResiothSword }[ItemID - 1];
            bonus = new int[] { weapon.BonusAmount, weapon.FirstUpgradeBonus, weapon.SecondUpgradeBonus, weapon.ThirdUpgradeBonus, weapon.FourthUpgradeBonus, weapon.FifthUpgradeBonus };
        }
        else if (ItemType == "Armor")
        {
            ArmorDatabase.ArmorData armor = armorDatabaseScript.FetchArmorById(ItemID);
            window = "UIArmorInformation";
            level = new int[] { GameData.UpgradeArmorWoodenArmor, GameData.UpgradeArmorGreatJagrasArmor, GameData.UpgradeArmorChainArmor, GameData.UpgradeArmorKuluYaKuArmor, GameData.UpgradeArmorIronArmor, GameData.UpgradeArmorQukeiQukeiArmor, GameData.UpgradeArmorCopperArmor, GameData.UpgradeArmorResiothArmor }[ItemID - 1];
            bonus = new int[] { armor.BonusAmount, armor.FirstUpgradeBonus, armor.SecondUpgradeBonus, armor.ThirdUpgradeBonus, armor.FourthUpgradeBonus, armor.FifthUpgradeBonus };
        }
        else if (ItemType == "Shoe")
        {
            ShoeDatabase.ShoeData shoe = shoeDatabaseScript.FetchShoeById(ItemID);
            window = "UIShoeInformation";
            level = new int[] { GameData.UpgradeShoesWoodenShoes, GameData.UpgradeShoesGreatJagrasShoes, GameData.UpgradeShoesChainShoes, GameData.UpgradeShoesKuluYaKuShoes, GameData.UpgradeShoesIronShoes, GameData.UpgradeShoesQukeiQukeiShoes, GameData.UpgradeShoesCopperShoes, GameData.UpgradeShoesResiothShoes }[ItemID - 1];
            bonus = new int[] { shoe.BonusAmount, shoe.FirstUpgradeBonus, shoe.SecondUpgradeBonus, shoe.ThirdUpgradeBonus, shoe.FourthUpgradeBonus, shoe.FifthUpgradeBonus };
        }
        else
        {
            // Any other type returns before BonusSum or the window is touched, so both keep their
            // earlier state.
            return;
        }

        BonusSum = bonus[0];
        // Example: base 10, tier bonuses 4 and 6, level 2 gives 10 + 4 + 6 = 20; level 0 leaves
        // only the base.
        for (int tier = 1; tier <= level; tier++)
        {
            BonusSum += bonus[tier];
        }

        // Runs before the loop, so the hides, colours and button states set below win over
        // whatever it sets.
        ResetUpgradeWindow();
        bool[] buyable = { Upgrade1Buyable, Upgrade2Buyable, Upgrade3Buyable, Upgrade4Buyable, Upgrade5Buyable };
        // GameObject.Find only finds active objects, so a closed window gives null and a
        // NullReferenceException here.
        Transform rows = GameObject.Find(window).transform.GetChild(5).GetChild(0);
        for (int row = 0; row < 5; row++)
        {
            Transform tier = rows.GetChild(row).GetChild(0);
            // Rows count from 0, so with level 2 rows 0 and 1 (tiers 1 and 2) are marked bought
            // and row 2 is the next tier.
            if (row < level)
            {
                tier.GetChild(2).gameObject.SetActive(false);
                tier.GetChild(3).gameObject.SetActive(false);
                tier.GetChild(0).GetComponent<Text>().color = new Color32(60, 180, 75, 255);
            }
            // Every row gets a value here; at level 5 no row equals the level, so no button can be
            // pressed.
            tier.GetChild(3).GetComponent<Button>().interactable = row == level && ItemBought && buyable[row];
        }
    }
}
