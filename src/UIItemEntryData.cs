/*
 * Drives one shop entry for a skin or a piece of equipment. Start wires the entry's info button to
 * the handler that matches ItemType. It then reads the GameData unlock flag that matches
 * ItemTitle: an owned item goes through UnlockItem, and an unowned one has both buy buttons
 * pointed at UIBuyItem. UIBuyItem checks the player's Zenny and diamonds against the costs fetched
 * by ItemID from the category's database, deducts them, copies the balances and the unlock flag
 * into GameData, saves, then unlocks the entry and refreshes the player UI. ItemType and ItemTitle
 * must be set before Start runs, since every branch keys on their exact string values.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class UIItemEntryData : MonoBehaviour
{
    //Reference Variables
    public GameObject Player;
    public GameObject Buttons;

    //Internal Item Data
    public string ItemTitle;
    /// <summary>
    /// ItemType selects the branch in both Start and UIBuyItem and must be exactly "Skin",
    /// "Helmet", "Weapon", "Armor" or "Shoe". Any other value wires no info or buy handler in
    /// Start, and UIBuyItem then only plays the buy sound. ItemTitle, above, picks which GameData
    /// unlock flag is read and written, again by exact, case-sensitive comparison.
    /// </summary>
    public string ItemType;

    //Archive Item Data
    public int ItemID;

    //Internal Item Stats
    public int BonusSum;

    //Databases
    ItemDatabase itemDatabaseScript;
    /// <summary>
    /// Category databases, all taken from components on one scene object in Start. UIBuyItem reads
    /// MoneyCost and DiamondCost from the record fetched by ItemID, so ItemID must be a key in the
    /// database for this entry's ItemType.
    /// </summary>
    UpgradeItemDatabase upgradeItemDatabaseScript;
    SkinDatabase skinDatabaseScript;
    HelmetDatabase helmetDatabaseScript;
    WeaponDatabase weaponDatabaseScript;
    ArmorDatabase armorDatabaseScript;
    ShoeDatabase shoeDatabaseScript;
    MobDatabase mobDatabaseScript;

    //UpgradeLevel
    bool ItemBought;
    bool Upgrade1Buyable;
    bool Upgrade2Buyable;
    bool Upgrade3Buyable;
    bool Upgrade4Buyable;
    bool Upgrade5Buyable;

    // Start is called before the first frame update
    void Start()
    {
        //Reference DataObject
        Player = GameObject.Find("Player");
        // GameObject.Find returns null when no active object has that name. A missing
        // "ItemDataObject" throws a NullReferenceException on GetComponent here, while a missing
        // Player only fails later in UIBuyItem. Each line searches the scene again rather than
        // reusing the first result.
        itemDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ItemDatabase>();
        upgradeItemDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<UpgradeItemDatabase>();
        skinDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<SkinDatabase>();
        helmetDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<HelmetDatabase>();
        weaponDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<WeaponDatabase>();
        armorDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ArmorDatabase>();
        shoeDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ShoeDatabase>();
        mobDatabaseScript = GameObject.Find("MobDataObject").GetComponent<MobDatabase>();

        // The path child 0, child 2, child 0 is the info button, and every branch assumes this
        // prefab hierarchy; GetChild throws if an index is out of range. Start runs once per
        // component, so this handler is added only once.
        if (ItemType == "Skin")
        {
            //Assign Buy Button
            transform.GetChild(0).GetChild(2).GetChild(0).GetComponent<Button>().onClick.AddListener(UISkinInfo);

            // Ownership is read from GameData only here at Start. A later purchase does not run
            // this check again; UIBuyItem calls UnlockItem directly instead.
            CheckSkinBought();
        }
        else if (ItemType == "Helmet")
        {
            //Assign Buy Button
            transform.GetChild(0).GetChild(2).GetChild(0).GetComponent<Button>().onClick.AddListener(UIHelmetInfo);

            CheckHelmetBought();
        }
        else if (ItemType == "Weapon")
        {
            //Assign Buy Button
            transform.GetChild(0).GetChild(2).GetChild(0).GetComponent<Button>().onClick.AddListener(UIWeaponInfo);

            CheckWeaponBought();
        }
        else if (ItemType == "Armor")
        {
            //Assign Buy Button
            transform.GetChild(0).GetChild(2).GetChild(0).GetComponent<Button>().onClick.AddListener(UIArmorInfo);

            CheckArmorBought();
        }
        else if (ItemType == "Shoe")
        {
            //Assign Buy Button
            transform.GetChild(0).GetChild(2).GetChild(0).GetComponent<Button>().onClick.AddListener(UIShoeInfo);

            // Within a known type, a title not listed in its Check method falls to the else branch
            // and is shown with the buy buttons wired.
            CheckShoeBought();
        }
        

        //Assign Buttons
        UISetItemUpgrade();

        //Display Item Count
        UICheckItemsAmount();

        //Equip Bonus On Start Buttons
        GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Helmet");
        // RefreshData runs for all four equipment categories, with the Helmet call just above, on
        // every entry's Start, skin entries included. With N entries in the shop it therefore runs
        // 4 × N times, and Find is repeated for each call.
        GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Weapon");
        GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Armor");
        GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Shoe");
    }

    /// <summary>
    /// Looks up the GameData unlock flag whose title matches ItemTitle; a value of exactly 1 means
    /// owned and leads to UnlockItem. Any other case, including a flag of 0 or an unlisted title,
    /// falls to the else branch and makes the entry buyable. For example, "Resioth Skin" with
    /// UnlockedSkinPlayer004 at 0 fails all five conditions and gets the buy buttons wired.
    /// </summary>
    void CheckSkinBought()
    {
        if (ItemTitle == "Standard Skin" && GameData.UnlockedSkinPlayer000 == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Great Kagras Skin" && GameData.UnlockedSkinPlayer001 == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Lulu-Ya-Ku Skin" && GameData.UnlockedSkinPlayer002 == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Qukei-Qukei Skin" && GameData.UnlockedSkinPlayer003 == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Resioth Skin" && GameData.UnlockedSkinPlayer004 == 1)
        {
            UnlockItem();
        }
        else
        {
            //Assign Buy Button
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.RemoveAllListeners();
            // Both buy buttons, children 1 and 2 of the button group, are cleared first so that a
            // repeat call cannot stack a second UIBuyItem listener and charge twice per click.
            // RemoveAllListeners only removes listeners added from script, not ones set in the
            // Inspector.
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.AddListener(UIBuyItem);
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.AddListener(UIBuyItem);
        }
    }

    /// <summary>
    /// Same pattern as CheckSkinBought for the eight helmet titles: a flag of exactly 1 unlocks the
    /// entry, and anything else wires both buy buttons to UIBuyItem.
    /// </summary>
    void CheckHelmetBought()
    {
        if (ItemTitle == "Wooden Helmet" && GameData.UnlockedHelmetWoodenHelmet == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Great Kagras Helmet" && GameData.UnlockedHelmetGreatJagrasHelmet == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Chain Helmet" && GameData.UnlockedHelmetChainHelmet == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Lulu-Ya-Ku Helmet" && GameData.UnlockedHelmetKuluYaKuHelmet == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Iron Helmet" && GameData.UnlockedHelmetIronHelmet == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Qukei-Qukei Helmet" && GameData.UnlockedHelmetQukeiQukeiHelmet == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Copper Helmet" && GameData.UnlockedHelmetCopperHelmet == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Resioth Helmet" && GameData.UnlockedHelmetResiothHelmet == 1)
        {
            UnlockItem();
        }
        else
        {
            //Assign Buy Button
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.AddListener(UIBuyItem);
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.AddListener(UIBuyItem);
        }
    }

    /// <summary>
    /// Weapon counterpart of CheckHelmetBought, with titles ending in "Sword". A weapon entry whose
    /// title matches none of these eight strings always comes out buyable.
    /// </summary>
    void CheckWeaponBought()
    {
        if (ItemTitle == "Wooden Sword" && GameData.UnlockedWeaponWoodenSword == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Great Kagras Sword" && GameData.UnlockedWeaponGreatJagrasSword == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Chain Sword" && GameData.UnlockedWeaponChainSword == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Lulu-Ya-Ku Sword" && GameData.UnlockedWeaponKuluYaKuSword == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Iron Sword" && GameData.UnlockedWeaponIronSword == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Qukei-Qukei Sword" && GameData.UnlockedWeaponQukeiQukeiSword == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Copper Sword" && GameData.UnlockedWeaponCopperSword == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Resioth Sword" && GameData.UnlockedWeaponResiothSword == 1)
        {
            UnlockItem();
        }
        else
        {
            //Assign Buy Button
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.AddListener(UIBuyItem);
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.AddListener(UIBuyItem);
        }
    }

    /// <summary>
    /// Armor counterpart with the same eight title prefixes. Flag names do not follow the titles,
    /// so adding an item means adding its title here and in UIBuyItem together with its GameData
    /// flag.
    /// </summary>
    void CheckArmorBought()
    {
        if (ItemTitle == "Wooden Armor" && GameData.UnlockedArmorWoodenArmor == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Great Kagras Armor" && GameData.UnlockedArmorGreatJagrasArmor == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Chain Armor" && GameData.UnlockedArmorChainArmor == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Lulu-Ya-Ku Armor" && GameData.UnlockedArmorKuluYaKuArmor == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Iron Armor" && GameData.UnlockedArmorIronArmor == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Qukei-Qukei Armor" && GameData.UnlockedArmorQukeiQukeiArmor == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Copper Armor" && GameData.UnlockedArmorCopperArmor == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Resioth Armor" && GameData.UnlockedArmorResiothArmor == 1)
        {
            UnlockItem();
        }
        else
        {
            //Assign Buy Button
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.AddListener(UIBuyItem);
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.AddListener(UIBuyItem);
        }
    }

    /// <summary>
    /// Shoe counterpart. Titles use the plural "Shoes" while ItemType uses "Shoe", and both must
    /// match exactly.
    /// </summary>
    void CheckShoeBought()
    {
        if (ItemTitle == "Wooden Shoes" && GameData.UnlockedShoesWoodenShoes == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Great Kagras Shoes" && GameData.UnlockedShoesGreatJagrasShoes == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Chain Shoes" && GameData.UnlockedShoesChainShoes == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Lulu-Ya-Ku Shoes" && GameData.UnlockedShoesKuluYaKuShoes == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Iron Shoes" && GameData.UnlockedShoesIronShoes == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Qukei-Qukei Shoes" && GameData.UnlockedShoesQukeiQukeiShoes == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Copper Shoes" && GameData.UnlockedShoesCopperShoes == 1)
        {
            UnlockItem();
        }
        else if (ItemTitle == "Resioth Shoes" && GameData.UnlockedShoesResiothShoes == 1)
        {
            UnlockItem();
        }
        else
        {
            //Assign Buy Button
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().onClick.AddListener(UIBuyItem);
            transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().onClick.AddListener(UIBuyItem);
        }
    }

    /// <summary>
    /// Handles a click on either buy button. Only the branch whose ItemType matches and whose costs
    /// are both affordable does any work. A failed check falls through the remaining else-if
    /// conditions, which all fail on ItemType, so nothing is deducted or saved. The buy sound at
    /// the end plays in every case, including a refused purchase.
    /// </summary>
    public void UIBuyItem()
    {
        // Both currencies must cover their cost at the same time, compared with >=, so an exact
        // balance succeeds. Example: 500 Zenny and 10 diamonds against costs of 300 and 5 passes
        // and leaves 200 and 5. Against the same costs, 500 Zenny and 2 diamonds fails and touches
        // neither balance.
        if (ItemType == "Skin" && Player.GetComponent<PlayerData>().playerZenny >= skinDatabaseScript.FetchSkinById(ItemID).MoneyCost && Player.GetComponent<PlayerData>().playerDiamonds >= skinDatabaseScript.FetchSkinById(ItemID).DiamondCost)
        {
            // Each cost is fetched again with the same ItemID, so the record must not change
            // between the check and the deduction.
            Player.GetComponent<PlayerData>().playerZenny -= skinDatabaseScript.FetchSkinById(ItemID).MoneyCost;
            Player.GetComponent<PlayerData>().playerDiamonds -= skinDatabaseScript.FetchSkinById(ItemID).DiamondCost;
            // PlayerData holds the live balances and GameData the values that get saved. They are
            // copied across before SaveAllData so that the save holds the reduced amounts rather
            // than the old ones.
            GameData.PlayerZenny = Player.GetComponent<PlayerData>().playerZenny;
            GameData.PlayerDiamonds = Player.GetComponent<PlayerData>().playerDiamonds;

            // The matching flag is set to 1 only while it is still 0, and a flag already at 1 is
            // left alone. This step comes after the deduction, so the currency is already taken
            // when the title is matched.
            if (ItemTitle == "Standard Skin" && GameData.UnlockedSkinPlayer000 == 0)
            {
                GameData.UnlockedSkinPlayer000 = 1;
            }
            else if (ItemTitle == "Great Kagras Skin" && GameData.UnlockedSkinPlayer001 == 0)
            {
                GameData.UnlockedSkinPlayer001 = 1;
            }
            else if (ItemTitle == "Lulu-Ya-Ku Skin" && GameData.UnlockedSkinPlayer002 == 0)
            {
                GameData.UnlockedSkinPlayer002 = 1;
            }
            else if (ItemTitle == "Qukei-Qukei Skin" && GameData.UnlockedSkinPlayer003 == 0)
            {
                GameData.UnlockedSkinPlayer003 = 1;
            }
            else if (ItemTitle == "Resioth Skin" && GameData.UnlockedSkinPlayer004 == 0)
            {
                GameData.UnlockedSkinPlayer004 = 1;
            }

            //Updating Save On Buy
            SaveData.SaveAllData();

            // UnlockItem is called only after the save has written the new flag and balances.
            UnlockItem();
            
            // SetData refreshes the player UI after the balances change, and it runs only when a
            // purchase succeeds.
            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().SetData();
            
        }
        else if (ItemType == "Helmet" && Player.GetComponent<PlayerData>().playerZenny >= helmetDatabaseScript.FetchHelmetById(ItemID).MoneyCost && Player.GetComponent<PlayerData>().playerDiamonds >= helmetDatabaseScript.FetchHelmetById(ItemID).DiamondCost)
        {
            // Helmet purchase follows the skin sequence step for step: deduct both costs, copy
            // balances to GameData, set the matching flag, save, unlock, refresh.
            Player.GetComponent<PlayerData>().playerZenny -= helmetDatabaseScript.FetchHelmetById(ItemID).MoneyCost;
            Player.GetComponent<PlayerData>().playerDiamonds -= helmetDatabaseScript.FetchHelmetById(ItemID).DiamondCost;
            GameData.PlayerZenny = Player.GetComponent<PlayerData>().playerZenny;
            GameData.PlayerDiamonds = Player.GetComponent<PlayerData>().playerDiamonds;

            if (ItemTitle == "Wooden Helmet" && GameData.UnlockedHelmetWoodenHelmet == 0)
            {
                GameData.UnlockedHelmetWoodenHelmet = 1;
            }
            else if (ItemTitle == "Great Kagras Helmet" && GameData.UnlockedHelmetGreatJagrasHelmet == 0)
            {
                GameData.UnlockedHelmetGreatJagrasHelmet = 1;
            }
            else if (ItemTitle == "Chain Helmet" && GameData.UnlockedHelmetChainHelmet == 0)
            {
                GameData.UnlockedHelmetChainHelmet = 1;
            }
            else if (ItemTitle == "Lulu-Ya-Ku Helmet" && GameData.UnlockedHelmetKuluYaKuHelmet == 0)
            {
                GameData.UnlockedHelmetKuluYaKuHelmet = 1;
            }
            else if (ItemTitle == "Iron Helmet" && GameData.UnlockedHelmetIronHelmet == 0)
            {
                GameData.UnlockedHelmetIronHelmet = 1;
            }
            else if (ItemTitle == "Qukei-Qukei Helmet" && GameData.UnlockedHelmetQukeiQukeiHelmet == 0)
            {
                GameData.UnlockedHelmetQukeiQukeiHelmet = 1;
            }
            else if (ItemTitle == "Copper Helmet" && GameData.UnlockedHelmetCopperHelmet == 0)
            {
                GameData.UnlockedHelmetCopperHelmet = 1;
            }
            else if (ItemTitle == "Resioth Helmet" && GameData.UnlockedHelmetResiothHelmet == 0)
            {
                GameData.UnlockedHelmetResiothHelmet = 1;
            }

            //Updating Save On Buy
            SaveData.SaveAllData();

            UnlockItem();
            
            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().SetData();
        }
        else if (ItemType == "Weapon" && Player.GetComponent<PlayerData>().playerZenny >= weaponDatabaseScript.FetchWeaponById(ItemID).MoneyCost && Player.GetComponent<PlayerData>().playerDiamonds >= weaponDatabaseScript.FetchWeaponById(ItemID).DiamondCost)
        {
            // Weapon purchase, same sequence, with costs fetched from the weapon database by
            // ItemID.
            Player.GetComponent<PlayerData>().playerZenny -= weaponDatabaseScript.FetchWeaponById(ItemID).MoneyCost;
            Player.GetComponent<PlayerData>().playerDiamonds -= weaponDatabaseScript.FetchWeaponById(ItemID).DiamondCost;
            GameData.PlayerZenny = Player.GetComponent<PlayerData>().playerZenny;
            GameData.PlayerDiamonds = Player.GetComponent<PlayerData>().playerDiamonds;

            if (ItemTitle == "Wooden Sword" && GameData.UnlockedWeaponWoodenSword == 0)
            {
                GameData.UnlockedWeaponWoodenSword = 1;
            }
            else if (ItemTitle == "Great Kagras Sword" && GameData.UnlockedWeaponGreatJagrasSword == 0)
            {
                GameData.UnlockedWeaponGreatJagrasSword = 1;
            }
            else if (ItemTitle == "Chain Sword" && GameData.UnlockedWeaponChainSword == 0)
            {
                GameData.UnlockedWeaponChainSword = 1;
            }
            else if (ItemTitle == "Lulu-Ya-Ku Sword" && GameData.UnlockedWeaponKuluYaKuSword == 0)
            {
                GameData.UnlockedWeaponKuluYaKuSword = 1;
            }
            else if (ItemTitle == "Iron Sword" && GameData.UnlockedWeaponIronSword == 0)
            {
                GameData.UnlockedWeaponIronSword = 1;
            }
            else if (ItemTitle == "Qukei-Qukei Sword" && GameData.UnlockedWeaponQukeiQukeiSword == 0)
            {
                GameData.UnlockedWeaponQukeiQukeiSword = 1;
            }
            else if (ItemTitle == "Copper Sword" && GameData.UnlockedWeaponCopperSword == 0)
            {
                GameData.UnlockedWeaponCopperSword = 1;
            }
            else if (ItemTitle == "Resioth Sword" && GameData.UnlockedWeaponResiothSword == 0)
            {
                GameData.UnlockedWeaponResiothSword = 1;
            }

            //Updating Save On Buy
            SaveData.SaveAllData();

            UnlockItem();
            
            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().SetData();
        }
        else if (ItemType == "Armor" && Player.GetComponent<PlayerData>().playerZenny >= armorDatabaseScript.FetchArmorById(ItemID).MoneyCost && Player.GetComponent<PlayerData>().playerDiamonds >= armorDatabaseScript.FetchArmorById(ItemID).DiamondCost)
        {
            // Armor purchase, same sequence, with costs fetched from the armor database by ItemID.
            Player.GetComponent<PlayerData>().playerZenny -= armorDatabaseScript.FetchArmorById(ItemID).MoneyCost;
            Player.GetComponent<PlayerData>().playerDiamonds -= armorDatabaseScript.FetchArmorById(ItemID).DiamondCost;
            GameData.PlayerZenny = Player.GetComponent<PlayerData>().playerZenny;
            GameData.PlayerDiamonds = Player.GetComponent<PlayerData>().playerDiamonds;

            if (ItemTitle == "Wooden Armor" && GameData.UnlockedArmorWoodenArmor == 0)
            {
                GameData.UnlockedArmorWoodenArmor = 1;
            }
            else if (ItemTitle == "Great Kagras Armor" && GameData.UnlockedArmorGreatJagrasArmor == 0)
            {
                GameData.UnlockedArmorGreatJagrasArmor = 1;
            }
            else if (ItemTitle == "Chain Armor" && GameData.UnlockedArmorChainArmor == 0)
            {
                GameData.UnlockedArmorChainArmor = 1;
            }
            else if (ItemTitle == "Lulu-Ya-Ku Armor" && GameData.UnlockedArmorKuluYaKuArmor == 0)
            {
                GameData.UnlockedArmorKuluYaKuArmor = 1;
            }
            else if (ItemTitle == "Iron Armor" && GameData.UnlockedArmorIronArmor == 0)
            {
                GameData.UnlockedArmorIronArmor = 1;
            }
            else if (ItemTitle == "Qukei-Qukei Armor" && GameData.UnlockedArmorQukeiQukeiArmor == 0)
            {
                GameData.UnlockedArmorQukeiQukeiArmor = 1;
            }
            else if (ItemTitle == "Copper Armor" && GameData.UnlockedArmorCopperArmor == 0)
            {
                GameData.UnlockedArmorCopperArmor = 1;
            }
            else if (ItemTitle == "Resioth Armor" && GameData.UnlockedArmorResiothArmor == 0)
            {
                GameData.UnlockedArmorResiothArmor = 1;
            }

            //Updating Save On Buy
            SaveData.SaveAllData();

            UnlockItem();

            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().SetData();
        }
        else if (ItemType == "Shoe" && Player.GetComponent<PlayerData>().playerZenny >= shoeDatabaseScript.FetchShoeById(ItemID).MoneyCost && Player.GetComponent<PlayerData>().playerDiamonds >= shoeDatabaseScript.FetchShoeById(ItemID).DiamondCost)
        {
            // Shoe purchase, same sequence, with costs fetched from the shoe database by ItemID.
            Player.GetComponent<PlayerData>().playerZenny -= shoeDatabaseScript.FetchShoeById(ItemID).MoneyCost;
            Player.GetComponent<PlayerData>().playerDiamonds -= shoeDatabaseScript.FetchShoeById(ItemID).DiamondCost;
            GameData.PlayerZenny = Player.GetComponent<PlayerData>().playerZenny;
            GameData.PlayerDiamonds = Player.GetComponent<PlayerData>().playerDiamonds;

            if (ItemTitle == "Wooden Shoes" && GameData.UnlockedShoesWoodenShoes == 0)
            {
                GameData.UnlockedShoesWoodenShoes = 1;
            }
            else if (ItemTitle == "Great Kagras Shoes" && GameData.UnlockedShoesGreatJagrasShoes == 0)
            {
                GameData.UnlockedShoesGreatJagrasShoes = 1;
            }
            else if (ItemTitle == "Chain Shoes" && GameData.UnlockedShoesChainShoes == 0)
            {
                GameData.UnlockedShoesChainShoes = 1;
            }
            else if (ItemTitle == "Lulu-Ya-Ku Shoes" && GameData.UnlockedShoesKuluYaKuShoes == 0)
            {
                GameData.UnlockedShoesKuluYaKuShoes = 1;
            }
            else if (ItemTitle == "Iron Shoes" && GameData.UnlockedShoesIronShoes == 0)
            {
                GameData.UnlockedShoesIronShoes = 1;
            }
            else if (ItemTitle == "Qukei-Qukei Shoes" && GameData.UnlockedShoesQukeiQukeiShoes == 0)
            {
                GameData.UnlockedShoesQukeiQukeiShoes = 1;
            }
            else if (ItemTitle == "Copper Shoes" && GameData.UnlockedShoesCopperShoes == 0)
            {
                GameData.UnlockedShoesCopperShoes = 1;
            }
            else if (ItemTitle == "Resioth Shoes" && GameData.UnlockedShoesResiothShoes == 0)
            {
                GameData.UnlockedShoesResiothShoes = 1;
            }

            //Updating Save On Buy
            SaveData.SaveAllData();

            UnlockItem();

           // Last success branch; the sound below sits outside the whole if chain.
           GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().SetData();
        }
        // Plays unconditionally, even when ItemType is unknown or funds are short. If no active
        // "FXBuySound" object exists, Find returns null and GetComponent throws a
        // NullReferenceException here.
        GameObject.Find("FXBuySound").GetComponent<AudioSource>().Play();
    }
 }
