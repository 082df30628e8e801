/*
 * Builds each scene's object tree in code. It creates GameObjects, adds components and sets the
 * scripts' public fields and button listeners that a scene file would otherwise hold. Register
 * hands the two builders to Engine by build index. StartScreen and Game then create root objects
 * in a fixed order and wire them together, and small helpers each stack one kind of UI piece on
 * top of Make. Make resolves '/' paths, so calls that share a prefix add siblings under one
 * parent. The order of those calls fixes the child indices that other scripts reach through
 * GetChild.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Play
{
    /// <summary>
    /// Builds the game's two scenes from its own classes, as Unity would load them: build index 0
    /// is the start screen, 1 the game. Objects are made in the order Unity's script execution
    /// order needs (the databases first, UIPlayerData before UIItemSelectionData); inspector fields
    /// and button clicks are wired here. Windows are parked off screen where HideWindow puts them.
    /// </summary>
    public static class Scenes
    {
        public static void Register()
        {
            // Program loads index 0 right after this, so StartScreen is the first builder to run.
            Engine.RegisterScene(0, StartScreen);
            Engine.RegisterScene(1, Game);
        }

        static void StartScreen()
        {
            // Game doesn't build these two again; GoogleServicesHandler's Awake keeps its object
            // across the load of scene 1 with DontDestroyOnLoad.
            Make(null, "GameData", typeof(GameData));
            Make(null, "GoogleServicesObject", typeof(GoogleServicesHandler));

            GameObject screen = Make(null, "UIStartScreen");
            UIStartScreenButtons start = screen.AddComponent<UIStartScreenButtons>();
            UIWindowButtons windows = screen.AddComponent<UIWindowButtons>();
            // Assigned before the next lines because they use windows.StartScreenUI as the parent
            // of the input text and the three buttons.
            windows.StartScreenUI = Make(screen, "StartScreenUI");
            start.UIInputText = Label(windows.StartScreenUI, "UIInputText", "");
            start.UIStartButton = Press(windows.StartScreenUI, "UIStartButton", start.StartButton);
            // The path resolves under the returned button object, so this "Label" text becomes a
            // child of UIStartButton.
            Label(start.UIStartButton, "Label", "Start");
            Press(windows.StartScreenUI, "UIOptionsButton", () => windows.ShowWindow("OptionsWindow"));
            Press(windows.StartScreenUI, "UICreditsButton", () => windows.ShowWindow("CreditsWindow"));
            // The start screen's own object stands in for the canvas, so the options and credits
            // windows become its children.
            OptionsCreditsAndSounds(screen, windows);
        }

        static void Game()
        {
            // One object carries all seven item databases; itemUI reaches them through
            // itemDataObject, which is set further down.
            GameObject items = Make(null, "ItemDataObject", typeof(ItemDatabase), typeof(UpgradeItemDatabase), typeof(SkinDatabase), typeof(HelmetDatabase), typeof(WeaponDatabase), typeof(ArmorDatabase), typeof(ShoeDatabase));
            GameObject mobs = Make(null, "MobDataObject", typeof(MobDatabase));
            GameObject levels = Make(null, "PlayerDataObject", typeof(PlayerLevelDatabase));
            // Named "Player" because BossHealthBarScript looks the player up with
            // GameObject.Find("Player").
            GameObject player = Make(null, "Player", typeof(PlayerData), typeof(SpriteRenderer), typeof(Animator));
            GameObject data = Make(null, "UIDataObject");
            UIPlayerData playerUI = data.AddComponent<UIPlayerData>();
            UIItemSelectionData itemUI = data.AddComponent<UIItemSelectionData>();
            UIMonsterSelectionData monsterUI = data.AddComponent<UIMonsterSelectionData>();
            Buttons buttons = Make(null, "ButtonFunctionsObject", typeof(Buttons)).GetComponent<Buttons>();
            Make(null, "LevelBackground", typeof(SpriteRenderer));
            // An empty parent that Buttons.SpawnMob finds by name to hold each spawned monster and
            // its health bar.
            Make(null, "InstantiatedMob");

            PlayerData playerData = player.GetComponent<PlayerData>();
            playerData.UIDataObject = data;
            playerData.playerDataObject = levels;

            GameObject canvas = Make(null, "Canvas");
            UIWindowButtons windows = canvas.AddComponent<UIWindowButtons>();

            // The header: name, level and EXP bar, zenny and jewels.
            playerUI.Player = player;
            playerUI.UIPlayerName = Label(canvas, "UIHeader/UIPlayerName", "");
            // Make returns the last object on the path, Icon, so .transform.parent gives UIEXPBar;
            // the zenny bar, the diamond bar and the loot slots use the same step.
            playerUI.EXPBar = Make(canvas, "UIHeader/UIEXPBar/Icon", typeof(Image)).transform.parent.gameObject;
            // Made under UIEXPBar after Icon, so Bar is child 1 of UIEXPBar, with Fill and Level
            // as its children 0 and 1.
            playerUI.EXPSlider = Make(playerUI.EXPBar, "Bar", typeof(Slider)).GetComponent<Slider>();
            Make(playerUI.EXPBar, "Bar/Fill", typeof(Image));
            Label(playerUI.EXPBar, "Bar/Level", "");
            playerUI.ZennyBar = Make(canvas, "UIHeader/UIZennyBar/Icon", typeof(Image)).transform.parent.gameObject;
            Label(playerUI.ZennyBar, "Value", "");
            playerUI.DiamondBar = Make(canvas, "UIHeader/UIDiamondBar/Icon", typeof(Image)).transform.parent.gameObject;
            Label(playerUI.DiamondBar, "Value", "");

            // The menu buttons.
            buttons.UIFightButton = Press(canvas, "UIFightButton", buttons.SpawnMob);
            Label(buttons.UIFightButton, "Label", "Fight");
            // Stored on Buttons so that BlockButtons can make this button and the equipment button
            // uninteractable during a fight, while HideButtons hides only the fight button.
            buttons.UIMonsterSelectionButton = Press(canvas, "UIMonsterSelectionButton", () => windows.ShowWindow("MonsterSelection"));
            buttons.UIEquipmentButton = Press(canvas, "UIEquipmentButton", () => windows.ShowWindow("EquipmentWindow"));
            Press(canvas, "UIOptionsButton", () => windows.ShowWindow("OptionsWindow"));
            Press(canvas, "UICreditsButton", () => windows.ShowWindow("CreditsWindow"));
            // Built with Make rather than Press because the listener is a method of AdMobScript,
            // which must first be added to the same object.
            GameObject adButton = Make(canvas, "UIRewardedAdButton", typeof(Image), typeof(Button));
            GameObject countDown = Make(adButton, "UIRewardedAdCountDown", typeof(Text), typeof(UICountDownTimer));
            AdMobScript ads = adButton.AddComponent<AdMobScript>();
            ads.Player = player;
            ads.UIRewardedAdCountDown = countDown;
            adButton.GetComponent<Button>().onClick.AddListener(ads.showRewardedVideoAd);

            // The monster window and its information window.
            monsterUI.Player = player;
            monsterUI.mobDataObject = mobs;
            // Windows start at their parked positions: selection windows along x at multiples of
            // 1500, and information, options and credits windows along y.
            windows.MonsterSelectionWindow = Window(canvas, "UIMonsterSelectionWindow", 1500, 0);
            monsterUI.UIMonsterList = SelectionList(windows.MonsterSelectionWindow, windows, "Monster");
            // InformationWindow has already made children 0 to 2, so Rewards, LootLabel and Loot
            // added here become children 3, 4 and 5.
            GameObject info = windows.MonsterInformationWindow = InformationWindow(canvas, windows, "Monster");
            Make(info, "Rewards/Experience/Icon", typeof(Image));
            Label(info, "Rewards/Experience/Value", "");
            Make(info, "Rewards/Zenny/Icon", typeof(Image));
            Label(info, "Rewards/Zenny/Value", "");
            Label(info, "LootLabel", "Loot");
            // Each of Slot0 to Slot6 gets an Image of its own plus an Icon child with another
            // Image; Loot is created on the first pass and reused for the other six.
            for (int k = 0; k < 7; k++) Make(info, "Loot/Slot" + k + "/Icon", typeof(Image)).transform.parent.gameObject.AddComponent<Image>();

            // The equipment window: avatar, equipped slots and icons, stats.
            itemUI.Player = player;
            itemUI.itemDataObject = items;
            // The chained assignment gives UIPlayerData and UIWindowButtons the same window
            // object.
            playerUI.EquipmentWindow = windows.EquipmentWindow = Window(canvas, "UIEquipmentWindow", 3000, 0);
            itemUI.UIAvatar = Make(windows.EquipmentWindow, "UIAvatarSkin", typeof(SpriteRenderer), typeof(Animator));
            itemUI.UIEquippedSkinSlot = Press(windows.EquipmentWindow, "Slots/UIEquippedSkinSlot", () => windows.ShowWindow("SkinSelection"));
            itemUI.UIEquippedSkinIcon = Make(itemUI.UIEquippedSkinSlot, "UIEquippedSkinIcon", typeof(Image));
            itemUI.UIEquippedHelmetSlot = Press(windows.EquipmentWindow, "Slots/UIEquippedHelmetSlot", () => windows.ShowWindow("HelmetSelection"));
            itemUI.UIEquippedHelmetIcon = Make(itemUI.UIEquippedHelmetSlot, "UIEquippedHelmetIcon", typeof(Image));
            itemUI.UIEquippedWeaponSlot = Press(windows.EquipmentWindow, "Slots/UIEquippedWeaponSlot", () => windows.ShowWindow("WeaponSelection"));
            itemUI.UIEquippedWeaponIcon = Make(itemUI.UIEquippedWeaponSlot, "UIEquippedWeaponIcon", typeof(Image));
            itemUI.UIEquippedArmorSlot = Press(windows.EquipmentWindow, "Slots/UIEquippedArmorSlot", () => windows.ShowWindow("ArmorSelection"));
            itemUI.UIEquippedArmorIcon = Make(itemUI.UIEquippedArmorSlot, "UIEquippedArmorIcon", typeof(Image));
            // These objects are named with Shoes, not Shoe, so a typed click has to use
            // UIEquippedShoesSlot.
            itemUI.UIEquippedShoeSlot = Press(windows.EquipmentWindow, "Slots/UIEquippedShoesSlot", () => windows.ShowWindow("ShoeSelection"));
            itemUI.UIEquippedShoeIcon = Make(itemUI.UIEquippedShoeSlot, "UIEquippedShoesIcon", typeof(Image));
            Press(windows.EquipmentWindow, "UICloseButton", () => windows.HideWindow("EquipmentWindow"));
            Label(windows.EquipmentWindow, "Title", "Equipment");
            playerUI.UIStats = Make(windows.EquipmentWindow, "Stats");
            // Under Stats, each stat object gets Icon as child 0 and Value as child 1, with the
            // stats in Damage, Health, Gold order.
            foreach (string stat in new[] { "Damage", "Health", "Gold" })
            {
                Make(playerUI.UIStats, stat + "/Icon", typeof(Image));
                Label(playerUI.UIStats, stat + "/Value", "");
            }

            // The five lists and their information windows.
            windows.SkinSelectionWindow = Window(canvas, "UISkinSelectionWindow", 1500, 0);
            itemUI.UISkinList = SelectionList(windows.SkinSelectionWindow, windows, "Skin");
            // After the shared three children, the skin information window adds Details
            // (Description, Loot) as child 3, Frame as child 4 and Preview as child 5.
            GameObject skin = windows.SkinInformation = InformationWindow(canvas, windows, "Skin");
            Label(skin, "Details/Description", "");
            Label(skin, "Details/Loot", "");
            Make(skin, "Frame");
            Make(skin, "Preview", typeof(SpriteRenderer));

            windows.HelmetSelectionWindow = Window(canvas, "UIHelmetSelectionWindow", 3000, 0);
            itemUI.UIHelmetList = SelectionList(windows.HelmetSelectionWindow, windows, "Helmet");
            // Each gear kind pairs a selection window with an information window; their close
            // buttons hide them by names such as "HelmetSelection" and "HelmetInformation".
            windows.HelmetInformation = GearInformation(canvas, windows, "Helmet");
            windows.WeaponSelectionWindow = Window(canvas, "UIWeaponSelectionWindow", 4500, 0);
            itemUI.UIWeaponList = SelectionList(windows.WeaponSelectionWindow, windows, "Weapon");
            windows.WeaponInformation = GearInformation(canvas, windows, "Weapon");
            windows.ArmorSelectionWindow = Window(canvas, "UIArmorSelectionWindow", 6000, 0);
            itemUI.UIArmorList = SelectionList(windows.ArmorSelectionWindow, windows, "Armor");
            windows.ArmorInformation = GearInformation(canvas, windows, "Armor");
            windows.ShoeSelectionWindow = Window(canvas, "UIShoeSelectionWindow", 7500, 0);
            itemUI.UIShoeList = SelectionList(windows.ShoeSelectionWindow, windows, "Shoe");
            windows.ShoeInformation = GearInformation(canvas, windows, "Shoe");

            // Called again with the game canvas, so each scene gets its own options and credits
            // windows, sliders and Sounds object.
            OptionsCreditsAndSounds(canvas, windows);
        }

        static GameObject SelectionList(GameObject window, UIWindowButtons windows, string kind)
        {
            // Made before the close button, so the list is child 0 of the window and UICloseButton
            // is child 1.
            GameObject list = Make(window, "UI" + kind + "List");
            // For kind "Monster" this hides "MonsterSelection", the same name that the menu button
            // passes to ShowWindow.
            Press(window, "UICloseButton", () => windows.HideWindow(kind + "Selection"));
            return list;
        }

        // 0/0 title, 1 icon, 2 close button; the callers add the rest from child 3 on.
        static GameObject InformationWindow(GameObject canvas, UIWindowButtons windows, string kind)
        {
            // For example, kind "Skin" makes UISkinInformation at (0, 2000), which closes through
            // the name "SkinInformation".
            GameObject window = Window(canvas, "UI" + kind + "Information", 0, 2000);
            Label(window, "Header/Title", "");
            Make(window, "Icon", typeof(Image));
            Press(window, "UICloseButton", () => windows.HideWindow(kind + "Information"));
            return window;
        }

        // 3/0 description, 3/1/3 bonus icon, 5/0/r/0 the five upgrade tiers.
        static GameObject GearInformation(GameObject canvas, UIWindowButtons windows, string kind)
        {
            GameObject window = InformationWindow(canvas, windows, kind);
            // Details becomes child 3, holding Description (0) and Bonus (1); under Bonus, Label,
            // Value, Frame and Icon are 0 to 3, which is where the 3/1/3 path lands.
            Label(window, "Details/Description", "");
            Label(window, "Details/Bonus/Label", "Bonus");
            Make(window, "Details/Bonus/Value");
            Make(window, "Details/Bonus/Frame");
            Make(window, "Details/Bonus/Icon", typeof(Image));
            // Frame is child 4; Upgrades then becomes child 5 and holds Tiers, under which Tier1
            // to Tier5 are children 0 to 4.
            Make(window, "Frame");
            for (int tier = 1; tier <= 5; tier++)
            {
                // Each Row holds Label (0), Bonus (1), Cost (2) and UpgradeButton (3), so the row
                // of Tier3 sits at 5/0/2/0.
                string row = "Upgrades/Tiers/Tier" + tier + "/Row/";
                Label(window, row + "Label", "Level " + tier);
                foreach (string group in new[] { "Bonus/", "Cost/" })
                {
                    // Both groups share one layout: Frame 0, Value 1, Spacer 2, Icon 3.
                    Make(window, row + group + "Frame");
                    Label(window, row + group + "Value", "");
                    Make(window, row + group + "Spacer");
                    Make(window, row + group + "Icon", typeof(Image));
                }
                Make(window, row + "UpgradeButton", typeof(Image), typeof(Button));
            }
            return window;
        }

        static void OptionsCreditsAndSounds(GameObject canvas, UIWindowButtons windows)
        {
            windows.OptionsWindow = Window(canvas, "UIOptionsWindow", 0, 2000);
            windows.BGMSlider = Make(windows.OptionsWindow, "BGMSlider", typeof(Slider)).GetComponent<Slider>();
            windows.FXSlider = Make(windows.OptionsWindow, "FXSlider", typeof(Slider)).GetComponent<Slider>();
            Press(windows.OptionsWindow, "UICloseButton", () => windows.HideWindow("OptionsWindow"));
            windows.CreditsWindow = Window(canvas, "UICreditsWindow", 0, 4000);
            Label(windows.CreditsWindow, "Text", "Credits");
            Press(windows.CreditsWindow, "UICloseButton", () => windows.HideWindow("CreditsWindow"));

            // A new root named "Sounds"; BossHealthBarScript finds its AudioSource children by
            // name with GameObject.Find, as it does with FXKillSound.
            UISoundManager sounds = Make(null, "Sounds", typeof(UISoundManager)).GetComponent<UISoundManager>();
            sounds.UIOptionsWindow = windows.OptionsWindow;
            sounds.BGMSlider = windows.BGMSlider;
            sounds.FXSlider = windows.FXSlider;
            sounds.BGSound = Make(sounds.gameObject, "BGSound", typeof(AudioSource)).GetComponent<AudioSource>();
            sounds.FXBuySound = Make(sounds.gameObject, "FXBuySound", typeof(AudioSource)).GetComponent<AudioSource>();
            sounds.FXGameOverSound = Make(sounds.gameObject, "FXGameOverSound", typeof(AudioSource)).GetComponent<AudioSource>();
            sounds.FXHitSound = Make(sounds.gameObject, "FXHitSound", typeof(AudioSource)).GetComponent<AudioSource>();
            sounds.FXKillSound = Make(sounds.gameObject, "FXKillSound", typeof(AudioSource)).GetComponent<AudioSource>();
            sounds.FXLootSound = Make(sounds.gameObject, "FXLootSound", typeof(AudioSource)).GetComponent<AudioSource>();
        }

        static GameObject Window(GameObject canvas, string name, float x, float y)
        {
            GameObject window = Make(canvas, name, typeof(Image));
            // The Vector2 converts to a Vector3 with z 0, so every window sits at depth 0 relative
            // to its parent.
            window.transform.localPosition = new Vector2(x, y);
            return window;
        }

        static GameObject Press(GameObject parent, string path, UnityAction onClick)
        {
            GameObject button = Make(parent, path, typeof(Image), typeof(Button));
            // The listener is added once at build time; a typed click reaches it through the same
            // onClick event.
            button.GetComponent<Button>().onClick.AddListener(onClick);
            return button;
        }

        static GameObject Label(GameObject parent, string path, string text)
        {
            GameObject label = Make(parent, path, typeof(Text));
            label.GetComponent<Text>().text = text;
            return label;
        }

        /// <summary>
        /// Makes the '/' path of children under parent (a new root when parent is null), reusing
        /// the ones that exist, and adds the components to its last object.
        /// </summary>
        public static GameObject Make(GameObject parent, string path, params Type[] components)
        {
            // A null parent makes the first segment a new root every time, because existing roots
            // are never searched, so Make(null, "Sounds") called twice gives two roots.
            Transform at = parent == null ? null : parent.transform;
            foreach (string name in path.Split('/'))
            {
                Transform next = null;
                for (int i = 0; at != null && i < at.childCount; i++)
                {
                    // The loop doesn't stop at a match, so with two children of the same name the
                    // later one is reused.
                    if (at.GetChild(i).name == name) next = at.GetChild(i);
                }
                if (next == null)
                {
                    next = new GameObject(name).transform;
                    // With worldPositionStays false, the new child keeps a zero local position
                    // under its parent.
                    if (at != null) next.SetParent(at, false);
                }
                at = next;
            }
            // Components go only on the last object of the path; on a reused object they are added
            // next to the ones it already has.
            foreach (Type type in components) at.gameObject.AddComponent(type);
            return at.gameObject;
        }
    }
}
