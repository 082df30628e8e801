/*
 * Builds the five item lists of an equipment screen (skin, helmet, weapon, armor, shoe) from item
 * databases, then applies the saved equipment to the player, the avatar and the equipped slots.
 * Start gets the five database components, calls each Instantiate*List method to clear and refill
 * its container with one prefab entry per item ID, and then calls GetActualEquipment. Each entry
 * is named after its item's title and carries a UIItemEntryData holding title, ID and a type
 * string. GetActualEquipment later finds helmet, weapon, armor and shoe entries by that name with
 * GameObject.Find, so the lists must be built first. Price buttons are tinted or disabled by
 * comparing item costs with PlayerData's zenny and diamond counts at build time.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Relies on scene wiring of its public fields: Player must carry PlayerData, SpriteRenderer and
/// Animator. UIAvatar needs a SpriteRenderer and an Animator, and a UIPlayerData must sit on this
/// object or one of its parents for GetActualEquipment.
/// </summary>
public class UIItemSelectionData : MonoBehaviour
{
    /// <summary>
    /// Supplies PlayerData for the zenny and diamond checks and for the actual*ID fields, and
    /// receives the equipped skin's idle sprite and animation.
    /// </summary>
    public GameObject Player;
    /// <summary>
    /// Only the skin, helmet and weapon databases are read from this field; Start finds the armor
    /// and shoe databases by scene name instead.
    /// </summary>
    public GameObject itemDataObject;

    /// <summary>
    /// Parent transforms that each list method empties and then fills with prefab entries; the list
    /// method moves each container once it is filled.
    /// </summary>
    public GameObject UISkinList;
    public GameObject UIHelmetList;
    public GameObject UIWeaponList;
    public GameObject UIArmorList;
    public GameObject UIShoeList;

    /// <summary>
    /// Each field holds only the latest entry made by its list method. The loop overwrites it on
    /// every item, so after a build it points at the entry with the highest ID, or keeps its old
    /// value if the database is empty.
    /// </summary>
    public GameObject InstantiatedSkinEntry;
    public GameObject InstantiatedHelmetEntry;
    public GameObject InstantiatedWeaponEntry;
    public GameObject InstantiatedArmorEntry;
    public GameObject InstantiatedShoeEntry;
    /// <summary>
    /// Gets the same idle sprite and animation state as Player when a skin ID is saved in GameData.
    /// </summary>
    public GameObject UIAvatar;
    /// <summary>
    /// Image components that receive the equipped item's icon sprite; they are only changed when
    /// the matching GameData ID is nonzero.
    /// </summary>
    public GameObject UIEquippedSkinIcon;
    public GameObject UIEquippedHelmetIcon;
    public GameObject UIEquippedWeaponIcon;
    public GameObject UIEquippedArmorIcon;
    public GameObject UIEquippedShoeIcon;
    /// <summary>
    /// Images tinted by the equipped item's rarity, or by the default tint at the end of
    /// GetActualEquipment when the slot's ID is 0.
    /// </summary>
    public GameObject UIEquippedSkinSlot;
    public GameObject UIEquippedHelmetSlot;
    public GameObject UIEquippedWeaponSlot;
    public GameObject UIEquippedArmorSlot;
    public GameObject UIEquippedShoeSlot;

    /// <summary>
    /// Set once in Start. Every list method and GetActualEquipment read items through these by ID,
    /// so none of them may run before Start.
    /// </summary>
    SkinDatabase skinDatabaseScript;
    HelmetDatabase helmetDatabaseScript;
    WeaponDatabase weaponDatabaseScript;
    ArmorDatabase armorDatabaseScript;
    ShoeDatabase shoeDatabaseScript;

    /// <summary>
    /// Order matters here. The databases must be fetched before the lists read them, and the lists
    /// must exist before GetActualEquipment looks up entries by title.
    /// </summary>
    void Start ()
    {
        // GetComponent returns null when itemDataObject lacks the component, and the first list
        // method to use that database then fails.
        skinDatabaseScript    = itemDataObject.GetComponent<SkinDatabase>();
        helmetDatabaseScript  = itemDataObject.GetComponent<HelmetDatabase>();
        weaponDatabaseScript  = itemDataObject.GetComponent<WeaponDatabase>();
        // The armor and shoe databases come from the active scene object named ItemDataObject
        // rather than from the itemDataObject field. GameObject.Find returns null when no active
        // object has that name.
        armorDatabaseScript   = GameObject.Find("ItemDataObject").GetComponent<ArmorDatabase>();
        shoeDatabaseScript    = GameObject.Find("ItemDataObject").GetComponent<ShoeDatabase>();

        // Each call builds its list independently; the order among these five does not matter,
        // because none reads another's entries.
        InstantiateSkinList();
        InstantiateHelmetList();
        InstantiateWeaponList();
        InstantiateArmorList();
        InstantiateShoeList();

        // Runs last because it finds list entries through GameObject.Find by item title, and only
        // active entries that already exist can be found.
        GetActualEquipment();
    }

    /// <summary>
    /// Rebuilds the skin list: removes old entries, creates one entry per skin ID, fills icon,
    /// title, price buttons and rarity color, then moves the container.
    /// </summary>
    public void InstantiateSkinList ()
    {
        // Destroy is deferred to the end of the frame, so childCount does not shrink during this
        // loop and every old child is visited. The old entries still exist while the new ones are
        // being added below.
        for (int i = 0; i < UISkinList.transform.childCount; i++)
        {
            Destroy(UISkinList.transform.GetChild(i).gameObject);
        }

        // IDs run from 1 to skinDataAmount inclusive. For skinDataAmount 3 the loop fetches IDs 1,
        // 2 and 3; for 0 it creates no entries. FetchSkinById is called again for every field
        // rather than once per item.
        for (int i = 1; i < skinDatabaseScript.skinDataAmount + 1; i++)
        {
            // On each pass the prefab is loaded from Resources and instantiated as a child of the
            // list container, so entries keep database ID order.
            InstantiatedSkinEntry = Instantiate(Resources.Load("Prefabs/UI/UIItemListEntry") as GameObject, UISkinList.transform);
            // The entry's GameObject name is the item title; GetActualEquipment depends on this
            // name to find the entry again.
            InstantiatedSkinEntry.name = skinDatabaseScript.FetchSkinById(i).Title;
            // The icon path is built from the slug: a slug abc gives Sprites/Icons/Items/abc_Icon.
            // Resources.Load returns null for a missing asset, which leaves the Image without a
            // sprite.
            InstantiatedSkinEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + skinDatabaseScript.FetchSkinById(i).Slug + "_Icon");
            // preserveAspect keeps the icon's proportions inside the Image rectangle instead of
            // stretching it.
            InstantiatedSkinEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().preserveAspect = true;
            // Child 0/1 is the title Text; its color is changed further down by rarity.
            InstantiatedSkinEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().text = skinDatabaseScript.FetchSkinById(i).Title;

            // The type string stored here is Skin; the other lists store Helmet, Weapon, Armor and
            // Shoe in the same field.
            InstantiatedSkinEntry.GetComponent<UIItemEntryData>().ItemTitle = skinDatabaseScript.FetchSkinById(i).Title;
            InstantiatedSkinEntry.GetComponent<UIItemEntryData>().ItemID = skinDatabaseScript.FetchSkinById(i).ID;
            InstantiatedSkinEntry.GetComponent<UIItemEntryData>().ItemType = "Skin";

            // Child 0/2/1 is the zenny price button, and its child 0 is its label. When zenny is
            // below MoneyCost, the label gets the light red tint and the button is disabled;
            // otherwise the label is dark grey. Interactable is never set to true here, so an
            // affordable button keeps the prefab's state. With 100 zenny, a cost of 150 disables
            // the button and a cost of 100 leaves it as in the prefab.
            if (Player.GetComponent<PlayerData>().playerZenny < skinDatabaseScript.FetchSkinById(i).MoneyCost)
            {
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (Player.GetComponent<PlayerData>().playerZenny >= skinDatabaseScript.FetchSkinById(i).MoneyCost)
            {
                // This branch covers every case the first one does not, so it acts as a plain
                // else.
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            }

            // The same check for diamonds against DiamondCost, on the button at 0/2/2.
            if (Player.GetComponent<PlayerData>().playerDiamonds < skinDatabaseScript.FetchSkinById(i).DiamondCost)
            {
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().interactable = false;
            }
            else if (Player.GetComponent<PlayerData>().playerDiamonds >= skinDatabaseScript.FetchSkinById(i).DiamondCost)
            {
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            }

            // A cost of 0 hides its price button after the affordability pass above. With
            // MoneyCost 0 and zenny 0, the check 0 < 0 is false, so the label turns grey and the
            // button is then hidden.
            if (skinDatabaseScript.FetchSkinById(i).MoneyCost != 0)
            {
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(true);
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = skinDatabaseScript.FetchSkinById(i).MoneyCost.ToString();
            }
            else
            {
                // Hiding is explicit in both branches, so each entry's buttons follow its own
                // costs whatever the prefab's default active state.
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(false);
            }

            if (skinDatabaseScript.FetchSkinById(i).DiamondCost != 0)
            {
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(true);
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = skinDatabaseScript.FetchSkinById(i).DiamondCost.ToString();
            }
            else
            {
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(false);
            }

            // Rarity is compared as an exact lowercase string. Any other value, including other
            // capitalisation, leaves the title at the prefab's text color.
            if (skinDatabaseScript.FetchSkinById(i).Rarity == "uncommon")
            {
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(0, 0, 0, 255);
            }
            else if (skinDatabaseScript.FetchSkinById(i).Rarity == "rare")
            {
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(58, 165, 195, 255);
            }
            else if (skinDatabaseScript.FetchSkinById(i).Rarity == "epic")
            {
                InstantiatedSkinEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(255, 247, 0, 255);
            }
        }

        // After filling, the container's local position is set to x 50 and y -999999.
        UISkinList.transform.localPosition = new Vector2(50.0f, -999999.0f);
    }
    /// <summary>
    /// The same steps as the skin list, using the helmet database and the type string Helmet.
    /// </summary>
    public void InstantiateHelmetList ()
    {
        for (int i = 0; i < UIHelmetList.transform.childCount; i++)
        {
            Destroy(UIHelmetList.transform.GetChild(i).gameObject);
        }

        // IDs run from 1 to helmetDataAmount inclusive, as in the skin list.
        for (int i = 1; i < helmetDatabaseScript.helmetDataAmount + 1; i++)
        {
            // Each entry is named after the helmet title, which GetActualEquipment uses to find
            // the equipped helmet's entry.
            InstantiatedHelmetEntry = Instantiate(Resources.Load("Prefabs/UI/UIItemListEntry") as GameObject, UIHelmetList.transform);
            InstantiatedHelmetEntry.name = helmetDatabaseScript.FetchHelmetById(i).Title;
            InstantiatedHelmetEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + helmetDatabaseScript.FetchHelmetById(i).Slug + "_Icon");
            InstantiatedHelmetEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().preserveAspect = true;
            InstantiatedHelmetEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().text = helmetDatabaseScript.FetchHelmetById(i).Title;

            InstantiatedHelmetEntry.GetComponent<UIItemEntryData>().ItemTitle = helmetDatabaseScript.FetchHelmetById(i).Title;
            InstantiatedHelmetEntry.GetComponent<UIItemEntryData>().ItemID = helmetDatabaseScript.FetchHelmetById(i).ID;
            InstantiatedHelmetEntry.GetComponent<UIItemEntryData>().ItemType = "Helmet";

            if (Player.GetComponent<PlayerData>().playerZenny < helmetDatabaseScript.FetchHelmetById(i).MoneyCost)
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (Player.GetComponent<PlayerData>().playerZenny >= helmetDatabaseScript.FetchHelmetById(i).MoneyCost)
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            }

            if (Player.GetComponent<PlayerData>().playerDiamonds < helmetDatabaseScript.FetchHelmetById(i).DiamondCost)
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().interactable = false;
            }
            else if (Player.GetComponent<PlayerData>().playerDiamonds >= helmetDatabaseScript.FetchHelmetById(i).DiamondCost)
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            }

            if (helmetDatabaseScript.FetchHelmetById(i).MoneyCost != 0)
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(true);
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = helmetDatabaseScript.FetchHelmetById(i).MoneyCost.ToString();
            }
            else
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(false);
            }

            if (helmetDatabaseScript.FetchHelmetById(i).DiamondCost != 0)
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(true);
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = helmetDatabaseScript.FetchHelmetById(i).DiamondCost.ToString();
            }
            else
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(false);
            }

            if (helmetDatabaseScript.FetchHelmetById(i).Rarity == "uncommon")
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(0, 0, 0, 255);
            }
            else if (helmetDatabaseScript.FetchHelmetById(i).Rarity == "rare")
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(58, 165, 195, 255);
            }
            else if (helmetDatabaseScript.FetchHelmetById(i).Rarity == "epic")
            {
                InstantiatedHelmetEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(255, 247, 0, 255);
            }
        }

        // The helmet container gets the same local position as the skin container.
        UIHelmetList.transform.localPosition = new Vector2(50.0f, -999999.0f);
    }
    /// <summary>
    /// The same steps as the skin list, using the weapon database and the type string Weapon.
    /// </summary>
    public void InstantiateWeaponList ()
    {
        for (int i = 0; i < UIWeaponList.transform.childCount; i++)
        {
            Destroy(UIWeaponList.transform.GetChild(i).gameObject);
        }

        // IDs run from 1 to weaponDataAmount inclusive.
        for (int i = 1; i < weaponDatabaseScript.weaponDataAmount + 1; i++)
        {
            InstantiatedWeaponEntry = Instantiate(Resources.Load("Prefabs/UI/UIItemListEntry") as GameObject, UIWeaponList.transform);
            InstantiatedWeaponEntry.name = weaponDatabaseScript.FetchWeaponById(i).Title;
            InstantiatedWeaponEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(i).Slug + "_Icon");
            InstantiatedWeaponEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().preserveAspect = true;
            InstantiatedWeaponEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().text = weaponDatabaseScript.FetchWeaponById(i).Title;

            InstantiatedWeaponEntry.GetComponent<UIItemEntryData>().ItemTitle = weaponDatabaseScript.FetchWeaponById(i).Title;
            InstantiatedWeaponEntry.GetComponent<UIItemEntryData>().ItemID = weaponDatabaseScript.FetchWeaponById(i).ID;
            InstantiatedWeaponEntry.GetComponent<UIItemEntryData>().ItemType = "Weapon";

            if (Player.GetComponent<PlayerData>().playerZenny < weaponDatabaseScript.FetchWeaponById(i).MoneyCost)
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (Player.GetComponent<PlayerData>().playerZenny >= weaponDatabaseScript.FetchWeaponById(i).MoneyCost)
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            }

            if (Player.GetComponent<PlayerData>().playerDiamonds < weaponDatabaseScript.FetchWeaponById(i).DiamondCost)
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().interactable = false;
            }
            else if (Player.GetComponent<PlayerData>().playerDiamonds >= weaponDatabaseScript.FetchWeaponById(i).DiamondCost)
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            }

            if (weaponDatabaseScript.FetchWeaponById(i).MoneyCost != 0)
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(true);
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = weaponDatabaseScript.FetchWeaponById(i).MoneyCost.ToString();
            }
            else
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(false);
            }

            if (weaponDatabaseScript.FetchWeaponById(i).DiamondCost != 0)
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(true);
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = weaponDatabaseScript.FetchWeaponById(i).DiamondCost.ToString();
            }
            else
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(false);
            }

            if (weaponDatabaseScript.FetchWeaponById(i).Rarity == "uncommon")
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(0, 0, 0, 255);
            }
            else if (weaponDatabaseScript.FetchWeaponById(i).Rarity == "rare")
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(58, 165, 195, 255);
            }
            else if (weaponDatabaseScript.FetchWeaponById(i).Rarity == "epic")
            {
                InstantiatedWeaponEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(255, 247, 0, 255);
            }
        }

        // The weapon container gets the same local position as the others.
        UIWeaponList.transform.localPosition = new Vector2(50.0f, -999999.0f);
    }

    /// <summary>
    /// The same steps as the skin list, using the armor database (found by scene name in Start) and
    /// the type string Armor.
    /// </summary>
    public void InstantiateArmorList()
    {
        for (int i = 0; i < UIArmorList.transform.childCount; i++)
        {
            Destroy(UIArmorList.transform.GetChild(i).gameObject);
        }

        // IDs run from 1 to armorDataAmount inclusive.
        for (int i = 1; i < armorDatabaseScript.armorDataAmount + 1; i++)
        {
            InstantiatedArmorEntry = Instantiate(Resources.Load("Prefabs/UI/UIItemListEntry") as GameObject, UIArmorList.transform);
            InstantiatedArmorEntry.name = armorDatabaseScript.FetchArmorById(i).Title;
            InstantiatedArmorEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + armorDatabaseScript.FetchArmorById(i).Slug + "_Icon");
            InstantiatedArmorEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().preserveAspect = true;
            InstantiatedArmorEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().text = armorDatabaseScript.FetchArmorById(i).Title;

            InstantiatedArmorEntry.GetComponent<UIItemEntryData>().ItemTitle = armorDatabaseScript.FetchArmorById(i).Title;
            InstantiatedArmorEntry.GetComponent<UIItemEntryData>().ItemID = armorDatabaseScript.FetchArmorById(i).ID;
            InstantiatedArmorEntry.GetComponent<UIItemEntryData>().ItemType = "Armor";

            if (Player.GetComponent<PlayerData>().playerZenny < armorDatabaseScript.FetchArmorById(i).MoneyCost)
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (Player.GetComponent<PlayerData>().playerZenny >= armorDatabaseScript.FetchArmorById(i).MoneyCost)
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            }

            if (Player.GetComponent<PlayerData>().playerDiamonds < armorDatabaseScript.FetchArmorById(i).DiamondCost)
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().interactable = false;
            }
            else if (Player.GetComponent<PlayerData>().playerDiamonds >= armorDatabaseScript.FetchArmorById(i).DiamondCost)
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            }

            if (armorDatabaseScript.FetchArmorById(i).MoneyCost != 0)
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(true);
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = armorDatabaseScript.FetchArmorById(i).MoneyCost.ToString();
            }
            else
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(false);
            }

            if (armorDatabaseScript.FetchArmorById(i).DiamondCost != 0)
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(true);
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = armorDatabaseScript.FetchArmorById(i).DiamondCost.ToString();
            }
            else
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(false);
            }

            if (armorDatabaseScript.FetchArmorById(i).Rarity == "uncommon")
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(0, 0, 0, 255);
            }
            else if (armorDatabaseScript.FetchArmorById(i).Rarity == "rare")
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(58, 165, 195, 255);
            }
            else if (armorDatabaseScript.FetchArmorById(i).Rarity == "epic")
            {
                InstantiatedArmorEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(255, 247, 0, 255);
            }
        }

        // The armor container gets the same local position as the others.
        UIArmorList.transform.localPosition = new Vector2(50.0f, -999999.0f);
    }

    /// <summary>
    /// The same steps as the skin list, using the shoe database and the type string Shoe.
    /// </summary>
    public void InstantiateShoeList()
    {
        for (int i = 0; i < UIShoeList.transform.childCount; i++)
        {
            Destroy(UIShoeList.transform.GetChild(i).gameObject);
        }

        // IDs run from 1 to shoeDataAmount inclusive.
        for (int i = 1; i < shoeDatabaseScript.shoeDataAmount + 1; i++)
        {
            InstantiatedShoeEntry = Instantiate(Resources.Load("Prefabs/UI/UIItemListEntry") as GameObject, UIShoeList.transform);
            InstantiatedShoeEntry.name = shoeDatabaseScript.FetchShoeById(i).Title;
            InstantiatedShoeEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + shoeDatabaseScript.FetchShoeById(i).Slug + "_Icon");
            InstantiatedShoeEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().preserveAspect = true;
            InstantiatedShoeEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().text = shoeDatabaseScript.FetchShoeById(i).Title;

            InstantiatedShoeEntry.GetComponent<UIItemEntryData>().ItemTitle = shoeDatabaseScript.FetchShoeById(i).Title;
            InstantiatedShoeEntry.GetComponent<UIItemEntryData>().ItemID = shoeDatabaseScript.FetchShoeById(i).ID;
            InstantiatedShoeEntry.GetComponent<UIItemEntryData>().ItemType = "Shoe";

            if (Player.GetComponent<PlayerData>().playerZenny < shoeDatabaseScript.FetchShoeById(i).MoneyCost)
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (Player.GetComponent<PlayerData>().playerZenny >= shoeDatabaseScript.FetchShoeById(i).MoneyCost)
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            }

            if (Player.GetComponent<PlayerData>().playerDiamonds < shoeDatabaseScript.FetchShoeById(i).DiamondCost)
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().interactable = false;
            }
            else if (Player.GetComponent<PlayerData>().playerDiamonds >= shoeDatabaseScript.FetchShoeById(i).DiamondCost)
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            }

            if (shoeDatabaseScript.FetchShoeById(i).MoneyCost != 0)
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(true);
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = shoeDatabaseScript.FetchShoeById(i).MoneyCost.ToString();
            }
            else
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(false);
            }

            if (shoeDatabaseScript.FetchShoeById(i).DiamondCost != 0)
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(true);
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = shoeDatabaseScript.FetchShoeById(i).DiamondCost.ToString();
            }
            else
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(false);
            }

            if (shoeDatabaseScript.FetchShoeById(i).Rarity == "uncommon")
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(0, 0, 0, 255);
            }
            else if (shoeDatabaseScript.FetchShoeById(i).Rarity == "rare")
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(58, 165, 195, 255);
            }
            else if (shoeDatabaseScript.FetchShoeById(i).Rarity == "epic")
            {
                InstantiatedShoeEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color32(255, 247, 0, 255);
            }
        }

        // The shoe container gets the same local position as the others.
        UIShoeList.transform.localPosition = new Vector2(50.0f, -999999.0f);
    }

    /// <summary>
    /// Applies the saved IDs in GameData to the player and the equipped panel. An ID of 0 means the
    /// slot is empty; a nonzero ID is looked up in the matching database. The skin changes the
    /// Player and avatar visuals. Helmet, weapon, armor and shoe turn their list entry's equip
    /// button into an Unequip button and ask UIPlayerData to refresh that category. Empty slots are
    /// tinted at the end.
    /// </summary>
    public void GetActualEquipment()
    {
        // Only the skin block changes Player and UIAvatar visuals. It neither rewires a list entry
        // nor calls RefreshData.
        if (GameData.EquippedSkin != 0)
        {
            // Copies the saved ID onto PlayerData so the player object and GameData agree.
            Player.GetComponent<PlayerData>().actualSkinID = GameData.EquippedSkin;

            // Sets the first idle frame directly. For slug abc the sprite path is
            // Sprites/Player/abc_Idle00, and the next line plays the state abc_Idle.
            Player.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/Player/" + skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Slug + "_Idle00");
            // Play on layer 0 with normalized time 0 starts the idle state from its beginning; the
            // Animator's controller must contain a state with that name.
            Player.GetComponent<Animator>().Play(skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Slug + "_Idle", 0, 0.0f);

            // The avatar is given the same sprite and state as Player so both show the same skin.
            UIAvatar.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/Player/" + skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Slug + "_Idle00");
            UIAvatar.GetComponent<Animator>().Play(skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Slug + "_Idle", 0, 0.0f);

            // The equipped-slot icon uses the same _Icon path as the list entries.
            UIEquippedSkinIcon.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Slug + "_Icon");
            UIEquippedSkinIcon.GetComponent<Image>().preserveAspect = true;

            // Slot tints by rarity differ from the title colors used in the lists. An unmatched
            // rarity leaves the slot's current color in place.
            if (skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Rarity == "uncommon")
            {
                UIEquippedSkinSlot.GetComponent<Image>().color = new Color32(243, 233, 217, 255);
            }
            else if (skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Rarity == "rare")
            {
                UIEquippedSkinSlot.GetComponent<Image>().color = new Color32(120, 244, 251, 255);
            }
            else if (skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Rarity == "epic")
            {
                UIEquippedSkinSlot.GetComponent<Image>().color = new Color32(255, 209, 0, 255);
            }
        }

        // Besides the icon and tint, a nonzero helmet ID also rewires that helmet's list entry.
        if (GameData.EquippedHelmet != 0)
        {
            // Copies the saved helmet ID onto PlayerData.
            Player.GetComponent<PlayerData>().actualHelmetID = GameData.EquippedHelmet;

            UIEquippedHelmetIcon.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + helmetDatabaseScript.FetchHelmetById(GameData.EquippedHelmet).Slug + "_Icon");
            UIEquippedHelmetIcon.GetComponent<Image>().preserveAspect = true;

            // GameObject.Find returns an active object named with the helmet's title, which is
            // expected to be the entry from InstantiateHelmetList. Child 0/2/3 is the equip
            // button, and its child 0 holds the label set to Unequip.
            GameObject.Find(helmetDatabaseScript.FetchHelmetById(GameData.EquippedHelmet).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
            // Clears the runtime listeners first, so repeated calls do not stack handlers.
            // RemoveAllListeners leaves listeners set in the Inspector in place.
            GameObject.Find(helmetDatabaseScript.FetchHelmetById(GameData.EquippedHelmet).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // The new click handler is UIUnselectItem on the same entry's UIItemEntryData.
            GameObject.Find(helmetDatabaseScript.FetchHelmetById(GameData.EquippedHelmet).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(GameObject.Find(helmetDatabaseScript.FetchHelmetById(GameData.EquippedHelmet).Title).GetComponent<UIItemEntryData>().UIUnselectItem);

            // GetComponentInParent searches this object and then its parents for UIPlayerData. The
            // key string matches the ItemType stored on helmet entries.
            GetComponentInParent<UIPlayerData>().RefreshData("Helmet");

            // The slot is tinted after the refresh; an unmatched rarity keeps its earlier color.
            if (helmetDatabaseScript.FetchHelmetById(GameData.EquippedHelmet).Rarity == "uncommon")
            {
                UIEquippedHelmetSlot.GetComponent<Image>().color = new Color32(243, 233, 217, 255);
            }
            else if (helmetDatabaseScript.FetchHelmetById(GameData.EquippedHelmet).Rarity == "rare")
            {
                UIEquippedHelmetSlot.GetComponent<Image>().color = new Color32(120, 244, 251, 255);
            }
            else if (helmetDatabaseScript.FetchHelmetById(GameData.EquippedHelmet).Rarity == "epic")
            {
                UIEquippedHelmetSlot.GetComponent<Image>().color = new Color32(255, 209, 0, 255);
            }
        }

        // The same steps as the helmet block, for the weapon database and its list entry.
        if (GameData.EquippedWeapon != 0)
        {
            // Copies the saved weapon ID onto PlayerData.
            Player.GetComponent<PlayerData>().actualWeaponID = GameData.EquippedWeapon;

            UIEquippedWeaponIcon.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(GameData.EquippedWeapon).Slug + "_Icon");
            UIEquippedWeaponIcon.GetComponent<Image>().preserveAspect = true;

            // The entry is found by the weapon's title, and its equip button at 0/2/3 becomes an
            // Unequip button bound to UIUnselectItem.
            GameObject.Find(weaponDatabaseScript.FetchWeaponById(GameData.EquippedWeapon).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
            GameObject.Find(weaponDatabaseScript.FetchWeaponById(GameData.EquippedWeapon).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find(weaponDatabaseScript.FetchWeaponById(GameData.EquippedWeapon).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(GameObject.Find(weaponDatabaseScript.FetchWeaponById(GameData.EquippedWeapon).Title).GetComponent<UIItemEntryData>().UIUnselectItem);

            // The refresh key Weapon matches the weapon entries' ItemType.
            GetComponentInParent<UIPlayerData>().RefreshData("Weapon");

            if (weaponDatabaseScript.FetchWeaponById(GameData.EquippedWeapon).Rarity == "uncommon")
            {
                UIEquippedWeaponSlot.GetComponent<Image>().color = new Color32(243, 233, 217, 255);
            }
            else if (weaponDatabaseScript.FetchWeaponById(GameData.EquippedWeapon).Rarity == "rare")
            {
                UIEquippedWeaponSlot.GetComponent<Image>().color = new Color32(120, 244, 251, 255);
            }
            else if (weaponDatabaseScript.FetchWeaponById(GameData.EquippedWeapon).Rarity == "epic")
            {
                UIEquippedWeaponSlot.GetComponent<Image>().color = new Color32(255, 209, 0, 255);
            }
        }

        // The same steps as the helmet block, for the armor database.
        if (GameData.EquippedArmor != 0)
        {
            // Copies the saved armor ID onto PlayerData.
            Player.GetComponent<PlayerData>().actualArmorID = GameData.EquippedArmor;

            UIEquippedArmorIcon.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + armorDatabaseScript.FetchArmorById(GameData.EquippedArmor).Slug + "_Icon");
            UIEquippedArmorIcon.GetComponent<Image>().preserveAspect = true;

            // Finds the armor entry by title and rewires its equip button like the helmet's.
            GameObject.Find(armorDatabaseScript.FetchArmorById(GameData.EquippedArmor).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
            GameObject.Find(armorDatabaseScript.FetchArmorById(GameData.EquippedArmor).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find(armorDatabaseScript.FetchArmorById(GameData.EquippedArmor).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(GameObject.Find(armorDatabaseScript.FetchArmorById(GameData.EquippedArmor).Title).GetComponent<UIItemEntryData>().UIUnselectItem);

            // The refresh key Armor matches the armor entries' ItemType.
            GetComponentInParent<UIPlayerData>().RefreshData("Armor");

            if (armorDatabaseScript.FetchArmorById(GameData.EquippedArmor).Rarity == "uncommon")
            {
                UIEquippedArmorSlot.GetComponent<Image>().color = new Color32(243, 233, 217, 255);
            }
            else if (armorDatabaseScript.FetchArmorById(GameData.EquippedArmor).Rarity == "rare")
            {
                UIEquippedArmorSlot.GetComponent<Image>().color = new Color32(120, 244, 251, 255);
            }
            else if (armorDatabaseScript.FetchArmorById(GameData.EquippedArmor).Rarity == "epic")
            {
                UIEquippedArmorSlot.GetComponent<Image>().color = new Color32(255, 209, 0, 255);
            }
        }

        // Shoes follow the same steps as the helmet block. The field is EquippedShoes and the
        // refresh key is "Shoe", the same as the list entries' ItemType.
        if (GameData.EquippedShoes != 0)
        {
            // Copies the saved shoe ID onto PlayerData's actualShoeID.
            Player.GetComponent<PlayerData>().actualShoeID = GameData.EquippedShoes;

            UIEquippedShoeIcon.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + shoeDatabaseScript.FetchShoeById(GameData.EquippedShoes).Slug + "_Icon");
            UIEquippedShoeIcon.GetComponent<Image>().preserveAspect = true;

            GameObject.Find(shoeDatabaseScript.FetchShoeById(GameData.EquippedShoes).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
            GameObject.Find(shoeDatabaseScript.FetchShoeById(GameData.EquippedShoes).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find(shoeDatabaseScript.FetchShoeById(GameData.EquippedShoes).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(GameObject.Find(shoeDatabaseScript.FetchShoeById(GameData.EquippedShoes).Title).GetComponent<UIItemEntryData>().UIUnselectItem);

            GetComponentInParent<UIPlayerData>().RefreshData("Shoe");

            if (shoeDatabaseScript.FetchShoeById(GameData.EquippedShoes).Rarity == "uncommon")
            {
                UIEquippedShoeSlot.GetComponent<Image>().color = new Color32(243, 233, 217, 255);
            }
            else if (shoeDatabaseScript.FetchShoeById(GameData.EquippedShoes).Rarity == "rare")
            {
                UIEquippedShoeSlot.GetComponent<Image>().color = new Color32(120, 244, 251, 255);
            }
            else if (shoeDatabaseScript.FetchShoeById(GameData.EquippedShoes).Rarity == "epic")
            {
                UIEquippedShoeSlot.GetComponent<Image>().color = new Color32(255, 209, 0, 255);
            }
        }

        // The default tint is applied only when an ID is 0. A nonzero ID whose rarity matches none
        // of the three strings keeps whatever color the slot already had.
        if (GameData.EquippedSkin == 0)
        {
            UIEquippedSkinSlot.GetComponent<Image>().color = new Color32(233, 190, 129, 255);
        }
        if (GameData.EquippedHelmet == 0)
        {
            UIEquippedHelmetSlot.GetComponent<Image>().color = new Color32(233, 190, 129, 255);
        }
        if (GameData.EquippedWeapon == 0)
        {
            UIEquippedWeaponSlot.GetComponent<Image>().color = new Color32(233, 190, 129, 255);
        }
        if (GameData.EquippedArmor == 0)
        {
            UIEquippedArmorSlot.GetComponent<Image>().color = new Color32(233, 190, 129, 255);
        }
        if (GameData.EquippedShoes == 0)
        {
            UIEquippedShoeSlot.GetComponent<Image>().color = new Color32(233, 190, 129, 255);
        }
    }
}
