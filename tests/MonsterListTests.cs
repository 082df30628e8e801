/*
 * Covers the monster selection window: buying a monster with zenny or jewels, selecting it as the
 * fight target, and opening its information window. Each purchase or selection is checked on
 * screen, on PlayerData or Buttons, and in its PlayerPrefs keys. One test restarts the game to
 * show that the choice survives. Some checks call entry methods or change entry fields directly to
 * reach cases the clicks alone can't. SpriteOf reads the sprite name an Image displays.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MonsterListTests : GameTest
{
    static string SpriteOf(string name) { return Find(name).GetComponent<Image>().sprite.name; }

    [Fact]
    public void BuyingAndSelectingASecondMonsterMakesItTheSavedTargetOfTheNextFight()
    {
        // Resioth's jewel price of 25 uses up all 25 starting diamonds, so the bar shows 0, the
        // buy sound plays once and the jewel button gives way to Select.
        Run("click UIStartButton", "click UIMonsterSelectionButton", "click Resioth/Entry/Buttons/JewelButton");

        Assert.Equal("0", TextOf("UIDiamondBar/Value"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("PLAYERDIAMONDS"));
        Assert.Equal(1, PlayerPrefs.GetInt("RESIOTH_UNLOCKED"));
        Assert.Equal(1, Find("FXBuySound").GetComponent<AudioSource>().timesPlayed);
        Assert.Null(GameObject.Find("Resioth/Entry/Buttons/JewelButton"));
        Assert.Equal("Select", TextOf("Resioth/Entry/Buttons/SelectButton/Label"));

        // Selecting moves the Selected label and the disabled button from Great Kagras to Resioth
        // and stores monster ID 4.
        Run("click Resioth/Entry/Buttons/SelectButton");

        Assert.Equal("Selected", TextOf("Resioth/Entry/Buttons/SelectButton/Label"));
        Assert.False(Find("Resioth/Entry/Buttons/SelectButton").GetComponent<Button>().interactable);
        Assert.Equal("Select", TextOf("Great Kagras/Entry/Buttons/SelectButton/Label"));
        Assert.True(Find("Great Kagras/Entry/Buttons/SelectButton").GetComponent<Button>().interactable);
        Assert.Equal("Resioth_Icon", SpriteOf("UIMonsterSelectionButton"));
        Assert.Equal(4, Find("Player").GetComponent<PlayerData>().actualMobID);
        Assert.Equal(4, PlayerPrefs.GetInt("SELECTEDMONSTER"));

        Run("click UIMonsterSelectionWindow/UICloseButton", "click UIFightButton");

        // The next fight spawns the selected monster rather than the first one.
        Assert.Equal(4, Find("InstantiatedMob/Mob(Clone)").GetComponent<MobData>().mobID);
        Assert.Equal("Resioth", TextOf("InstantiatedMob/BossHealthBar(Clone)/Title"));

        // Written to the prefs file before the restart, which must bring back ID 4, the label and
        // the icon.
        PlayerPrefs.Save();
        Start();
        Run("click UIStartButton");

        Assert.Equal(4, Find("ButtonFunctionsObject").GetComponent<Buttons>().actualMobID);
        Assert.Equal("Selected", TextOf("Resioth/Entry/Buttons/SelectButton/Label"));
        Assert.Equal("Resioth_Icon", SpriteOf("UIMonsterSelectionButton"));
    }

    [Fact]
    public void TooLittleOfEitherCurrencyBuysNothingAndAPriceOfZeroHidesItsButton()
    {
        // 24 jewels are one short of Resioth's 25, and the new game's 0 zenny is short of
        // Lulu-Ya-Ku's 1500.
        PlayerPrefs.SetFloat("PLAYERDIAMONDS", 24);
        Run("click UIStartButton", "click UIMonsterSelectionButton");

        foreach (string button in new[] { "Lulu-Ya-Ku/Entry/Buttons/ZennyButton", "Resioth/Entry/Buttons/JewelButton" })
        {
            Assert.Equal((Color)new Color32(246, 178, 178, 255), Find(button + "/Price").GetComponent<Text>().color);
            Assert.Contains("can't be pressed", Run("click " + button));
            // The buy's own check, as when one price is payable and the other is not.
            Find(button).GetComponentInParent<UIMonsterEntryData>().UIBuyMonster();
        }

        // Nothing was spent, unlocked or played, neither through the clicks nor through
        // UIBuyMonster called past the disabled buttons.
        Assert.Equal(0f, Find("Player").GetComponent<PlayerData>().playerZenny);
        Assert.Equal(24f, Find("Player").GetComponent<PlayerData>().playerDiamonds);
        Assert.Equal(0, GameData.UnlockedKuluYaKu + GameData.UnlockedResioth);
        Assert.Equal(0, Find("FXBuySound").GetComponent<AudioSource>().timesPlayed);
        Assert.Equal("1500", TextOf("Lulu-Ya-Ku/Entry/Buttons/ZennyButton/Price"));
        // Each of these monsters has a single price; the button for the currency it costs nothing
        // in is hidden.
        Assert.Null(GameObject.Find("Lulu-Ya-Ku/Entry/Buttons/JewelButton"));
        Assert.Equal("25", TextOf("Resioth/Entry/Buttons/JewelButton/Price"));
        Assert.Null(GameObject.Find("Resioth/Entry/Buttons/ZennyButton"));
    }

    [Fact]
    public void TheInformationWindowShowsTheMonsterAndHidesEmptyLootSlots()
    {
        Run("click UIStartButton", "click UIMonsterSelectionButton", "click Resioth/Entry/Buttons/InfoButton");

        // Opening the window moves it to the origin.
        Assert.Equal(new Vector3(0, 0, 0), Find("UIMonsterInformation").transform.localPosition);
        Assert.Equal("Resioth", TextOf("UIMonsterInformation/Header/Title"));
        Assert.Equal("Resioth_Icon", SpriteOf("UIMonsterInformation/Icon"));
        Assert.Equal("450-600 Exp", TextOf("UIMonsterInformation/Rewards/Experience/Value"));
        Assert.Equal("300-400 Zenny", TextOf("UIMonsterInformation/Rewards/Zenny/Value"));
        // Expected icons of the seven loot slots in order, with Weapon008 appearing twice.
        string[] loot = { "Upgrade003", "Weapon008", "Helmet008", "Armor008", "Shoes008", "Player004", "Weapon008" };
        for (int k = 0; k < 7; k++) Assert.Equal(loot[k] + "_Icon", SpriteOf("UIMonsterInformation/Loot/Slot" + k + "/Icon"));

        // A monster with no item in any loot slot.
        UIMonsterEntryData empty = Find("Lulu-Ya-Ku").GetComponent<UIMonsterEntryData>();
        // Zeroing every loot field of this entry leaves each slot empty, so all seven should be
        // hidden.
        empty.MonsterUncommonLoot = empty.MonsterRareLoot = empty.MonsterRareLoot2 = empty.MonsterRareLoot3 = empty.MonsterRareLoot4 = empty.MonsterEpicLoot = empty.MonsterEpicLoot2 = 0;
        Run("click Lulu-Ya-Ku/Entry/Buttons/InfoButton");
        Assert.Equal("Lulu-Ya-Ku", TextOf("UIMonsterInformation/Header/Title"));
        for (int k = 0; k < 7; k++) Assert.Null(GameObject.Find("UIMonsterInformation/Loot/Slot" + k));

        // Reopening Resioth afterwards shows the slots are turned back on rather than left hidden.
        Run("click Resioth/Entry/Buttons/InfoButton");
        for (int k = 0; k < 7; k++) Assert.NotNull(GameObject.Find("UIMonsterInformation/Loot/Slot" + k));
    }
}
