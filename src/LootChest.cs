/*
 * Rolls and hands out a defeated mob's reward as a clickable chest. GetLoot fills the loot
 * counters from the mob's MobData ranges and loot codes. A click on the chest's Button runs
 * OpenLootChest, which shows one entry per non-zero counter, credits the player and destroys the
 * chest. Item unlocks and upgrade levels are written to the static GameData and saved as they are
 * rolled, but money, experience and diamonds reach GameData only when the chest is opened. The
 * counters, the id fields that pick icons and the rareUpgrade flag carry state between the two
 * phases, so Start and then GetLoot must run before the click.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs a Button on the same GameObject. It also needs Player and InstantiatedMob references that
/// carry PlayerData and MobData, because GetLoot, CheckLootBonus and OpenLootChest read those
/// components without checking for null.
/// </summary>
public class LootChest : MonoBehaviour {
    /// <summary>
    /// Loot counters filled by GetLoot and read by OpenLootChest; a counter at zero produces no
    /// entry. Money and experience are stored already multiplied by LootMultiplicator.
    /// </summary>
    public int mobLootMoney;
    public int mobLootExperience;
    /// <summary>
    /// Grows by at most one per GetLoot call and is not multiplied by LootMultiplicator.
    /// </summary>
    public int mobLootDiamonds;
    /// <summary>
    /// Threshold for Random.Range(0, 100), which yields 0 to 99 and is compared with &lt;=. The
    /// default 5 passes on 0 to 5, a 6 in 100 chance. CheckLootBonus does not change this value.
    /// </summary>
    public int diamondPossility = 5;
    /// <summary>
    /// Upgrade items granted by GetUncommonItems, at most one per call.
    /// </summary>
    public int mobLootUncommonItems;
    /// <summary>
    /// One counter per rare category, in the order weapons, helmets, armor, shoes, matching
    /// GetRareItems to GetRareItems4. In a single GetLoot call only the category picked by
    /// randomRarity can grow.
    /// </summary>
    public int mobLootRareItems;
    public int mobLootRareItems2;
    public int mobLootRareItems3;
    public int mobLootRareItems4;
    /// <summary>
    /// Counts skins newly unlocked by GetEpicItems. The second epic counter has its own entry in
    /// OpenLootChest, which takes its icon from the weapon database.
    /// </summary>
    public int mobLootEpicItems;
    public int mobLootEpicItems2;
    /// <summary>
    /// All three chances use the same &lt;= test against 0 to 99, so the real odds are one above
    /// the value: 25 gives 26 in 100, 5 gives 6 and 1 gives 2. CheckLootBonus doubles them in
    /// place, giving 51, 11 and 3 in 100.
    /// </summary>
    public int uncommonItemPossibility = 25;
    public int rareItemPossibility = 5;
    public int epicItemPossibility = 1;
    /// <summary>
    /// Its MobData supplies the money and experience ranges and the four kinds of loot codes. It is
    /// read only during GetLoot and the Get*Items methods, so it must be assigned before GetLoot
    /// runs.
    /// </summary>
    public GameObject InstantiatedMob;
    /// <summary>
    /// Created under this chest's parent rather than under the chest itself. That lets it outlive
    /// the Destroy at the end of OpenLootChest.
    /// </summary>
    public GameObject InstantiatedLootList;
    /// <summary>
    /// Must carry PlayerData. It supplies the gold bonus and the mob and skin ids compared in
    /// CheckLootBonus, and it is refreshed once the loot is credited.
    /// </summary>
    public GameObject Player;
    /// <summary>
    /// Keys into itemDatabaseScript that are used only to pick icons. FetchItemById returns an
    /// entry whose DatabaseID is then looked up in a type-specific database. The rolls never write
    /// these ids, so they must already name the droppable item for the icon to match the loot.
    /// </summary>
    public int uncommonItemDatabaseID;
    public int rareItemDatabaseID;
    public int rareItemDatabaseID2;
    public int rareItemDatabaseID3;
    public int rareItemDatabaseID4;
    public int epicItemDatabaseID;
    public int epicItemDatabaseID2;
    /// <summary>
    /// 1 unless CheckLootBonus sets it to 2. It scales money and experience only, not item counts
    /// or diamonds.
    /// </summary>
    public int LootMultiplicator = 1;
    /// <summary>
    /// Random.Range(0, 4) excludes 4, so this is 0 to 3, mapping in turn to the weapon, helmet,
    /// armor and shoe rolls.
    /// </summary>
    public int randomRarity;
    /// <summary>
    /// Its skin, helmet and weapon lists are rebuilt after the chest opens.
    /// </summary>
    private UIItemSelectionData uiItemSelectionDataScript;
    /// <summary>
    /// Entries spawned by OpenLootChest; each one is set only when its counter is above zero.
    /// </summary>
    public GameObject ExperienceLootEntry;
    public GameObject ZennyLootEntry;
    public GameObject DiamondsLootEntry;
    public GameObject UncommonLootEntry;
    public GameObject RareLootEntry;
    public GameObject RareLootEntry2;
    public GameObject RareLootEntry3;
    public GameObject RareLootEntry4;
    public GameObject EpicLootEntry;
    public GameObject EpicLootEntry2;
    /// <summary>
    /// Set when a rare roll raised an upgrade level instead of unlocking. It is one flag for all
    /// four rare entries, so every rare entry shown reads Upgraded while it is true.
    /// </summary>
    public bool rareUpgrade;
    // Database Root
    private UpgradeItemDatabase upgradeItemDatabaseScript;
    /// <summary>
    /// All seven databases are components on the one ItemDataObject. itemDatabaseScript is the
    /// general index: its Type and DatabaseID route each icon lookup to the upgrade, skin, helmet,
    /// weapon, armor or shoe database.
    /// </summary>
    private SkinDatabase skinDatabaseScript;
    private HelmetDatabase helmetDatabaseScript;
    private WeaponDatabase weaponDatabaseScript;
    private ArmorDatabase armorDatabaseScript;
    private ShoeDatabase shoeDatabaseScript;
    private ItemDatabase itemDatabaseScript;

    // Use this for initialization
    void Start () {
        // The chest itself is the button, and a click opens it. GetComponent returns null without
        // a Button, so this line would throw. Start runs before any click can arrive, so the
        // components cached below are ready by the time OpenLootChest runs.
        this.gameObject.GetComponent<Button>().onClick.AddListener(OpenLootChest);
        // GameObject.Find returns null when no active object has that name, and the GetComponent
        // call on it then throws. Every database is taken from the same ItemDataObject.
        upgradeItemDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<UpgradeItemDatabase>();
        skinDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<SkinDatabase>();
        helmetDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<HelmetDatabase>();
        weaponDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<WeaponDatabase>();
        armorDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ArmorDatabase>();
        shoeDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ShoeDatabase>();
        itemDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ItemDatabase>();
        // UIDataObject holds the selection lists that OpenLootChest rebuilds after crediting the
        // loot.
        uiItemSelectionDataScript = GameObject.Find("UIDataObject").GetComponent<UIItemSelectionData>();
	}

    // Update is called once per frame
    void Update () {

	}

    // Calculates the Loot
    public void GetLoot() {
        // Runs before every roll below, because it raises the chances and the multiplier those
        // rolls read.
        CheckLootBonus();
        // The upper bound is exclusive, so exactly one branch of the rarity chain at the end runs.
        randomRarity = Random.Range(0, 4);
        // The + 1 makes the maximum reachable, since the integer Random.Range excludes its upper
        // bound. The gold bonus is cast to int, dropping its fraction, and is added before
        // multiplying. Example: range 10 to 20, roll 15 and bonus 3.7 give 15 + 3 = 18, which
        // becomes 36 when the skin bonus applies.
        mobLootMoney = Random.Range(InstantiatedMob.GetComponent<MobData>().mobMinMoney, InstantiatedMob.GetComponent<MobData>().mobMaxMoney + 1) + (int)Player.GetComponent<PlayerData>().playerGoldBonus;
        mobLootMoney = mobLootMoney * LootMultiplicator;
        // Uses the same inclusive range but no bonus. Example: range 5 to 8, roll 8 and multiplier
        // 2 give 16.
        mobLootExperience = Random.Range(InstantiatedMob.GetComponent<MobData>().mobMinExperience, InstantiatedMob.GetComponent<MobData>().mobMaxExperience + 1);
        mobLootExperience = mobLootExperience * LootMultiplicator;
        // At most one diamond per call. With the default of 5 the roll passes on 0 to 5.
        if(Random.Range(0, 100) <= diamondPossility) {
            mobLootDiamonds++;
        }
        // Uncommon and epic rolls happen on every call; only the rare roll is limited to one
        // category, chosen by randomRarity.
        GetUncommonItems();
        GetEpicItems();
        if (randomRarity == 0) {
            GetRareItems();
        } else if (randomRarity == 1) {
            GetRareItems2();
        } else if (randomRarity == 2) {
            GetRareItems3();
        } else if(randomRarity == 3) {
            GetRareItems4();
        }
    }

    // Opens the Loot Chest
    public void OpenLootChest() {
        // Instantiate the Loot List
        InstantiatedLootList = Instantiate(Resources.Load("Prefabs/UI/LootList") as GameObject, transform.parent);
        // Instantiate the Loot Entry (if Experience)
        if(mobLootExperience > 0) {
            // Every LootEntry prefab is addressed by child index: child 0 must be the icon Image
            // and child 1 the Text. The entries are added to the list in the order of these
            // blocks: experience, money, diamonds, uncommon, rare, epic.
            ExperienceLootEntry = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            // Set Loot Entry Sprite (Experience)
            ExperienceLootEntry.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/ExperienceIcon");
            // Set Loot Entry Text (Experience)
            ExperienceLootEntry.transform.GetChild(1).GetComponent<Text>().text = mobLootExperience.ToString() + " Exp";
        }
        // Instantiate the Loot Entry (if Money)
        if(mobLootMoney > 0) {
            // The experience and money entries keep the prefab's text color and icon aspect. The
            // diamond and item entries below change both.
            ZennyLootEntry = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            // Set Loot Entry Sprite
            ZennyLootEntry.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/ZennyIcon");
            // Set Loot Entry Text (Money)
            ZennyLootEntry.transform.GetChild(1).GetComponent<Text>().text = mobLootMoney.ToString() + " Zenny";
        }
        // Diamonds and every item entry share the same text tint and set preserveAspect, so the
        // icon scales without stretching.
        if (mobLootDiamonds > 0) {
            DiamondsLootEntry = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            DiamondsLootEntry.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DiamondsIcon");
            DiamondsLootEntry.transform.GetChild(0).GetComponent<Image>().preserveAspect = true;
            DiamondsLootEntry.transform.GetChild(1).GetComponent<Text>().color = new Color32(195, 0, 253, 234);
            DiamondsLootEntry.transform.GetChild(1).GetComponent<Text>().text = mobLootDiamonds.ToString() + " Jewels";
        }
        // The icon comes from uncommonItemDatabaseID, not from whichever of the four upgrades the
        // roll granted.
        if (mobLootUncommonItems > 0) {
            UncommonLootEntry = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            // Two-step lookup: the general entry gives a DatabaseID in the upgrade database, and
            // that entry's Slug names the sprite as Sprites/Icons/Items/<Slug>_Icon.
            // Resources.Load returns null if no sprite exists at that path.
            UncommonLootEntry.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(uncommonItemDatabaseID).DatabaseID).Slug + "_Icon");
            UncommonLootEntry.transform.GetChild(0).GetComponent<Image>().preserveAspect = true;
            UncommonLootEntry.transform.GetChild(1).GetComponent<Text>().color = new Color32(195, 0, 253, 234);
            // Shows only the count with an x suffix, e.g. 1x.
            UncommonLootEntry.transform.GetChild(1).GetComponent<Text>().text = mobLootUncommonItems.ToString() + "x";
        }
        if (mobLootRareItems > 0) {
            RareLootEntry = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            // The item Type routes the slug lookup, Helmet or Weapon in this chain and Armor or
            // Shoe in the next. Any other Type sets no sprite, and the entry keeps the prefab's
            // icon.
            if (itemDatabaseScript.FetchItemById(rareItemDatabaseID).Type == "Helmet") {
                RareLootEntry.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + helmetDatabaseScript.FetchHelmetById(itemDatabaseScript.FetchItemById(rareItemDatabaseID).DatabaseID).Slug + "_Icon");
            } else if (itemDatabaseScript.FetchItemById(rareItemDatabaseID).Type == "Weapon") {
                RareLootEntry.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(itemDatabaseScript.FetchItemById(rareItemDatabaseID).DatabaseID).Slug + "_Icon");
            }
            if (itemDatabaseScript.FetchItemById(rareItemDatabaseID).Type == "Armor") {
                RareLootEntry.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + armorDatabaseScript.FetchArmorById(itemDatabaseScript.FetchItemById(rareItemDatabaseID).DatabaseID).Slug + "_Icon");
            } else if (itemDatabaseScript.FetchItemById(rareItemDatabaseID).Type == "Shoe") {
                RareLootEntry.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + shoeDatabaseScript.FetchShoeById(itemDatabaseScript.FetchItemById(rareItemDatabaseID).DatabaseID).Slug + "_Icon");
            }
            // Set after the sprite so whichever branch ran, the icon scales without stretching.
            RareLootEntry.transform.GetChild(0).GetComponent<Image>().preserveAspect = true;
            RareLootEntry.transform.GetChild(1).GetComponent<Text>().color = new Color32(195, 0, 253, 234);
            // rareUpgrade is not tied to this entry. Any rare upgrade in the roll turns every
            // shown rare label into Upgraded.
            if (!rareUpgrade) {
                RareLootEntry.transform.GetChild(1).GetComponent<Text>().text = mobLootRareItems.ToString() + "x";
            } else if (rareUpgrade) {
                RareLootEntry.transform.GetChild(1).GetComponent<Text>().text = "Upgraded";
            }
        }
        // Same steps as the first rare entry, for the counter filled by GetRareItems2, with its
        // icon taken from rareItemDatabaseID2.
        if (mobLootRareItems2 > 0) {
            RareLootEntry2 = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            if (itemDatabaseScript.FetchItemById(rareItemDatabaseID2).Type == "Helmet") {
                RareLootEntry2.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + helmetDatabaseScript.FetchHelmetById(itemDatabaseScript.FetchItemById(rareItemDatabaseID2).DatabaseID).Slug + "_Icon");
            } else if (itemDatabaseScript.FetchItemById(rareItemDatabaseID2).Type == "Weapon") {
                RareLootEntry2.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(itemDatabaseScript.FetchItemById(rareItemDatabaseID2).DatabaseID).Slug + "_Icon");
            }
            if (itemDatabaseScript.FetchItemById(rareItemDatabaseID2).Type == "Armor") {
                RareLootEntry2.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + armorDatabaseScript.FetchArmorById(itemDatabaseScript.FetchItemById(rareItemDatabaseID2).DatabaseID).Slug + "_Icon");
            } else if (itemDatabaseScript.FetchItemById(rareItemDatabaseID2).Type == "Shoe") {
                RareLootEntry2.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + shoeDatabaseScript.FetchShoeById(itemDatabaseScript.FetchItemById(rareItemDatabaseID2).DatabaseID).Slug + "_Icon");
            }
            RareLootEntry2.transform.GetChild(0).GetComponent<Image>().preserveAspect = true;
            RareLootEntry2.transform.GetChild(1).GetComponent<Text>().color = new Color32(195, 0, 253, 234);
            if (!rareUpgrade) {
                RareLootEntry2.transform.GetChild(1).GetComponent<Text>().text = mobLootRareItems2.ToString() + "x";
            } else if (rareUpgrade) {
                RareLootEntry2.transform.GetChild(1).GetComponent<Text>().text = "Upgraded";
            }
        }
        // Same steps for the counter filled by GetRareItems3, with its icon taken from
        // rareItemDatabaseID3.
        if (mobLootRareItems3 > 0) {
            RareLootEntry3 = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            if (itemDatabaseScript.FetchItemById(rareItemDatabaseID3).Type == "Helmet") {
                RareLootEntry3.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + helmetDatabaseScript.FetchHelmetById(itemDatabaseScript.FetchItemById(rareItemDatabaseID3).DatabaseID).Slug + "_Icon");
            } else if (itemDatabaseScript.FetchItemById(rareItemDatabaseID3).Type == "Weapon") {
                RareLootEntry3.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(itemDatabaseScript.FetchItemById(rareItemDatabaseID3).DatabaseID).Slug + "_Icon");
            }
            if (itemDatabaseScript.FetchItemById(rareItemDatabaseID3).Type == "Armor") {
                RareLootEntry3.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + armorDatabaseScript.FetchArmorById(itemDatabaseScript.FetchItemById(rareItemDatabaseID3).DatabaseID).Slug + "_Icon");
            } else if (itemDatabaseScript.FetchItemById(rareItemDatabaseID3).Type == "Shoe") {
                RareLootEntry3.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + shoeDatabaseScript.FetchShoeById(itemDatabaseScript.FetchItemById(rareItemDatabaseID3).DatabaseID).Slug + "_Icon");
            }
            RareLootEntry3.transform.GetChild(0).GetComponent<Image>().preserveAspect = true;
            RareLootEntry3.transform.GetChild(1).GetComponent<Text>().color = new Color32(195, 0, 253, 234);
            if (!rareUpgrade) {
                RareLootEntry3.transform.GetChild(1).GetComponent<Text>().text = mobLootRareItems3.ToString() + "x";
            } else if (rareUpgrade) {
                RareLootEntry3.transform.GetChild(1).GetComponent<Text>().text = "Upgraded";
            }
        }
        // Same steps for the counter filled by GetRareItems4, with its icon taken from
        // rareItemDatabaseID4.
        if (mobLootRareItems4 > 0) {
            RareLootEntry4 = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            if (itemDatabaseScript.FetchItemById(rareItemDatabaseID4).Type == "Helmet") {
                RareLootEntry4.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + helmetDatabaseScript.FetchHelmetById(itemDatabaseScript.FetchItemById(rareItemDatabaseID4).DatabaseID).Slug + "_Icon");
            } else if (itemDatabaseScript.FetchItemById(rareItemDatabaseID4).Type == "Weapon") {
                RareLootEntry4.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(itemDatabaseScript.FetchItemById(rareItemDatabaseID4).DatabaseID).Slug + "_Icon");
            }
            if (itemDatabaseScript.FetchItemById(rareItemDatabaseID4).Type == "Armor") {
                RareLootEntry4.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + armorDatabaseScript.FetchArmorById(itemDatabaseScript.FetchItemById(rareItemDatabaseID4).DatabaseID).Slug + "_Icon");
            } else if (itemDatabaseScript.FetchItemById(rareItemDatabaseID4).Type == "Shoe") {
                RareLootEntry4.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + shoeDatabaseScript.FetchShoeById(itemDatabaseScript.FetchItemById(rareItemDatabaseID4).DatabaseID).Slug + "_Icon");
            }
            RareLootEntry4.transform.GetChild(0).GetComponent<Image>().preserveAspect = true;
            RareLootEntry4.transform.GetChild(1).GetComponent<Text>().color = new Color32(195, 0, 253, 234);
            if (!rareUpgrade) {
                RareLootEntry4.transform.GetChild(1).GetComponent<Text>().text = mobLootRareItems4.ToString() + "x";
            } else if (rareUpgrade) {
                RareLootEntry4.transform.GetChild(1).GetComponent<Text>().text = "Upgraded";
            }
        }
        // The icon comes from the skin database, matching the skin unlocks that GetEpicItems
        // grants.
        if (mobLootEpicItems > 0) {
            EpicLootEntry = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            EpicLootEntry.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + skinDatabaseScript.FetchSkinById(itemDatabaseScript.FetchItemById(epicItemDatabaseID).DatabaseID).Slug + "_Icon");
            EpicLootEntry.transform.GetChild(0).GetComponent<Image>().preserveAspect = true;
            EpicLootEntry.transform.GetChild(1).GetComponent<Text>().color = new Color32(195, 0, 253, 234);
            EpicLootEntry.transform.GetChild(1).GetComponent<Text>().text = mobLootEpicItems.ToString() + "x";
        }
        // This entry looks its icon up in the weapon database through epicItemDatabaseID2.
        if (mobLootEpicItems2 > 0) {
            EpicLootEntry2 = Instantiate(Resources.Load("Prefabs/UI/LootEntry") as GameObject, InstantiatedLootList.transform);
            EpicLootEntry2.transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(itemDatabaseScript.FetchItemById(epicItemDatabaseID2).DatabaseID).Slug + "_Icon");
            EpicLootEntry2.transform.GetChild(0).GetComponent<Image>().preserveAspect = true;
            EpicLootEntry2.transform.GetChild(1).GetComponent<Text>().color = new Color32(195, 0, 253, 234);
            EpicLootEntry2.transform.GetChild(1).GetComponent<Text>().text =  mobLootEpicItems2.ToString() + "x";
        }
        // Play the Loot Sound
        GameObject.Find("FXLootSound").GetComponent<AudioSource>().Play();
        // Transfer Loot
        // Update Money
        GameData.PlayerZenny = GameData.PlayerZenny + mobLootMoney;
        // Update Experience
        GameData.PlayerExperience = GameData.PlayerExperience + mobLootExperience;
        // Update Diamonds
        GameData.PlayerDiamonds = GameData.PlayerDiamonds + mobLootDiamonds;
        // Save the Data
        SaveData.SaveAllData();
        // Update UI Item Select
        uiItemSelectionDataScript.InstantiateSkinList();
        // By this point the currency totals have been added to GameData and saved. The item
        // unlocks were saved earlier, during the rolls in GetLoot, so the rebuilt lists can
        // reflect them.
        uiItemSelectionDataScript.InstantiateHelmetList();
        uiItemSelectionDataScript.InstantiateWeaponList();
        // Load Player Data
        Player.GetComponent<PlayerData>().LoadSaveData();
        // Check Experience
        Player.GetComponent<PlayerData>().CheckExperience();
        // Enable Buttons
        GameObject.Find("ButtonFunctionsObject").GetComponent<Buttons>().ShowButtons();
        // Restores the other controls before the chest is destroyed. Destroy takes effect at the
        // end of the frame, and the loot list stays on screen as the chest's sibling.
        GameObject.Find("ButtonFunctionsObject").GetComponent<Buttons>().UnblockButtons();
        // Destroy the Loot Chest
        Destroy(this.gameObject);
    }

    // Gets Uncommon Items
    public void GetUncommonItems() {
        // The code in mobUncommonLoot picks one of four upgrade counters, 501 to 504 for
        // Upgrade000 to Upgrade003. && short-circuits, so a roll is drawn only for the branch
        // whose code matches, and any other code grants nothing. A pass updates GameData and saves
        // at once, before the chest is opened.
        if(InstantiatedMob.GetComponent<MobData>().mobUncommonLoot == 501 && Random.Range(0, 100) <= uncommonItemPossibility) {
            // Add Upgrade000
            GameData.Upgrade000Amount++;
            // Save Data
            SaveData.SaveAllData();
            // Add Counter
            mobLootUncommonItems++;
        } else if (InstantiatedMob.GetComponent<MobData>().mobUncommonLoot == 502 && Random.Range(0, 100) <= uncommonItemPossibility) {
            // Add Upgrade001
            GameData.Upgrade001Amount++;
            // Save Data
            SaveData.SaveAllData();
            // Add Counter
            mobLootUncommonItems++;
        }
        else if (InstantiatedMob.GetComponent<MobData>().mobUncommonLoot == 503 && Random.Range(0, 100) <= uncommonItemPossibility) {
            // Add Upgrade002
            GameData.Upgrade002Amount++;
            // Save Data
            SaveData.SaveAllData();
            // Add Counter
            mobLootUncommonItems++;
        }
        else if (InstantiatedMob.GetComponent<MobData>().mobUncommonLoot == 504 && Random.Range(0, 100) <= uncommonItemPossibility) {
            // Add Upgrade003
            GameData.Upgrade003Amount++;
            // Save Data
            SaveData.SaveAllData();
            // Add Counter
            mobLootUncommonItems++;
        }
    }

    // Gets Rare Items
    public void GetRareItems() {
        // Codes 202, 204, 206 and 208 in mobRareLoot map to four swords, rolled against
        // rareItemPossibility. The first drop unlocks the sword. Later drops raise its upgrade
        // level by one while the level is below 5. A pass at level 5 grants nothing, so the
        // counter stays at zero and no entry is shown.
        if (InstantiatedMob.GetComponent<MobData>().mobRareLoot == 202 && Random.Range(0, 100) <= rareItemPossibility) {
            // Any value other than 1 counts as locked, so the first pass sets the flag and counts
            // the drop.
            if (GameData.UnlockedWeaponGreatJagrasSword != 1) {
                GameData.UnlockedWeaponGreatJagrasSword = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems++;
            } else if (GameData.UnlockedWeaponGreatJagrasSword == 1) {
                // Example: level 4 passes and becomes 5, while level 5 fails this check and
                // nothing changes.
                if (GameData.UpgradeWeaponGreatJagrasSword < 5) {
                    // Only this upgrade path sets rareUpgrade; the unlock path does not touch it.
                    GameData.UpgradeWeaponGreatJagrasSword++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        } else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot == 204 && Random.Range(0, 100) <= rareItemPossibility) {
            // Same unlock-then-upgrade steps for the sword behind code 204.
            if (GameData.UnlockedWeaponKuluYaKuSword != 1) {
                GameData.UnlockedWeaponKuluYaKuSword = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems++;
            } else if (GameData.UnlockedWeaponKuluYaKuSword == 1) {
                if (GameData.UpgradeWeaponKuluYaKuSword < 5) {
                    GameData.UpgradeWeaponKuluYaKuSword++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        } else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot == 206 && Random.Range(0, 100) <= rareItemPossibility) {
            // Same steps for the sword behind code 206.
            if (GameData.UnlockedWeaponQukeiQukeiSword != 1) {
                GameData.UnlockedWeaponQukeiQukeiSword = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems++;
            } else if (GameData.UnlockedWeaponQukeiQukeiSword == 1) {
                if (GameData.UpgradeWeaponQukeiQukeiSword < 5) {
                    GameData.UpgradeWeaponQukeiQukeiSword++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        } else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot == 208 && Random.Range(0, 100) <= rareItemPossibility) {
            // Same steps for the sword behind code 208.
            if (GameData.UnlockedWeaponResiothSword != 1) {
                GameData.UnlockedWeaponResiothSword = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems++;
            } else if (GameData.UnlockedWeaponResiothSword == 1) {
                if (GameData.UpgradeWeaponResiothSword < 5) {
                    GameData.UpgradeWeaponResiothSword++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        }
    }

    /// <summary>
    /// Same unlock-then-upgrade rule as GetRareItems, applied to helmet codes 102, 104, 106 and 108
    /// read from mobRareLoot2. Results go into mobLootRareItems2, and each helmet's upgrade level
    /// stops at 5.
    /// </summary>
    public void GetRareItems2() {
        if (InstantiatedMob.GetComponent<MobData>().mobRareLoot2 == 102 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedHelmetGreatJagrasHelmet != 1) {
                GameData.UnlockedHelmetGreatJagrasHelmet = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems2++;
            } else if (GameData.UnlockedHelmetGreatJagrasHelmet == 1) {
                // A pass on a helmet already at level 5 leaves every value unchanged.
                if (GameData.UpgradeHelmetGreatJagrasHelmet < 5) {
                    GameData.UpgradeHelmetGreatJagrasHelmet++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems2++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        } else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot2 == 104 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedHelmetKuluYaKuHelmet != 1) {
                GameData.UnlockedHelmetKuluYaKuHelmet = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems2++;
            } else if (GameData.UnlockedHelmetKuluYaKuHelmet == 1) {
                if (GameData.UpgradeHelmetKuluYaKuHelmet < 5) {
                    GameData.UpgradeHelmetKuluYaKuHelmet++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems2++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        } else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot2 == 106 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedHelmetQukeiQukeiHelmet != 1) {
                GameData.UnlockedHelmetQukeiQukeiHelmet = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems2++;
            } else if (GameData.UnlockedHelmetQukeiQukeiHelmet == 1) {
                if (GameData.UpgradeHelmetQukeiQukeiHelmet < 5) {
                    GameData.UpgradeHelmetQukeiQukeiHelmet++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems2++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        } else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot2 == 108 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedHelmetResiothHelmet != 1) {
                GameData.UnlockedHelmetResiothHelmet = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems2++;
            } else if (GameData.UnlockedHelmetResiothHelmet == 1) {
                if (GameData.UpgradeHelmetResiothHelmet < 5) {
                    GameData.UpgradeHelmetResiothHelmet++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems2++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        }
    }

    /// <summary>
    /// Same rule for armor codes 302, 304, 306 and 308 read from mobRareLoot3. Results go into
    /// mobLootRareItems3.
    /// </summary>
    public void GetRareItems3() {
        if (InstantiatedMob.GetComponent<MobData>().mobRareLoot3 == 302 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedArmorGreatJagrasArmor != 1) {
                GameData.UnlockedArmorGreatJagrasArmor = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems3++;
            } else if (GameData.UnlockedArmorGreatJagrasArmor == 1) {
                // Upgrade only below 5; at 5 the drop is lost and no entry appears.
                if (GameData.UpgradeArmorGreatJagrasArmor < 5) {
                    GameData.UpgradeArmorGreatJagrasArmor++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems3++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        }
        else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot3 == 304 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedArmorKuluYaKuArmor != 1) {
                GameData.UnlockedArmorKuluYaKuArmor = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems3++;
            } else if (GameData.UnlockedArmorKuluYaKuArmor == 1) {
                if (GameData.UpgradeArmorKuluYaKuArmor < 5) {
                    GameData.UpgradeArmorKuluYaKuArmor++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems3++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        }
        else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot3 == 306 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedArmorQukeiQukeiArmor != 1) {
                GameData.UnlockedArmorQukeiQukeiArmor = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems3++;
            } else if (GameData.UnlockedArmorQukeiQukeiArmor == 1) {
                if (GameData.UpgradeArmorQukeiQukeiArmor < 5) {
                    GameData.UpgradeArmorQukeiQukeiArmor++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems3++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        }
        else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot3 == 308 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedArmorResiothArmor != 1) {
                GameData.UnlockedArmorResiothArmor = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems3++;
            } else if (GameData.UnlockedArmorResiothArmor == 1) {
                if (GameData.UpgradeArmorResiothArmor < 5) {
                    GameData.UpgradeArmorResiothArmor++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems3++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        }
    }

    /// <summary>
    /// Same rule for shoe codes 402, 404, 406 and 408 read from mobRareLoot4. Results go into
    /// mobLootRareItems4.
    /// </summary>
    public void GetRareItems4() {
        if (InstantiatedMob.GetComponent<MobData>().mobRareLoot4 == 402 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedShoesGreatJagrasShoes != 1) {
                GameData.UnlockedShoesGreatJagrasShoes = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems4++;
            } else if (GameData.UnlockedShoesGreatJagrasShoes == 1) {
                // Upgrade only below 5; at 5 the drop is lost and no entry appears.
                if (GameData.UpgradeShoesGreatJagrasShoes < 5) {
                    GameData.UpgradeShoesGreatJagrasShoes++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems4++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        } else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot4 == 404 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedShoesKuluYaKuShoes != 1) {
                GameData.UnlockedShoesKuluYaKuShoes = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems4++;
            } else if (GameData.UnlockedShoesKuluYaKuShoes == 1) {
                if (GameData.UpgradeShoesKuluYaKuShoes < 5) {
                    GameData.UpgradeShoesKuluYaKuShoes++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems4++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        } else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot4 == 406 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedShoesQukeiQukeiShoes != 1) {
                GameData.UnlockedShoesQukeiQukeiShoes = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems4++;
            } else if (GameData.UnlockedShoesQukeiQukeiShoes == 1) {
                if (GameData.UpgradeShoesQukeiQukeiShoes < 5) {
                    GameData.UpgradeShoesQukeiQukeiShoes++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems4++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        } else if (InstantiatedMob.GetComponent<MobData>().mobRareLoot4 == 408 && Random.Range(0, 100) <= rareItemPossibility) {
            if (GameData.UnlockedShoesResiothShoes != 1) {
                GameData.UnlockedShoesResiothShoes = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootRareItems4++;
            } else if (GameData.UnlockedShoesResiothShoes == 1) {
                if (GameData.UpgradeShoesResiothShoes < 5) {
                    GameData.UpgradeShoesResiothShoes++;
                    // Save Data
                    SaveData.SaveAllData();
                    // Add Counter
                    mobLootRareItems4++;
                    // Set Upgrade Id
                    rareUpgrade = true;
                }
            }
        }
    }

    // Gets Epic Items
    public void GetEpicItems() {
        // Codes 2 to 5 in mobEpicLoot each map to one player skin, rolled against
        // epicItemPossibility: 2 in 100 by default, 3 in 100 with the skin bonus. Skins can only
        // be unlocked. A pass on a skin that is already unlocked grants nothing and leaves the
        // counter at zero.
        if (InstantiatedMob.GetComponent<MobData>().mobEpicLoot == 2 && Random.Range(0, 100) <= epicItemPossibility) {
            // Any value other than 1 counts as locked.
            if(GameData.UnlockedSkinPlayer001 != 1) {
                GameData.UnlockedSkinPlayer001 = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootEpicItems++;
            }
        } else if(InstantiatedMob.GetComponent<MobData>().mobEpicLoot == 3 && Random.Range(0, 100) <= epicItemPossibility) {
            if(GameData.UnlockedSkinPlayer002 != 1) {
                GameData.UnlockedSkinPlayer002 = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootEpicItems++;
            }
        } else if(InstantiatedMob.GetComponent<MobData>().mobEpicLoot == 4 && Random.Range(0, 100) <= epicItemPossibility) {
            if(GameData.UnlockedSkinPlayer003 != 1) {
                GameData.UnlockedSkinPlayer003 = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootEpicItems++;
            }
        } else if(InstantiatedMob.GetComponent<MobData>().mobEpicLoot == 5 && Random.Range(0, 100) <= epicItemPossibility) {
            if (GameData.UnlockedSkinPlayer004 != 1) {
                GameData.UnlockedSkinPlayer004 = 1;
                // Save Data
                SaveData.SaveAllData();
                // Add Counter
                mobLootEpicItems++;
            }
        }
    }

    // Gets Epic Items 2
    public void GetEpicItems2() {

    }

    // Checks Loot Bonus
    private void CheckLootBonus() {
        // Check if the Skin Matches
        if(Player.GetComponent<PlayerData>().actualMobID == Player.GetComponent<PlayerData>().actualSkinID - 1) {
            // Double the Chances
            uncommonItemPossibility = uncommonItemPossibility * 2;
            // The bonus applies when the mob id equals the skin id minus one, e.g. skin 3 against
            // mob 2. The chance fields are changed in place, so the doubled values stay on this
            // instance for any later roll.
            rareItemPossibility = rareItemPossibility * 2;
            // diamondPossility is not among the doubled chances, so the diamond odds stay the same
            // with the bonus.
            epicItemPossibility = epicItemPossibility * 2;
            // Double the LootBoost
            LootMultiplicator = 2;
        }
    }
}
