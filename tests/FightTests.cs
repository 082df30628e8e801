/*
 * Exercises a fight from the game screen. The fight button spawns the selected monster with its
 * health bar, taps damage it, and killing it leaves a LootChest. Clicking the chest applies
 * experience, zenny and jewels, levels the player up and saves everything to prefs. Kill taps
 * until the monster object is gone and returns the chest, so tests can read the loot it rolled.
 * Gear drops are tested by building chests directly and invoking their roll methods through
 * reflection, with GameData properties read and written by name.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FightTests : GameTest
{
    const string Health = "InstantiatedMob/BossHealthBar(Clone)/Health";

    /// <summary>
    /// timesPlayed counts the plays of the named sound object's AudioSource; the asserts expect 1
    /// after one hit or one opened chest.
    /// </summary>
    static int Played(string sound) { return Find(sound).GetComponent<AudioSource>().timesPlayed; }

    // Taps the monster until it is gone and returns the chest it dropped.
    LootChest Kill()
    {
        // Capped at 30 taps so a monster that never dies fails the assert below instead of looping
        // forever.
        for (int i = 0; i < 30 && GameObject.Find("Mob(Clone)") != null; i++) Run("click Mob(Clone)");
        Assert.Null(GameObject.Find("Mob(Clone)"));
        return Find("InstantiatedMob/LootChest(Clone)").GetComponent<LootChest>();
    }

    [Fact]
    public void FightingTheFirstMonsterDropsAChestWhoseLootIsAppliedAndSaved()
    {
        // While the fight runs, the fight button is gone and the monster selection and equipment
        // buttons are disabled; all three come back once the chest is opened.
        Run("click UIStartButton", "click UIFightButton");
        Assert.Equal("Great Kagras", TextOf("InstantiatedMob/BossHealthBar(Clone)/Title"));
        Assert.Equal("100 / 100", TextOf(Health));
        Assert.Equal("Background001", Find("LevelBackground").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Null(GameObject.Find("UIFightButton"));
        Assert.False(Find("UIMonsterSelectionButton").GetComponent<Button>().interactable);
        Assert.False(Find("UIEquipmentButton").GetComponent<Button>().interactable);

        Run("click Mob(Clone)");
        // A level 1 tap with nothing equipped does 10 damage; after one second of waiting the bar
        // has regained 1.
        Assert.Equal("90 / 100", TextOf(Health));
        Assert.Equal("10", TextOf("InstantiatedMob/DamageTextParent(Clone)/Text"));
        Assert.Equal(1, Played("FXHitSound"));
        Run("wait 1");
        Assert.Equal("91 / 100", TextOf(Health));

        LootChest chest = Kill();
        Assert.Null(GameObject.Find("BossHealthBar(Clone)"));
        Assert.InRange(chest.mobLootExperience, 10, 15);
        Assert.InRange(chest.mobLootMoney, 5, 10);
        // The values are copied now because the chest is gone after its click; jewels adds the
        // dropped diamonds to the 25 a new game starts with.
        int experience = chest.mobLootExperience, money = chest.mobLootMoney, jewels = 25 + chest.mobLootDiamonds;

        Run("click LootChest(Clone)");
        Assert.Null(GameObject.Find("LootChest(Clone)"));
        Assert.Equal(experience + " Exp", TextOf("LootList(Clone)/LootEntry(Clone)/Text"));
        Assert.Equal("ExperienceIcon", Find("LootList(Clone)/LootEntry(Clone)/Icon").GetComponent<Image>().sprite.name);
        Assert.Equal(1, Played("FXLootSound"));
        Assert.Equal(money.ToString(), TextOf("UIHeader/UIZennyBar/Value"));
        // A first-fight loot of 10 to 15 experience is not enough for level 2.
        Assert.Equal("LV 1", TextOf("UIHeader/UIEXPBar/Bar/Level"));
        Assert.True(Find("UIFightButton").GetComponent<Button>().interactable);
        Assert.True(Find("UIMonsterSelectionButton").GetComponent<Button>().interactable);
        Assert.True(Find("UIEquipmentButton").GetComponent<Button>().interactable);

        // The restart shows the loot was saved and not only displayed.
        Start();
        Run("click UIStartButton");
        Assert.Equal(money.ToString(), TextOf("UIHeader/UIZennyBar/Value"));
        Assert.Equal(jewels.ToString(), TextOf("UIHeader/UIDiamondBar/Value"));
        Assert.Equal(experience, GameData.PlayerExperience);
    }

    [Fact]
    public void GearDropsUnlockThePieceThenUpgradeItUpToFive()
    {
        Run("click UIStartButton", "click UIFightButton");
        GameObject mob = Find("Mob(Clone)");
        // Each pair holds the suffix of the chest's roll method and loot-count field for one gear
        // kind (empty for the weapon) and the GameData property stem of that kind's piece.
        foreach (string[] kind in new[] { new[] { "", "WeaponGreatJagrasSword" }, new[] { "2", "HelmetGreatJagrasHelmet" }, new[] { "3", "ArmorGreatJagrasArmor" }, new[] { "4", "ShoesGreatJagrasShoes" } })
        {
            PropertyInfo unlocked = typeof(GameData).GetProperty("Unlocked" + kind[1]), level = typeof(GameData).GetProperty("Upgrade" + kind[1]);
            Func<LootChest> roll = () =>
            {
                LootChest chest = UnityEngine.Object.Instantiate(Resources.Load("Prefabs/UI/LootChest") as GameObject).GetComponent<LootChest>();
                chest.InstantiatedMob = mob;
                // Set to 100 so every roll in this test is expected to drop the piece.
                chest.rareItemPossibility = 100;
                // The roll method is invoked by name on a chest that was given the fight's
                // monster, with no kill in between.
                typeof(LootChest).GetMethod("GetRareItems" + kind[0]).Invoke(chest, null);
                return chest;
            };
            Func<LootChest, int> count = chest => (int)typeof(LootChest).GetField("mobLootRareItems" + kind[0]).GetValue(chest);

            LootChest first = roll();
            // The first drop unlocks the piece at level 0 and is not flagged as an upgrade; the
            // second raises it to 1 and sets rareUpgrade.
            Assert.Equal(1, unlocked.GetValue(null));
            Assert.Equal(0, level.GetValue(null));
            Assert.Equal(1, count(first));
            Assert.False(first.rareUpgrade);
            LootChest second = roll();
            Assert.Equal(1, level.GetValue(null));
            Assert.Equal(1, count(second));
            Assert.True(second.rareUpgrade);
            // From level 4 one drop reaches 5; at 5 the roll yields no item and the level stays at
            // 5.
            level.SetValue(null, 4);
            Assert.Equal(1, count(roll()));
            Assert.Equal(5, level.GetValue(null));
            Assert.Equal(0, count(roll()));
            Assert.Equal(5, level.GetValue(null));
        }
    }

    [Fact]
    public void WearingTheMonstersSkinDoublesLootAndChances()
    {
        // Equipping skin 2, unlocked here as PLAYER001, puts on the first monster's skin.
        PlayerPrefs.SetInt("UNLOCKEDSKINPLAYER001", 1);
        PlayerPrefs.SetInt("EQUIPPEDSKIN", 2);
        Run("click UIStartButton", "click UIFightButton");

        LootChest chest = Kill();

        Assert.Equal(2, chest.LootMultiplicator);
        // A multiplier of 2 doubles the drop chances and the loot, so the loot is always even and
        // 10–15 experience becomes 20–30.
        Assert.Equal(new[] { 50, 10, 2 }, new[] { chest.uncommonItemPossibility, chest.rareItemPossibility, chest.epicItemPossibility });
        Assert.InRange(chest.mobLootExperience, 20, 30);
        Assert.Equal(0, chest.mobLootExperience % 2);
        Assert.InRange(chest.mobLootMoney, 10, 20);
        Assert.Equal(0, chest.mobLootMoney % 2);
    }

    [Fact]
    public void LevelUpRaisesOneLevelCarriesTheRestOverAndDamageFollows()
    {
        Run("click UIStartButton");
        // Set in memory after the game screen is open and before the fight.
        GameData.PlayerExperience = 100;
        Run("click UIFightButton");
        int experience = Kill().mobLootExperience;

        Run("click LootChest(Clone)");

        Assert.Equal(2, GameData.PlayerLevel);
        // Level 2 costs 30 experience, so 100 plus the loot minus 30 carries over, and only one
        // level is gained even though 100 exceeds 30.
        Assert.Equal(100 + experience - 30, GameData.PlayerExperience);
        Assert.Equal("LV 2", TextOf("UIHeader/UIEXPBar/Bar/Level"));
        // Find asserts that the level-up animation exists; three seconds of waiting removes it.
        Find("LevelBackground/UILevelUpAnimation(Clone)");
        Run("wait 3");
        Assert.Null(GameObject.Find("UILevelUpAnimation(Clone)"));
        Run("click UIFightButton", "click Mob(Clone)");
        // At level 2 a tap does 13 damage, up from 10.
        Assert.Equal("87 / 100", TextOf(Health));
    }

    [Fact]
    public void AtTheTopLevelTheLootIsAppliedWithoutAnotherLevel()
    {
        // At level 21 the test expects no further level-up, and experience starts from 0, so it
        // ends up equal to the loot.
        PlayerPrefs.SetInt("PLAYERLEVEL", 21);
        Run("click UIStartButton", "click UIFightButton");
        int experience = Kill().mobLootExperience;

        Run("click LootChest(Clone)");

        Assert.Equal(21, GameData.PlayerLevel);
        Assert.Equal(experience, GameData.PlayerExperience);
        Assert.Equal("LV 21", TextOf("UIHeader/UIEXPBar/Bar/Level"));
    }
}
