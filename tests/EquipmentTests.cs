/*
 * Drives the helmet, shoe and skin screens with typed click commands on a fresh game per test. It
 * then checks the static GameData values, the PlayerPrefs keys they are saved under and the
 * screen, so each purchase, equip and upgrade is tested in memory, on disk and in the interface.
 * Saved seeds prefs before the start button opens the game screen, and Row reaches one upgrade
 * tier's row by path. Start() in the middle of a test restarts the game on the same prefs file,
 * which discards the earlier case's state.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EquipmentTests : GameTest
{
    /// <summary>
    /// Path prefixes shared by clicks and lookups: the first is the Wooden Helmet entry's button
    /// group in the helmet list, the second the tier rows of the helmet information window.
    /// </summary>
    const string Wooden = "Wooden Helmet/Entry/Buttons/";
    const string Tiers = "UIHelmetInformation/Upgrades/Tiers/";

    /// <summary>Progress saved by an earlier game: zenny and the first material (501).</summary>
    static void Saved(float zenny, int material)
    {
        PlayerPrefs.SetFloat("PLAYERZENNY", zenny);
        PlayerPrefs.SetInt("UPGRADE000AMOUNT", material);
    }

    /// <summary>
    /// In the asserts below, child 2 of a row holds the material cost (its child 1 is the count
    /// text) and child 3 is the upgrade button.
    /// </summary>
    static Transform Row(int tier) { return Find(Tiers + "Tier" + tier + "/Row").transform; }

    [Fact]
    public void BuyEquipAndUpgradeAHelmet()
    {
        Saved(100, 5);
        // Starts the game, opens the equipment window and the helmet slot, opens the helmet's
        // information, buys it for zenny, equips it, reopens the information and buys tier 1.
        Run("click UIStartButton", "click UIEquipmentButton", "click UIEquippedHelmetSlot", "click " + Wooden + "InfoButton",
            "click " + Wooden + "ZennyButton", "click " + Wooden + "EquipButton", "click " + Wooden + "InfoButton",
            "click " + Tiers + "Tier1/Row/UpgradeButton");

        // 100 saved zenny minus the helmet's price of 50 leaves 50; diamonds stay at the new
        // game's 25 because only zenny was spent.
        Assert.Equal(50, GameData.PlayerZenny);
        Assert.Equal("50", TextOf("UIZennyBar/Value"));
        Assert.Equal(25, GameData.PlayerDiamonds);
        Assert.Equal(1, GameData.UnlockedHelmetWoodenHelmet);
        Assert.Equal(1, GameData.EquippedHelmet);
        Assert.Equal(1, GameData.UpgradeHelmetWoodenHelmet);
        // Tier 1 takes 2 of the 5 saved materials, leaving 3.
        Assert.Equal(3, GameData.Upgrade000Amount);
        Assert.Equal(50, PlayerPrefs.GetFloat("PLAYERZENNY"));
        Assert.Equal(1, PlayerPrefs.GetInt("UNLOCKEDHELMETWOODENHELMET"));
        Assert.Equal(1, PlayerPrefs.GetInt("EQUIPPEDHELMET"));
        Assert.Equal(1, PlayerPrefs.GetInt("UPGRADEHELMETWOODENHELMET"));
        Assert.Equal(3, PlayerPrefs.GetInt("UPGRADE000AMOUNT"));
        Assert.Equal("Unequip", TextOf(Wooden + "EquipButton/Label"));
        Assert.Equal("Helmet001_Icon", Find("UIEquippedHelmetIcon").GetComponent<Image>().sprite.name);
        // Base 10 damage, plus 1 for the equipped helmet (the unequip test sees 11), plus 1 for
        // tier 1, gives 12.
        Assert.Equal("12 DMG", TextOf("Stats/Damage/Value"));

        // The helmet's own window shows tier 1 bought and only tier 2 usable; the weapon window stays hidden.
        Assert.Equal("Wooden Helmet", TextOf("UIHelmetInformation/Header/Title"));
        // Once tier 1 is bought, its cost and its button are hidden; tier 2's cost text reads 3/3
        // and its button is the only one enabled.
        Assert.False(Row(1).GetChild(2).gameObject.activeSelf);
        Assert.False(Row(1).GetChild(3).gameObject.activeSelf);
        Assert.Equal("3/3", Row(2).GetChild(2).GetChild(1).GetComponent<Text>().text);
        Assert.True(Row(2).GetChild(3).GetComponent<Button>().interactable);
        for (int tier = 3; tier <= 5; tier++) Assert.False(Row(tier).GetChild(3).GetComponent<Button>().interactable);
        Assert.Equal(new Vector3(0, 2000, 0), Find("UIWeaponInformation").transform.localPosition);
    }

    [Fact]
    public void APriceIsPaidOnceAfterTheInformationWindowWasOpened()
    {
        Saved(120, 0);
        // The information button is clicked twice before the purchase, yet 120 - 50 = 70 shows the
        // price was taken once; buying alone leaves the label at Equip.
        Run("click UIStartButton", "click " + Wooden + "InfoButton", "click " + Wooden + "InfoButton", "click " + Wooden + "ZennyButton");

        Assert.Equal(70, GameData.PlayerZenny);
        Assert.Equal(70, PlayerPrefs.GetFloat("PLAYERZENNY"));
        Assert.Equal("Equip", TextOf(Wooden + "EquipButton/Label"));
    }

    [Fact]
    public void TooLittleCurrencyOrMaterialChangesNothing()
    {
        Saved(49, 0);
        // 49 zenny is one short of the 50 price, so the button is not interactable and Run returns
        // the refusal instead of clicking it.
        Assert.Contains("can't be pressed", Run("click UIStartButton", "click " + Wooden + "ZennyButton"));
        // The 25 starting diamonds don't cover this helmet's jewel price either.
        Assert.Contains("can't be pressed", Run("click Resioth Helmet/Entry/Buttons/JewelButton"));
        Assert.Equal(49, GameData.PlayerZenny);
        Assert.Equal(25, GameData.PlayerDiamonds);
        Assert.Equal(0, GameData.UnlockedHelmetWoodenHelmet);
        Assert.Equal(0, GameData.UnlockedHelmetResiothHelmet);

        // Not bought, then bought with 1 of the 2 materials tier 1 costs: the tier can't be pressed.
        Start();
        // Tier 1 costs 2 materials, so with 2 in stock the refusal can only come from the helmet
        // not being bought.
        PlayerPrefs.SetInt("UPGRADE000AMOUNT", 2);
        Assert.Contains("can't be pressed", Run("click UIStartButton", "click " + Wooden + "InfoButton", "click " + Tiers + "Tier1/Row/UpgradeButton"));
        Start();
        PlayerPrefs.SetInt("UPGRADE000AMOUNT", 1);
        PlayerPrefs.SetInt("UNLOCKEDHELMETWOODENHELMET", 1);
        Assert.Contains("can't be pressed", Run("click UIStartButton", "click " + Wooden + "InfoButton", "click " + Tiers + "Tier1/Row/UpgradeButton"));
        // The cost text gets the same colour the monster list gives a price that can't be paid.
        Assert.Equal((Color)new Color32(246, 178, 178, 255), Row(1).GetChild(2).GetChild(1).GetComponent<Text>().color);
        Assert.Equal(0, GameData.UpgradeHelmetWoodenHelmet);
        // A refused tier leaves both the upgrade level and the material count unchanged.
        Assert.Equal(1, GameData.Upgrade000Amount);
    }

    [Fact]
    public void UnequipEmptiesTheSlotAndTakesTheBonusOff()
    {
        // Unlocked through prefs rather than bought, so equipping needs no zenny.
        PlayerPrefs.SetInt("UNLOCKEDHELMETWOODENHELMET", 1);
        Run("click UIStartButton", "click " + Wooden + "EquipButton");
        Assert.Equal("11 DMG", TextOf("Stats/Damage/Value"));

        Run("click " + Wooden + "EquipButton");

        Assert.Equal(0, GameData.EquippedHelmet);
        Assert.Equal(0, PlayerPrefs.GetInt("EQUIPPEDHELMET"));
        Assert.Equal("Equip", TextOf(Wooden + "EquipButton/Label"));
        // An empty helmet slot shows the Helmet000 icon, and damage drops back to the base 10.
        Assert.Equal("Helmet000_Icon", Find("UIEquippedHelmetIcon").GetComponent<Image>().sprite.name);
        Assert.Equal("10 DMG", TextOf("Stats/Damage/Value"));
    }

    [Fact]
    public void TheShoesBonusIsRestoredOnStart()
    {
        // 2 materials pay for shoe tier 1; with 0 zenny the shoes are bought with jewels.
        Saved(0, 2);
        Run("click UIStartButton", "click Great Kagras Shoes/Entry/Buttons/JewelButton", "click Great Kagras Shoes/Entry/Buttons/EquipButton",
            "click Great Kagras Shoes/Entry/Buttons/InfoButton", "click UIShoeInformation/Upgrades/Tiers/Tier1/Row/UpgradeButton");
        Assert.Equal("+3 Gold", TextOf("Stats/Gold/Value"));

        // After a restart only the start button is pressed, so the gold bonus, icon and label must
        // be rebuilt from saved prefs without any equip click.
        Start();
        Run("click UIStartButton");

        Assert.Equal("+3 Gold", TextOf("Stats/Gold/Value"));
        // The bonus is checked on PlayerData as well as on the label.
        Assert.Equal(3, Find("Player").GetComponent<PlayerData>().playerGoldBonus);
        Assert.Equal("Shoes002_Icon", Find("UIEquippedShoesIcon").GetComponent<Image>().sprite.name);
        Assert.Equal("Unequip", TextOf("Great Kagras Shoes/Entry/Buttons/EquipButton/Label"));
    }

    [Fact]
    public void TheStandardSkinsInformationHasNoLootLine()
    {
        Run("click UIStartButton", "click Great Kagras Skin/Entry/Buttons/InfoButton");
        Assert.Equal("Great Kagras Loot +100%", TextOf("UISkinInformation/Details/Loot"));

        // The monster skin was shown first and filled the loot line, so the empty line afterwards
        // proves the standard skin clears it rather than leaving it untouched.
        Run("click Standard Skin/Entry/Buttons/InfoButton");

        Assert.Equal("Standard Skin", TextOf("UISkinInformation/Header/Title"));
        Assert.Equal("", TextOf("UISkinInformation/Details/Loot"));
    }
}
