/*
 * Checks a game from its first launch: the new-game values written to PlayerPrefs and the game
 * screen the start button opens with its header and filled lists. It also checks that each window
 * moves between a parked position and the view, that the volume sliders are kept across a restart,
 * and that progress is kept after the program's own command loop quits. At reads a window's local
 * position, which the tests use to tell an open window from a parked one.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class StartTests : GameTest
{
    static Vector3 At(string name) { return Find(name).transform.localPosition; }

    [Fact]
    public void AFirstStartSetsUpANewGame()
    {
        // The constructor's Start() on an empty prefs file is enough to write these defaults.
        Assert.True(PlayerPrefs.HasKey("FIRSTTIME"));
        Assert.Equal(1, PlayerPrefs.GetInt("PLAYERLEVEL"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("PLAYERZENNY"));
        Assert.Equal(25f, PlayerPrefs.GetFloat("PLAYERDIAMONDS"));
        Assert.Equal(1, PlayerPrefs.GetInt("GREATJAGRAS_UNLOCKED"));
        Assert.Equal(1, PlayerPrefs.GetInt("SELECTEDMONSTER"));
        Assert.Equal(1, PlayerPrefs.GetInt("UNLOCKEDSKINPLAYER000"));
        Assert.Equal(1, PlayerPrefs.GetInt("EQUIPPEDSKIN"));
    }

    [Fact]
    public void TheStartButtonOpensTheGameWithTheSavedHeaderAndLists()
    {
        Run("click UIStartButton");

        // Build index 1 is the game screen the start button loads.
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal("Playername", TextOf("UIPlayerName"));
        Assert.Equal("LV 1", TextOf("UIEXPBar/Bar/Level"));
        Assert.Equal("0", TextOf("UIZennyBar/Value"));
        Assert.Equal("25", TextOf("UIDiamondBar/Value"));
        Assert.Equal(0f, Find("UIEXPBar/Bar").GetComponent<Slider>().value);
        // List child counts: four monsters, five skins, and eight pieces for each gear kind.
        Assert.Equal(4, Find("UIMonsterList").transform.childCount);
        Assert.Equal("Great Kagras", Find("UIMonsterList").transform.GetChild(0).name);
        Assert.Equal(5, Find("UISkinList").transform.childCount);
        foreach (string list in new[] { "UIHelmetList", "UIWeaponList", "UIArmorList", "UIShoeList" })
        {
            Assert.Equal(8, Find(list).transform.childCount);
        }
        Assert.Equal("Wooden Helmet", Find("UIHelmetList").transform.GetChild(0).name);
    }

    [Fact]
    public void EveryWindowOpensAndClosesWithItsButtons()
    {
        Run("click UIOptionsButton");
        // Open windows sit at z -5; the start button stays hidden while options or credits is open
        // and returns once credits closes.
        Assert.Equal(new Vector3(0, 0, -5), At("UIOptionsWindow"));
        Assert.Null(GameObject.Find("UIStartButton"));
        Run("click UIOptionsWindow/UICloseButton", "click UICreditsButton");
        // Closed windows return to parked positions: options at y 2000, credits at y 4000, monster
        // selection at x 1500, equipment at x 3000.
        Assert.Equal(new Vector3(0, 2000, 0), At("UIOptionsWindow"));
        Assert.Equal(new Vector3(0, 0, -5), At("UICreditsWindow"));
        Assert.Null(GameObject.Find("UIStartButton"));
        Run("click UICreditsWindow/UICloseButton");
        Assert.Equal(new Vector3(0, 4000, 0), At("UICreditsWindow"));
        Assert.NotNull(GameObject.Find("UIStartButton"));

        Run("click UIStartButton", "click UIMonsterSelectionButton");
        Assert.Equal(new Vector3(0, 0, 0), At("UIMonsterSelectionWindow"));
        Run("click UIMonsterSelectionWindow/UICloseButton", "click UIEquipmentButton");
        Assert.Equal(new Vector3(1500, 0, 0), At("UIMonsterSelectionWindow"));
        Assert.Equal(new Vector3(0, 0, 0), At("UIEquipmentWindow"));
        foreach (string kind in new[] { "Skin", "Helmet", "Weapon", "Armor", "Shoe" })
        {
            // The shoes slot is named Shoes while its window is named Shoe.
            string slot = "UIEquipped" + (kind == "Shoe" ? "Shoes" : kind) + "Slot";
            // Each selection window's parked position is read before opening, and closing must put
            // it back there.
            Vector3 parked = At("UI" + kind + "SelectionWindow");
            Run("click " + slot);
            Assert.Equal(new Vector3(0, 0, -5), At("UI" + kind + "SelectionWindow"));
            Run("click UI" + kind + "SelectionWindow/UICloseButton");
            Assert.Equal(parked, At("UI" + kind + "SelectionWindow"));
        }
        Run("click UIEquipmentWindow/UICloseButton", "click UIOptionsButton");
        Assert.Equal(new Vector3(3000, 0, 0), At("UIEquipmentWindow"));
        Assert.Equal(new Vector3(0, 0, -5), At("UIOptionsWindow"));
        Run("click UIOptionsWindow/UICloseButton", "click UICreditsButton", "click UICreditsWindow/UICloseButton");
        Assert.Equal(new Vector3(0, 2000, 0), At("UIOptionsWindow"));
        Assert.Equal(new Vector3(0, 4000, 0), At("UICreditsWindow"));
    }

    [Fact]
    public void TheSlidersSetTheVolumesAndClosingTheOptionsKeepsThem()
    {
        // A new game starts with the music slider at 0.
        Assert.Equal(0f, Find("BGMSlider").GetComponent<Slider>().value);
        Run("click UIOptionsButton", "slide BGMSlider 0.25", "slide FXSlider 0.75");
        Assert.Equal(0.25f, Find("BGSound").GetComponent<AudioSource>().volume);
        Assert.Equal(0.75f, Find("FXHitSound").GetComponent<AudioSource>().volume);
        Run("click UIOptionsWindow/UICloseButton", "click UIStartButton");
        // Written to the file before the restart, after which both slider values must show again.
        PlayerPrefs.Save();

        Start();

        Assert.Equal(0.25f, Find("BGMSlider").GetComponent<Slider>().value);
        Assert.Equal(0.75f, Find("FXSlider").GetComponent<Slider>().value);
    }

    [Fact]
    public void QuittingAndStartingAgainKeepsTheProgress()
    {
        TextReader keyboard = Console.In;
        // Program.Main reads commands from standard input until quit; the real input is restored
        // in finally even if Main throws.
        Console.SetIn(new StringReader("click UIStartButton\nclick UIRewardedAdButton\nquit\n"));
        try { Play.Program.Main(); } finally { Console.SetIn(keyboard); }

        Start();
        Run("click UIStartButton");

        // The rewarded ad adds 5 diamonds to the starting 25, and they are still there after the
        // restart.
        Assert.Equal("30", TextOf("UIDiamondBar/Value"));
    }
}
