/*
 * Fills the weapon information panel for the weapon whose id is in ItemID, reading every value
 * from weaponDatabaseScript.FetchWeaponById and writing it into UI components reached by fixed
 * child indices under the scene object named UIWeaponInformation. The work runs top to bottom.
 * CheckWeaponBought runs and BonusSum is reset first. The header comes next: title, rarity color,
 * icon and description. Last come five upgrade rows, each showing a bonus, the owned count of one
 * upgrade material against that row's cost, the material's icon and a buy button. The material is
 * chosen by the weapon's UpgradeItem id, 501 to 504, each tied to its own GameData counter, and
 * UICheckItemsAmount is called after everything is written.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class UIItemEntryData : MonoBehaviour {

    /// <summary>
    /// Rewrites the panel's fields on every call, so it can be run again for another ItemID. The
    /// panel's child order is a hard dependency: adding, removing or reordering a child under
    /// UIWeaponInformation shifts the GetChild indices below. The code then either writes to the
    /// wrong element or throws, because GetChild rejects an out-of-range index and GetComponent
    /// returns null when the component is absent.
    /// </summary>
    public void UIWeaponInfo()
    {
        // Runs before anything on the panel is written, so whatever it sets up is already in place
        // when the header and rows are filled.
        CheckWeaponBought();
        // BonusSum is set back to 0 on each call and is not otherwise touched in this method.
        BonusSum = 0;

        // GameObject.Find only returns active objects, so the panel must be active in the scene
        // when this runs; otherwise this and every later line throws a NullReferenceException. The
        // Vector2 converts implicitly to a Vector3 with z set to 0, which puts the panel at its
        // parent's origin.
        GameObject.Find("UIWeaponInformation").transform.localPosition = new Vector2(0, 0);
        // Child 0 / child 0 is the title Text. FetchWeaponById is called again on this and every
        // later line instead of being stored, so all reads assume ItemID stays the same for the
        // whole call.
        GameObject.Find("UIWeaponInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().text = weaponDatabaseScript.FetchWeaponById(ItemID).Title;
        // Rarity is matched by exact, case-sensitive string comparison. Only uncommon, rare and
        // epic set a color; any other value, including a differently cased one, leaves the title
        // with whatever color it already had from an earlier call or the scene setup.
        if (weaponDatabaseScript.FetchWeaponById(ItemID).Rarity == "uncommon")
        {
            // Opaque black, RGBA 0, 0, 0, 255.
            GameObject.Find("UIWeaponInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(0, 0, 0, 255);
        }
        else if (weaponDatabaseScript.FetchWeaponById(ItemID).Rarity == "rare")
        {
            // RGB 58, 165, 195 at full alpha, a blue tone.
            GameObject.Find("UIWeaponInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(58, 165, 195, 255);
        }
        else if(weaponDatabaseScript.FetchWeaponById(ItemID).Rarity == "epic")
        {
            // RGB 255, 247, 0 at full alpha, a yellow tone.
            GameObject.Find("UIWeaponInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(255, 247, 0, 255);
        }
        // The icon path is built from the weapon's Slug, so a slug of sword loads
        // Sprites/Icons/Items/sword_Icon from a Resources folder. Resources.Load returns null when
        // no sprite exists at that path, which leaves the Image empty instead of throwing.
        GameObject.Find("UIWeaponInformation").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + weaponDatabaseScript.FetchWeaponById(ItemID).Slug + "_Icon");
        // preserveAspect fits the sprite inside the Image rect at its own width-to-height ratio
        // instead of stretching it.
        GameObject.Find("UIWeaponInformation").transform.GetChild(1).GetComponent<Image>().preserveAspect = true;
        // Child 3 / child 0 holds the description text; its sibling child 3 / child 1 / child 3 is
        // the bonus-type icon set below.
        GameObject.Find("UIWeaponInformation").transform.GetChild(3).GetChild(0).GetComponent<Text>().text = weaponDatabaseScript.FetchWeaponById(ItemID).Description;
        // Exact string match on BonusValue. Only Damage swaps icons, so for any other bonus type
        // all six icon Images keep the sprites they already had.
        if(weaponDatabaseScript.FetchWeaponById(ItemID).BonusValue == "Damage")
        {
            // Header icon next to the description.
            GameObject.Find("UIWeaponInformation").transform.GetChild(3).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
            // Child 5 / child 0 holds the five upgrade rows at indices 0 to 4. Inside each row,
            // child 0 / child 1 / child 3 is that row's bonus icon, so this line and the four
            // after it give every row the same damage sprite.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
            // Row index 4 is the fifth and last row; the hierarchy must contain all five rows or
            // GetChild throws here.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
        }
        // Bonus texts are written for all five rows whatever the bonus type or UpgradeItem. A plus
        // sign is put in front of the database value, so a FirstUpgradeBonus of 5 shows +5. In a
        // row, child 0 / child 1 / child 1 is the bonus Text beside the icon set above.
        GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + weaponDatabaseScript.FetchWeaponById(ItemID).FirstUpgradeBonus;
        // Second row, SecondUpgradeBonus, same child path with row index 1.
        GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + weaponDatabaseScript.FetchWeaponById(ItemID).SecondUpgradeBonus;
        // Third row, ThirdUpgradeBonus, row index 2.
        GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + weaponDatabaseScript.FetchWeaponById(ItemID).ThirdUpgradeBonus;
        // Fourth row, FourthUpgradeBonus, row index 3.
        GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + weaponDatabaseScript.FetchWeaponById(ItemID).FourthUpgradeBonus;
        // Fifth row, FifthUpgradeBonus, row index 4.
        GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + weaponDatabaseScript.FetchWeaponById(ItemID).FifthUpgradeBonus;

        // UpgradeItem picks which upgrade material the rows are priced in. The four branches
        // differ only in the id passed to FetchItemById (501 to 504) and in the GameData counter
        // read (Upgrade000Amount to Upgrade003Amount); the child paths and button wiring are the
        // same. An UpgradeItem outside 501 to 504 matches no branch, so cost texts, material icons
        // and button listeners keep what they held before.
        if (weaponDatabaseScript.FetchWeaponById(ItemID).UpgradeItem == 501)
        {
            // In each row, child 0 / child 2 / child 1 is the count Text, written as owned over
            // cost. With Upgrade000Amount at 3 and FirstUpgradeCost at 10 it reads 3/10. The owned
            // count is read only when this method runs, so the text stays as written until the
            // method runs again.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FirstUpgradeCost;
            // The icon takes two lookups. FetchItemById(501) gives the general item, and its
            // DatabaseID is passed to FetchUpgradeItemById; that upgrade item's Slug names the
            // sprite. For example, a slug of ore would load Sprites/Icons/Items/ore_Icon.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            // Child 0 / child 2 / child 3 is the material icon; its aspect is kept like the weapon
            // icon's.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            // Child 0 / child 3 is the row's buy Button. RemoveAllListeners clears listeners added
            // from script by earlier calls, but not ones set up in the Inspector. Without it, each
            // reopening would add one more listener, and a single click would call
            // UIBuyItemUpgrade once per earlier call.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // The lambda captures the constant 1 and this component, so a click calls
            // UIBuyItemUpgrade(1) on this UIItemEntryData instance. Only the row number is passed,
            // never the weapon or material.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(1));

            // Row 2 uses SecondUpgradeCost. Every row in the branch shows the same
            // Upgrade000Amount; only the cost after the slash changes.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).SecondUpgradeCost;
            // Same material icon as row 1, looked up again through item 501.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Row 2's button passes 2, after its old script listeners are removed.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(2));

            // Row 3 uses ThirdUpgradeCost against the same owned count.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).ThirdUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Row 3's button passes 3.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(3));

            // Row 4 uses FourthUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FourthUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Row 4's button passes 4.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(4));

            // Row 5 uses FifthUpgradeCost, the last cost in the branch.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FifthUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Row 5's button passes 5. This ends the 501 branch; the next three follow the same
            // pattern.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(5));
        }
        else if (weaponDatabaseScript.FetchWeaponById(ItemID).UpgradeItem == 502)
        {
            // Branch for UpgradeItem 502. The layout matches the 501 branch, but the owned count
            // comes from Upgrade001Amount, so a count of 7 with SecondUpgradeCost 12 would read
            // 7/12 in row 2.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FirstUpgradeCost;
            // Item 502's DatabaseID selects the upgrade item whose Slug names this icon.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            // Listeners are cleared before each rewire here as well, so switching from a weapon
            // priced in 501 to one priced in 502 does not leave the old listeners on the buttons.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Row numbers 1 to 5 passed to UIBuyItemUpgrade do not depend on which material branch
            // ran.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(1));

            // Row 2 for material 502, SecondUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).SecondUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(2));

            // Row 3 for material 502, ThirdUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).ThirdUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(3));

            // Row 4 for material 502, FourthUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FourthUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(4));

            // Row 5 for material 502, FifthUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FifthUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Last button of the 502 branch; it passes 5.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(5));
        }
        else if (weaponDatabaseScript.FetchWeaponById(ItemID).UpgradeItem == 503)
        {
            // Branch for UpgradeItem 503. The owned count comes from Upgrade002Amount and the icon
            // from item 503; the child paths match the other branches.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FirstUpgradeCost;
            // Item 503 is turned into an upgrade item through its DatabaseID before its Slug is
            // read.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Row 1's button passes 1, after its old script listeners are removed.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(1));

            // Row 2 for material 503, SecondUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).SecondUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(2));

            // Row 3 for material 503, ThirdUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).ThirdUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(3));

            // Row 4 for material 503, FourthUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FourthUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(4));

            // Row 5 for material 503, FifthUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FifthUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Last button of the 503 branch; it passes 5.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(5));
        }
        else if (weaponDatabaseScript.FetchWeaponById(ItemID).UpgradeItem == 504)
        {
            // Branch for UpgradeItem 504, the last id handled. The owned count comes from
            // Upgrade003Amount and the icon from item 504.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FirstUpgradeCost;
            // Item 504's DatabaseID selects the upgrade item whose Slug names this icon.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Row 1's button passes 1.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(1));

            // Row 2 for material 504, SecondUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).SecondUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(2));

            // Row 3 for material 504, ThirdUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).ThirdUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(3));

            // Row 4 for material 504, FourthUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FourthUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(4));

            // Row 5 for material 504, FifthUpgradeCost.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + weaponDatabaseScript.FetchWeaponById(ItemID).FifthUpgradeCost;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Last button of the 504 branch; it passes 5, like row 5 in every branch.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(5));
        }
        // Runs once at the end, after the header, bonuses, costs, icons and buttons have all been
        // written. It also runs when UpgradeItem matched none of the four branches.
        UICheckItemsAmount();
    }
}
