/*
 * Drives one entry in a monster list. On start it finds the player and the item and mob databases
 * by scene object name, then sets up the entry's buttons. If the GameData unlock flag for the
 * entry's title is set, it shows a select button; otherwise it shows buy buttons. The entry is
 * greyed out when the mob database gives the slug "Empty" for its ID. Buying deducts zenny and
 * diamonds, sets the matching unlock flag, saves and switches the entry to its select state;
 * selecting moves the "Selected" label from the previously chosen sibling entry to this one and
 * records the choice in GameData, PlayerData and Buttons. The info button fills one shared
 * UIMonsterInformation panel from the mob record and the seven loot ID fields, and every step
 * relies on fixed child indices inside the entry and on sibling order under a shared parent.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each instance is set up per entry through the DATA fields in the inspector, and MonsterTitle
/// must equal one of the literal titles in CheckMonsterBought and UIBuyMonster character for
/// character, or no unlock flag is ever read or written for that entry.
/// </summary>
public class UIMonsterEntryData : MonoBehaviour
{

    /// <summary>
    /// Overwritten in Start by a scene lookup for an object named "Player", so an inspector value
    /// does not last; UnlockMonsterEntry and all click handlers read PlayerData from it and need
    /// Start to have run first.
    /// </summary>
    public GameObject Player;
    public GameObject Buttons;

    //DATA START
    public string MonsterTitle;
    /// <summary>
    /// Key into MobDatabase; zero makes CheckIfExists skip all its setup. UISelectMonster assumes
    /// the entry with ID n sits at sibling index n - 1 under the common parent, for example ID 4 at
    /// index 3, because that is how it finds the previously selected entry.
    /// </summary>
    public int MonsterID;

    /// <summary>
    /// Loot values are ItemDatabase IDs and zero hides the matching slot in the info panel.
    /// UIMonsterInfo resolves each one to a DatabaseID and then looks it up in a fixed database per
    /// field: uncommon in upgrade items, rare in weapons, rare2 in helmets, rare3 in armor, rare4
    /// in shoes, epic in skins and epic2 in weapons.
    /// </summary>
    public int MonsterUncommonLoot;
    public int MonsterRareLoot;
    public int MonsterRareLoot2;
    public int MonsterRareLoot3;
    public int MonsterRareLoot4;
    public int MonsterEpicLoot;
    public int MonsterEpicLoot2;
    //DATA END

    ItemDatabase itemDatabaseScript;
    /// <summary>
    /// All database components except MobDatabase come from the same ItemDataObject; they are
    /// cached once in Start and then used by every click handler.
    /// </summary>
    UpgradeItemDatabase upgradeItemDatabaseScript;
    SkinDatabase skinDatabaseScript;
    HelmetDatabase helmetDatabaseScript;
    WeaponDatabase weaponDatabaseScript;
    ArmorDatabase armorDatabaseScript;
    ShoeDatabase shoeDatabaseScript;
    MobDatabase mobDatabaseScript;

    // Start is called before the first frame update
    void Start()
    {
        // Player must be found before CheckMonsterBought runs, since an unlocked entry goes
        // straight into UnlockMonsterEntry, which reads PlayerData from it.
        Player = GameObject.Find("Player");
        // GameObject.Find returns null when no active object has this name, so the GetComponent
        // call would then throw and stop the rest of Start; each following line repeats the same
        // search by name.
        itemDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ItemDatabase>();
        upgradeItemDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<UpgradeItemDatabase>();
        skinDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<SkinDatabase>();
        helmetDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<HelmetDatabase>();
        weaponDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<WeaponDatabase>();
        armorDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ArmorDatabase>();
        shoeDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ShoeDatabase>();
        mobDatabaseScript = GameObject.Find("MobDataObject").GetComponent<MobDatabase>();
        // Buttons are wired by unlock state first; CheckIfExists then may hide the button group
        // for placeholder entries, or add the info listener for real ones.
        CheckMonsterBought();
        CheckIfExists();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void CheckIfExists()
    {
        // An ID of zero leaves the entry exactly as CheckMonsterBought set it, with no info
        // listener and no placeholder styling.
        if (MonsterID != 0)
        {
            // A slug of "Empty" marks a placeholder record: the portrait image is tinted opaque
            // black, children 2 and 3 of the content are hidden and child 4 is shown in their
            // place.
            if (mobDatabaseScript.FetchMobById(MonsterID).Slug == "Empty")
            {
                transform.GetChild(0).GetChild(0).gameObject.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
                transform.GetChild(0).GetChild(2).gameObject.SetActive(false);
                transform.GetChild(0).GetChild(3).gameObject.SetActive(false);
                transform.GetChild(0).GetChild(4).gameObject.SetActive(true);
            }
            else if (mobDatabaseScript.FetchMobById(MonsterID).Slug != "Empty")
            {
                // No removal precedes this AddListener; Start runs once per instance in Unity, so
                // the info listener is added a single time.
                transform.GetChild(0).GetChild(2).GetChild(0).GetComponent<Button>().onClick.AddListener(UIMonsterInfo);
            }
        }
    }

    /// <summary>
    /// Only a flag value of exactly 1 counts as unlocked. Any other value, or a title not in this
    /// chain, falls through to the last branch, which wires both buy buttons instead of the select
    /// button.
    /// </summary>
    void CheckMonsterBought()
    {
        if (MonsterTitle == "Great Kagras" && GameData.UnlockedGreatJagras == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Lulu-Ya-Ku" && GameData.UnlockedKuluYaKu == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Qukei-Qukei" && GameData.UnlockedQukeiQukei == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Resioth" && GameData.UnlockedResioth == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Barroth" && GameData.UnlockedBarroth == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Tobi-Kadachi" && GameData.UnlockedTobiKadachi == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Anjanath" && GameData.UnlockedAnjanath == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Rathian" && GameData.UnlockedRathian == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Tzitzi-Ya-Ku" && GameData.UnlockedTzitziYaKu == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Paolumu" && GameData.UnlockedPaolumu == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Great Girros" && GameData.UnlockedGreatGirros == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Radobaan" && GameData.UnlockedRadobaan == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Legiana" && GameData.UnlockedLegiana == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Odogaron" && GameData.UnlockedOdogaron == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Rathalos" && GameData.UnlockedRathalos == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Diablos" && GameData.UnlockedDiablos == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Zorah Magdaros" && GameData.UnlockedZorahMagdaros == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Dodogama" && GameData.UnlockedDodogama == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Lavasioth" && GameData.UnlockedLavasioth == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Uragaan" && GameData.UnlockedUragaan == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Nergigante" && GameData.UnlockedNergigante == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Teostra" && GameData.UnlockedTeostra == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Kushala Daora" && GameData.UnlockedKushalaDaora == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Deviljho" && GameData.UnlockedDeviljho == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Azure Rathalos" && GameData.UnlockedAzureRathalos == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Bazelgeuse" && GameData.UnlockedBazelgeuse == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Black Diablos" && GameData.UnlockedBlackDiablos == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Kirin" && GameData.UnlockedKirin == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Pink Rathian" && GameData.UnlockedPinkRathian == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Vaal Hazak" && GameData.UnlockedVaalHazak == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Xenojiva" && GameData.UnlockedXenojiva == 1)
        {
            UnlockMonsterEntry();
        }
        else if (MonsterTitle == "Kulve Taroth" && GameData.UnlockedKulveTaroth == 1)
        {
            UnlockMonsterEntry();
        }
        else
        {
            // Clearing first keeps each buy button at one UIBuyMonster call per click even if this
            // method runs again; RemoveAllListeners clears only listeners added from code, not
            // those set in the inspector.
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.AddListener(UIBuyMonster);
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.AddListener(UIBuyMonster);
        }
    }

    /// <summary>
    /// Switches the entry to its owned look by hiding both buy buttons, showing the select button
    /// at child 2/3 and hiding child 3 of the content; it is called from CheckMonsterBought at
    /// start and from UIBuyMonster after a purchase.
    /// </summary>
    void UnlockMonsterEntry()
    {
        transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(false);
        transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(false);
        transform.GetChild(0).GetChild(2).GetChild(3).gameObject.SetActive(true);
        // An entry that is not the player's current mob gets an active "Select" button, while the
        // current one shows "Selected" and cannot be clicked; both branches bind UISelectMonster,
        // so making the button interactable again is enough for it to work.
        if (Player.GetComponent<PlayerData>().actualMobID != MonsterID)
        {
            transform.GetChild(0).GetChild(3).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Select";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
            // Removing before adding keeps repeated calls, such as a start-up unlock followed by a
            // purchase path, from stacking duplicate select listeners on the same button.
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectMonster);
        }
        else if (Player.GetComponent<PlayerData>().actualMobID == MonsterID)
        {
            transform.GetChild(0).GetChild(3).gameObject.SetActive(false);
            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Selected";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = false;
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectMonster);
        }
    }

    /// <summary>
    /// Order matters here: the previous entry is found from PlayerData.actualMobID before that
    /// field is overwritten below, so moving the PlayerData update above this block would reset
    /// this entry instead of the old one.
    /// </summary>
    public void UISelectMonster()
    {
        // Zero means nothing is selected yet, so there is no previous entry to reset. Otherwise
        // the old entry is the sibling at index actualMobID - 1; for example, actualMobID 5 resets
        // the child at index 4.
        if (Player.GetComponent<PlayerData>().actualMobID != 0)
        {
            // Only the previous entry's label, interactable flag and select listener are reset;
            // its other children keep their state.
            transform.parent.GetChild(Player.GetComponent<PlayerData>().actualMobID - 1).GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Select";
            transform.parent.GetChild(Player.GetComponent<PlayerData>().actualMobID - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
            transform.parent.GetChild(Player.GetComponent<PlayerData>().actualMobID - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // The listener is bound to the previous entry itself when it is added, so a click
            // selects that entry again.
            transform.parent.GetChild(Player.GetComponent<PlayerData>().actualMobID - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(transform.parent.GetChild(Player.GetComponent<PlayerData>().actualMobID - 1).gameObject.GetComponent<UIMonsterEntryData>().UISelectMonster);
        }

        // GameData.SelectedMonster is written before SaveAllData runs, while PlayerData and
        // Buttons receive the new ID only after the save call.
        GameData.SelectedMonster = MonsterID;
        GameObject.Find("FXBuySound").GetComponent<AudioSource>().Play();
        SaveData.SaveAllData();
        Player.GetComponent<PlayerData>().actualMobID = MonsterID;
        // Buttons keeps its own copy of the selected ID, so it is set alongside PlayerData to keep
        // both in step.
        GameObject.Find("ButtonFunctionsObject").GetComponent<Buttons>().actualMobID = MonsterID;
        // The header icon is loaded from Resources by slug: a slug of Abc loads
        // "Sprites/Icons/Mobs/Abc_Icon". If no such sprite exists, Resources.Load returns null and
        // the image shows no sprite.
        GameObject.Find("UIMonsterSelectionButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Mobs/" + mobDatabaseScript.FetchMobById(MonsterID).Slug + "_Icon");
        // Label and interactable flag are set directly here; the UISelectMonster listener that is
        // already bound on this entry stays in place.
        transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Selected";
        transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = false;
        // Refreshes the player data display once the selection has changed in every holder above.
        GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().SetData();
    }

    /// <summary>
    /// Fills the single shared UIMonsterInformation panel from this entry and moves it to local
    /// position (0,0) under its parent; every entry writes into the same panel, so the last one
    /// clicked decides what it shows.
    /// </summary>
    public void UIMonsterInfo()
    {
        GameObject.Find("UIMonsterInformation").transform.localPosition = new Vector2(0, 0);

        // Each value calls FetchMobById again instead of keeping the record; all the calls use the
        // same MonsterID.
        GameObject.Find("UIMonsterInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().text = mobDatabaseScript.FetchMobById(MonsterID).Title;
        GameObject.Find("UIMonsterInformation").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Mobs/" + mobDatabaseScript.FetchMobById(MonsterID).Slug + "_Icon");
        GameObject.Find("UIMonsterInformation").transform.GetChild(1).GetComponent<Image>().preserveAspect = true;

        // Experience and money are shown as ranges, so MinExperience 40 and MaxExperience 60 give
        // "40-60 Exp", and the money line works the same way with a "Zenny" suffix.
        GameObject.Find("UIMonsterInformation").transform.GetChild(3).GetChild(0).GetChild(1).GetComponent<Text>().text = mobDatabaseScript.FetchMobById(MonsterID).MinExperience.ToString() + "-" + mobDatabaseScript.FetchMobById(MonsterID).MaxExperience.ToString() + " Exp";
        GameObject.Find("UIMonsterInformation").transform.GetChild(3).GetChild(1).GetChild(1).GetComponent<Text>().text = mobDatabaseScript.FetchMobById(MonsterID).MinMoney.ToString() + "-" + mobDatabaseScript.FetchMobById(MonsterID).MaxMoney.ToString() + " Zenny";

        // The seven loot slots are children 0 to 6 of panel child 5. Each slot is shown and given
        // an icon only when its ID is nonzero, and hidden otherwise, so an icon left from a
        // previously viewed monster does not stay visible.
        if (MonsterUncommonLoot != 0)
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(0).gameObject.SetActive(true);
            // The icon takes two lookups: the item record supplies DatabaseID, which keys the
            // upgrade item database. The resulting slug builds the path under
            // "Sprites/Icons/Items/", and the sprite goes on the slot's first child.
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(MonsterUncommonLoot).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(0).GetComponent<Image>().preserveAspect = true;
        }
        else
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(0).gameObject.SetActive(false);
        }
        if (MonsterRareLoot != 0)
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(1).gameObject.SetActive(true);
            // The first rare slot resolves its DatabaseID through the weapon database.
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(1).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(itemDatabaseScript.FetchItemById(MonsterRareLoot).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(1).GetComponent<Image>().preserveAspect = true;
        }
        else
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(1).gameObject.SetActive(false);
        }
        if (MonsterRareLoot2 != 0)
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(2).gameObject.SetActive(true);
            // The second rare slot resolves its DatabaseID through the helmet database.
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(2).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + helmetDatabaseScript.FetchHelmetById(itemDatabaseScript.FetchItemById(MonsterRareLoot2).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(2).GetComponent<Image>().preserveAspect = true;
        }
        else
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(2).gameObject.SetActive(false);
        }
        if (MonsterRareLoot3 != 0)
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(3).gameObject.SetActive(true);
            // The third rare slot resolves its DatabaseID through the armor database.
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(3).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + armorDatabaseScript.FetchArmorById(itemDatabaseScript.FetchItemById(MonsterRareLoot3).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(3).GetComponent<Image>().preserveAspect = true;
        }
        else
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(3).gameObject.SetActive(false);
        }
        if (MonsterRareLoot4 != 0)
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(4).gameObject.SetActive(true);
            // The fourth rare slot resolves its DatabaseID through the shoe database.
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(4).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + shoeDatabaseScript.FetchShoeById(itemDatabaseScript.FetchItemById(MonsterRareLoot4).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(4).GetComponent<Image>().preserveAspect = true;
        }
        else
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(4).gameObject.SetActive(false);
        }
        if (MonsterEpicLoot != 0)
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(5).gameObject.SetActive(true);
            // The first epic slot resolves its DatabaseID through the skin database.
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(5).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + skinDatabaseScript.FetchSkinById(itemDatabaseScript.FetchItemById(MonsterEpicLoot).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(5).GetComponent<Image>().preserveAspect = true;
        }
        else
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(5).gameObject.SetActive(false);
        }
        if (MonsterEpicLoot2 != 0)
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(6).gameObject.SetActive(true);
            // The second epic slot resolves through the weapon database, the same one the first
            // rare slot uses.
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(6).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(itemDatabaseScript.FetchItemById(MonsterEpicLoot2).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(6).GetComponent<Image>().preserveAspect = true;
        }
        else
        {
            GameObject.Find("UIMonsterInformation").transform.GetChild(5).GetChild(6).gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Buys the monster only when both currencies cover the mob's CostMoney and CostDiamonds;
    /// otherwise nothing changes and no sound, save or UI update happens.
    /// </summary>
    public void UIBuyMonster()
    {
        // For example, 1200 zenny and 5 diamonds against costs of 1000 and 5 pass and leave 200
        // and 0, while 4 diamonds would skip the whole purchase.
        if (Player.GetComponent<PlayerData>().playerZenny >= mobDatabaseScript.FetchMobById(MonsterID).CostMoney && Player.GetComponent<PlayerData>().playerDiamonds >= mobDatabaseScript.FetchMobById(MonsterID).CostDiamonds)
        {
            Player.GetComponent<PlayerData>().playerZenny -= mobDatabaseScript.FetchMobById(MonsterID).CostMoney;
            Player.GetComponent<PlayerData>().playerDiamonds -= mobDatabaseScript.FetchMobById(MonsterID).CostDiamonds;
            // The PlayerData balances are copied into GameData, so GameData already holds the
            // deducted amounts when SaveAllData runs below.
            GameData.PlayerZenny = Player.GetComponent<PlayerData>().playerZenny;
            GameData.PlayerDiamonds = Player.GetComponent<PlayerData>().playerDiamonds;

            // The matching flag is set to 1 only while it is still 0. The currency above is
            // deducted whichever branch matches, including when no title in the chain matches.
            if (MonsterTitle == "Great Kagras" && GameData.UnlockedGreatJagras == 0)
            {
                GameData.UnlockedGreatJagras = 1;
            }
            else if (MonsterTitle == "Lulu-Ya-Ku" && GameData.UnlockedKuluYaKu == 0)
            {
                GameData.UnlockedKuluYaKu = 1;
            }
            else if (MonsterTitle == "Qukei-Qukei" && GameData.UnlockedQukeiQukei == 0)
            {
                GameData.UnlockedQukeiQukei = 1;
            }
            else if (MonsterTitle == "Resioth" && GameData.UnlockedResioth == 0)
            {
                GameData.UnlockedResioth = 1;
            }
            else if (MonsterTitle == "Barroth" && GameData.UnlockedBarroth == 0)
            {
                GameData.UnlockedBarroth = 1;
            }
            else if (MonsterTitle == "Tobi-Kadachi" && GameData.UnlockedTobiKadachi == 0)
            {
                GameData.UnlockedTobiKadachi = 1;
            }
            else if (MonsterTitle == "Anjanath" && GameData.UnlockedAnjanath == 0)
            {
                GameData.UnlockedAnjanath = 1;
            }
            else if (MonsterTitle == "Rathian" && GameData.UnlockedRathian == 0)
            {
                GameData.UnlockedRathian = 1;
            }
            else if (MonsterTitle == "Tzitzi-Ya-Ku" && GameData.UnlockedTzitziYaKu == 0)
            {
                GameData.UnlockedTzitziYaKu = 1;
            }
            else if (MonsterTitle == "Paolumu" && GameData.UnlockedPaolumu == 0)
            {
                GameData.UnlockedPaolumu = 1;
            }
            else if (MonsterTitle == "Great Girros" && GameData.UnlockedGreatGirros == 0)
            {
                GameData.UnlockedGreatGirros = 1;
            }
            else if (MonsterTitle == "Radobaan" && GameData.UnlockedRadobaan == 0)
            {
                GameData.UnlockedRadobaan = 1;
            }
            else if (MonsterTitle == "Legiana" && GameData.UnlockedLegiana == 0)
            {
                GameData.UnlockedLegiana = 1;
            }
            else if (MonsterTitle == "Odogaron" && GameData.UnlockedOdogaron == 0)
            {
                GameData.UnlockedOdogaron = 1;
            }
            else if (MonsterTitle == "Rathalos" && GameData.UnlockedRathalos == 0)
            {
                GameData.UnlockedRathalos = 1;
            }
            else if (MonsterTitle == "Diablos" && GameData.UnlockedDiablos == 0)
            {
                GameData.UnlockedDiablos = 1;
            }
            else if (MonsterTitle == "Zorah Magdaros" && GameData.UnlockedZorahMagdaros == 0)
            {
                GameData.UnlockedZorahMagdaros = 1;
            }
            else if (MonsterTitle == "Dodogama" && GameData.UnlockedDodogama == 0)
            {
                GameData.UnlockedDodogama = 1;
            }
            else if (MonsterTitle == "Lavasioth" && GameData.UnlockedLavasioth == 0)
            {
                GameData.UnlockedLavasioth = 1;
            }
            else if (MonsterTitle == "Uragaan" && GameData.UnlockedUragaan == 0)
            {
                GameData.UnlockedUragaan = 1;
            }
            else if (MonsterTitle == "Nergigante" && GameData.UnlockedNergigante == 0)
            {
                GameData.UnlockedNergigante = 1;
            }
            else if (MonsterTitle == "Teostra" && GameData.UnlockedTeostra == 0)
            {
                GameData.UnlockedTeostra = 1;
            }
            else if (MonsterTitle == "Kushala Daora" && GameData.UnlockedKushalaDaora == 0)
            {
                GameData.UnlockedKushalaDaora = 1;
            }
            else if (MonsterTitle == "Deviljho" && GameData.UnlockedDeviljho == 0)
            {
                GameData.UnlockedDeviljho = 1;
            }
            else if (MonsterTitle == "Azure Rathalos" && GameData.UnlockedAzureRathalos == 0)
            {
                GameData.UnlockedAzureRathalos = 1;
            }
            else if (MonsterTitle == "Bazelgeuse" && GameData.UnlockedBazelgeuse == 0)
            {
                GameData.UnlockedBazelgeuse = 1;
            }
            else if (MonsterTitle == "Black Diablos" && GameData.UnlockedBlackDiablos == 0)
            {
                GameData.UnlockedBlackDiablos = 1;
            }
            else if (MonsterTitle == "Kirin" && GameData.UnlockedKirin == 0)
            {
                GameData.UnlockedKirin = 1;
            }
            else if (MonsterTitle == "Pink Rathian" && GameData.UnlockedPinkRathian == 0)
            {
                GameData.UnlockedPinkRathian = 1;
            }
            else if (MonsterTitle == "Vaal Hazak" && GameData.UnlockedVaalHazak == 0)
            {
                GameData.UnlockedVaalHazak = 1;
            }
            else if (MonsterTitle == "Xenojiva" && GameData.UnlockedXenojiva == 0)
            {
                GameData.UnlockedXenojiva = 1;
            }
            else if (MonsterTitle == "Kulve Taroth" && GameData.UnlockedKulveTaroth == 0)
            {
                GameData.UnlockedKulveTaroth = 1;
            }

            // After the sound and save, UnlockMonsterEntry hides both buy buttons and shows
            // Select, so the buy buttons can't be clicked again for this entry; SetData then
            // refreshes the player data display.
            GameObject.Find("FXBuySound").GetComponent<AudioSource>().Play();
            SaveData.SaveAllData();
            UnlockMonsterEntry();
            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().SetData();
        }
    }
}
