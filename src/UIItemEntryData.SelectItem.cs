/*
 * Manages the action button of one item entry in a list, and applies equipping or unequipping to
 * the shared GameData slots, the Player object and the equipped-item icons. UnlockItem switches
 * the entry to its owned state. It binds the button to UISelectItem or UIUnselectItem, depending
 * on whether the entry's ItemID matches the GameData slot for its ItemType. Each handler writes
 * the new slot value, calls SaveData.SaveAllData, updates the player component and icon, and
 * rebinds the button to the opposite handler. Each then ends with a sound and two refresh calls on
 * the object named UIDataObject.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class UIItemEntryData : MonoBehaviour
{
    /// <summary>
    /// Puts the entry into its owned state and prepares its action button, which is always reached
    /// as GetChild(0).GetChild(2).GetChild(3), with its label Text as that button's first child. An
    /// ItemType other than the five listed strings still gets the visibility change and the
    /// ItemBought flag, but no label, interactable state or listener.
    /// </summary>
    public void UnlockItem ()
    {
        // These three calls toggle the same container's children together, so that of children 1
        // to 3 only the action button at index 3 is visible afterwards.
        transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(false);
        transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(false);
        transform.GetChild(0).GetChild(2).GetChild(3).gameObject.SetActive(true);

        // Each type compares its own GameData slot with ItemID. A match means this item is already
        // worn, so the button offers Unequip; otherwise it offers Equip. For example, with
        // ItemType "Helmet", ItemID 4 and GameData.EquippedHelmet 4, the label becomes Unequip and
        // a click runs UIUnselectItem.
        if (ItemType == "Skin")
        {
            if (GameData.EquippedSkin != ItemID)
            {
                transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
                // RemoveAllListeners clears listeners added from script before the new one is
                // attached. Without it, calling UnlockItem twice would stack handlers so one click
                // runs several. Listeners assigned in the Inspector are persistent and are not
                // removed by this call.
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);
            }
            else if (GameData.EquippedSkin == ItemID)
            {
                transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UIUnselectItem);
            }
        }
        else if (ItemType == "Helmet")
        {
            if (GameData.EquippedHelmet != ItemID)
            {
                transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);
            }
            else if (GameData.EquippedHelmet == ItemID)
            {
                transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UIUnselectItem);
            }
        }
        else if (ItemType == "Weapon")
        {
            if (GameData.EquippedWeapon != ItemID)
            {
                transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);
            }
            else if (GameData.EquippedWeapon == ItemID)
            {
                transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UIUnselectItem);
            }
        }
        else if (ItemType == "Armor")
        {
            if (GameData.EquippedArmor != ItemID)
            {
                transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);
            }
            else if (GameData.EquippedArmor == ItemID)
            {
                transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UIUnselectItem);
            }
        }
        else if (ItemType == "Shoe")
        {
            if (GameData.EquippedShoes != ItemID)
            {
                transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);
            }
            else if (GameData.EquippedShoes == ItemID)
            {
                transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = true;
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UIUnselectItem);
            }
        }

        // Set after the button is configured, whichever type branch ran or if none did.
        ItemBought = true;
    }

    /// <summary>
    /// Equips this entry's item in its slot. Within a branch the order is fixed: find the previous
    /// holder from the old GameData value, overwrite and save the slot, update the player and icons
    /// from ItemID, then turn this entry's button into Unequip. Because ItemType holds a single
    /// string, at most one of the five independent if blocks runs. The shared tail at the end runs
    /// in every case, even for an unknown type.
    /// </summary>
    public void UISelectItem ()
    {
        if (ItemType == "Skin")
        {
            // Zero means the slot is empty, so there is no previous entry to reset. Otherwise the
            // previous item's entry is taken as the sibling at index ID minus one, which requires
            // sibling order to follow IDs starting at 1. For example, with EquippedSkin 3, the
            // entry at child index 2 gets its label set back to Equip and its runtime listeners
            // replaced.
            if (GameData.EquippedSkin != 0)
            {
                transform.parent.GetChild(GameData.EquippedSkin - 1).GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
                transform.parent.GetChild(GameData.EquippedSkin - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.parent.GetChild(GameData.EquippedSkin - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);
            }

            // This assignment must follow the block above, which reads the old value to locate the
            // entry to reset. Moving it earlier would make that lookup point at this entry
            // instead.
            GameData.EquippedSkin = ItemID;

            SaveData.SaveAllData();

            Player.GetComponent<PlayerData>().actualSkinID = ItemID;
            // Names are built from the skin's Slug. A Slug of S loads the sprite
            // "Sprites/Player/S_Idle00" from a Resources folder and plays the Animator state
            // "S_Idle" on layer 0 from normalized time 0. Each skin therefore needs both assets
            // under exactly those names.
            Player.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/Player/" + skinDatabaseScript.FetchSkinById(ItemID).Slug + "_Idle00");
            Player.GetComponent<Animator>().Play(skinDatabaseScript.FetchSkinById(ItemID).Slug + "_Idle", 0, 0.0f);

            // The avatar preview reads GameData.EquippedSkin, which at this point already equals
            // ItemID, so it shows the same skin as the Player object.
            GameObject.Find("UIAvatarSkin").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/Player/" + skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Slug + "_Idle00");
            GameObject.Find("UIAvatarSkin").GetComponent<Animator>().Play(skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Slug + "_Idle", 0, 0.0f);
            // Item icons load from "Sprites/Icons/Items/" plus the Slug plus "_Icon". Setting
            // preserveAspect keeps the sprite's proportions inside the icon's rectangle instead of
            // stretching it.
            GameObject.Find("UIEquippedSkinIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + skinDatabaseScript.FetchSkinById(ItemID).Slug + "_Icon");
            GameObject.Find("UIEquippedSkinIcon").GetComponent<Image>().preserveAspect = true;

            // This entry now holds the slot, so its button is switched to offer the reverse action
            // on the next click.
            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UIUnselectItem);

            CheckSkinBought();
        }

        if (ItemType == "Helmet")
        {
            // Follows the same sequence as the skin branch, but on the player it only sets
            // actualHelmetID with no sprite or animation change. It also asks UIPlayerData to
            // refresh the "Helmet" category before CheckHelmetBought runs.
            if (GameData.EquippedHelmet != 0)
            {
                transform.parent.GetChild(GameData.EquippedHelmet - 1).GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
                transform.parent.GetChild(GameData.EquippedHelmet - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.parent.GetChild(GameData.EquippedHelmet - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);
            }

            GameData.EquippedHelmet = ItemID;

            SaveData.SaveAllData();

            Player.GetComponent<PlayerData>().actualHelmetID = ItemID;

            GameObject.Find("UIEquippedHelmetIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + helmetDatabaseScript.FetchHelmetById(ItemID).Slug + "_Icon");
            GameObject.Find("UIEquippedHelmetIcon").GetComponent<Image>().preserveAspect = true;

            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UIUnselectItem);

            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Helmet");

            CheckHelmetBought();
        }

        if (ItemType == "Weapon")
        {
            // Mirrors the helmet branch, using the weapon slot, actualWeaponID, the
            // UIEquippedWeaponIcon object and the weapon database lookup.
            if (GameData.EquippedWeapon != 0)
            {
                transform.parent.GetChild(GameData.EquippedWeapon - 1).GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
                transform.parent.GetChild(GameData.EquippedWeapon - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.parent.GetChild(GameData.EquippedWeapon - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);
            }

            GameData.EquippedWeapon = ItemID;

            SaveData.SaveAllData();

            Player.GetComponent<PlayerData>().actualWeaponID = ItemID;

            GameObject.Find("UIEquippedWeaponIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(ItemID).Slug + "_Icon");
            GameObject.Find("UIEquippedWeaponIcon").GetComponent<Image>().preserveAspect = true;

            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UIUnselectItem);

            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Weapon");

            CheckWeaponBought();
        }

        if (ItemType == "Armor")
        {
            // Mirrors the helmet branch, using the armor slot, actualArmorID, the
            // UIEquippedArmorIcon object and the armor database lookup.
            if (GameData.EquippedArmor != 0)
            {
                transform.parent.GetChild(GameData.EquippedArmor - 1).GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
                transform.parent.GetChild(GameData.EquippedArmor - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.parent.GetChild(GameData.EquippedArmor - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);
            }

            GameData.EquippedArmor = ItemID;

            SaveData.SaveAllData();

            Player.GetComponent<PlayerData>().actualArmorID = ItemID;

            GameObject.Find("UIEquippedArmorIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + armorDatabaseScript.FetchArmorById(ItemID).Slug + "_Icon");
            GameObject.Find("UIEquippedArmorIcon").GetComponent<Image>().preserveAspect = true;

            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UIUnselectItem);

            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Armor");

            CheckArmorBought();
        }

        if (ItemType == "Shoe")
        {
            // Mirrors the helmet branch, using the EquippedShoes slot, actualShoeID, the
            // UIEquippedShoesIcon object and the shoe database lookup.
            if (GameData.EquippedShoes != 0)
            {
                transform.parent.GetChild(GameData.EquippedShoes - 1).GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
                transform.parent.GetChild(GameData.EquippedShoes - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
                transform.parent.GetChild(GameData.EquippedShoes - 1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);
            }

            GameData.EquippedShoes = ItemID;

            SaveData.SaveAllData();

            Player.GetComponent<PlayerData>().actualShoeID = ItemID;

            GameObject.Find("UIEquippedShoesIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + shoeDatabaseScript.FetchShoeById(ItemID).Slug + "_Icon");
            GameObject.Find("UIEquippedShoesIcon").GetComponent<Image>().preserveAspect = true;

            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Unequip";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UIUnselectItem);

            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Shoe");

            CheckShoeBought();
        }
        // GameObject.Find only returns active objects. If FXBuySound or UIDataObject is inactive
        // or absent, the following GetComponent call is made on null and throws a
        // NullReferenceException, and the remaining refresh calls are skipped.
        GameObject.Find("FXBuySound").GetComponent<AudioSource>().Play();
        // Both refresh calls run after the branch has written the new slot value to GameData, so
        // they see the item just equipped.
        GameObject.Find("UIDataObject").GetComponent<UIItemSelectionData>().GetActualEquipment();
        GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().SetData();
    }

    /// <summary>
    /// Clears the slot of this entry's type and resets its icon to a fixed default resource. It
    /// follows the same save, player, icon, button and refresh order as UISelectItem, including the
    /// shared tail. No sibling entry is touched here.
    /// </summary>
    public void UIUnselectItem ()
    {
        if (ItemType == "Skin")
        {
            // The skin slot is reset to 1 in GameData rather than 0, while actualSkinID on the
            // player becomes 0. A later UISelectItem on a skin therefore takes the EquippedSkin !=
            // 0 path and resets the entry at child index 0.
            GameData.EquippedSkin = 1;

            SaveData.SaveAllData();

            // Only the player's ID and the HUD icon change for the skin. The SpriteRenderer and
            // Animator on the Player object keep whatever they were last given.
            Player.GetComponent<PlayerData>().actualSkinID = 0;
            GameObject.Find("UIEquippedSkinIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/Player000_Icon");
            GameObject.Find("UIEquippedSkinIcon").GetComponent<Image>().preserveAspect = true;

            // Rebinding to UISelectItem lets the same button equip the item again without another
            // UnlockItem call.
            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);

            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Skin");

            CheckSkinBought();
        }

        if (ItemType == "Helmet")
        {
            // For helmet, weapon, armor and shoe, 0 marks the slot as empty. This matches the != 0
            // test UISelectItem uses before resetting a previous entry, so a later equip skips the
            // sibling lookup.
            GameData.EquippedHelmet = 0;

            SaveData.SaveAllData();

            Player.GetComponent<PlayerData>().actualHelmetID = 0;
            // Empty-slot icons use fixed resource names rather than a Slug lookup, so no database
            // call is made when unequipping.
            GameObject.Find("UIEquippedHelmetIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/Helmet000_Icon");
            GameObject.Find("UIEquippedHelmetIcon").GetComponent<Image>().preserveAspect = true;

            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);

            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Helmet");

            CheckHelmetBought();
        }

        if (ItemType == "Weapon")
        {
            // Same pattern as the helmet branch, with the weapon slot and Weapon000_Icon as the
            // empty-slot image.
            GameData.EquippedWeapon = 0;

            SaveData.SaveAllData();

            Player.GetComponent<PlayerData>().actualWeaponID = 0;
            GameObject.Find("UIEquippedWeaponIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/Weapon000_Icon");
            GameObject.Find("UIEquippedWeaponIcon").GetComponent<Image>().preserveAspect = true;

            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);

            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Weapon");

            CheckWeaponBought();
        }

        if (ItemType == "Armor")
        {
            // Same pattern as the helmet branch, with the armor slot and Armor000_Icon as the
            // empty-slot image.
            GameData.EquippedArmor = 0;

            SaveData.SaveAllData();

            Player.GetComponent<PlayerData>().actualArmorID = 0;
            GameObject.Find("UIEquippedArmorIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/Armor000_Icon");
            GameObject.Find("UIEquippedArmorIcon").GetComponent<Image>().preserveAspect = true;

            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);

            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Armor");

            CheckArmorBought();
        }

        if (ItemType == "Shoe")
        {
            // Same pattern as the helmet branch. The icon object is named UIEquippedShoesIcon and
            // the resource Shoes000_Icon, so both names must match the scene and asset folder
            // exactly.
            GameData.EquippedShoes = 0;

            SaveData.SaveAllData();

            Player.GetComponent<PlayerData>().actualShoeID = 0;
            GameObject.Find("UIEquippedShoesIcon").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/Shoes000_Icon");
            GameObject.Find("UIEquippedShoesIcon").GetComponent<Image>().preserveAspect = true;

            transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Equip";
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().onClick.AddListener(UISelectItem);

            GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Shoe");

            CheckShoeBought();
        }

        // Runs for every call, whichever branch applied. The same requirement holds: FXBuySound
        // and UIDataObject must be active for these lookups to succeed.
        GameObject.Find("FXBuySound").GetComponent<AudioSource>().Play();
        GameObject.Find("UIDataObject").GetComponent<UIItemSelectionData>().GetActualEquipment();
        GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().SetData();
    }
}
