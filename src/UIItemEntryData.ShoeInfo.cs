/*
 * Fills the shared shoe information panel with the data of the shoe this entry holds, and connects
 * the panel's five upgrade buttons to this entry. UIShoeInfo looks the shoe up by ItemID in the
 * shoe database and writes its title, rarity color, icon, description and bonus icons. It then
 * fills five upgrade rows, each with that tier's bonus and an owned-over-cost count. The shoe's
 * upgrade item id, one of 501 to 504, picks which GameData counter and which upgrade item icon the
 * rows show. Every widget is reached by a fixed chain of child indices under the object named
 * UIShoeInformation, so the order of that hierarchy is part of the contract. CheckShoeBought runs
 * first and UICheckItemsAmount runs last.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class UIItemEntryData : MonoBehaviour
{
    /// <summary>
    /// Redraws the panel for ItemID each time it is called. A field that is only set under a
    /// condition keeps whatever an earlier call wrote when that condition fails. In those cases the
    /// panel can still show values from the shoe displayed before.
    /// </summary>
    public void UIShoeInfo()
    {
        // Runs before anything is drawn, so whatever it does for this shoe happens before the
        // panel is filled and before UICheckItemsAmount runs at the end.
        CheckShoeBought();
        // BonusSum is cleared here and not set again in this method, so whatever later adds to it
        // starts from zero for this shoe rather than from the previous shoe's total.
        BonusSum = 0;
        // GameObject.Find searches the scene by name and returns only active objects, so the panel
        // must be active at this point. If it is not found, every later line throws a
        // NullReferenceException. The Vector2 converts to a Vector3 with z set to 0, which places
        // the panel at its parent's origin.
        GameObject.Find("UIShoeInformation").transform.localPosition = new Vector2(0f, 0f);
        // FetchShoeById(ItemID) is called again on almost every line that follows, so all of them
        // rely on it returning the same shoe for the same id for the whole call. The title Text is
        // the first child of panel child 0. If children are reordered in the hierarchy, these
        // index chains reach the wrong widget or throw on an out-of-range index.
        GameObject.Find("UIShoeInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().text = shoeDatabaseScript.FetchShoeById(ItemID).Title;

        // Rarity is compared as an exact, case-sensitive string. Only the three values tested here
        // change the title color. Any other value, including one with different casing, keeps the
        // color set by the previous call.
        if (shoeDatabaseScript.FetchShoeById(ItemID).Rarity == "uncommon")
        {
            // Color32 takes 0 to 255 per channel, and alpha 255 makes it fully opaque; this one is
            // black.
            GameObject.Find("UIShoeInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(0, 0, 0, 255);
        }
        else if (shoeDatabaseScript.FetchShoeById(ItemID).Rarity == "rare")
        {
            // Opaque blue-teal, with red 58, green 165 and blue 195.
            GameObject.Find("UIShoeInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(58, 165, 195, 255);
        }
        else if (shoeDatabaseScript.FetchShoeById(ItemID).Rarity == "epic")
        {
            // Opaque yellow: full red, green 247 and no blue.
            GameObject.Find("UIShoeInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(255, 247, 0, 255);
        }

        // The icon path is built from the shoe's Slug. For a Slug of trail the path is
        // Sprites/Icons/Items/trail_Icon, loaded from a Resources folder. Resources.Load returns
        // null when no sprite exists at that path, which leaves the Image without a sprite instead
        // of throwing.
        GameObject.Find("UIShoeInformation").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + shoeDatabaseScript.FetchShoeById(ItemID).Slug + "_Icon");
        // preserveAspect stops the icon from being stretched to the Image's rect. It is set on
        // every call because the same Image is reused for each shoe.
        GameObject.Find("UIShoeInformation").transform.GetChild(1).GetComponent<Image>().preserveAspect = true;

        // The description goes into the first child of panel child 3; the bonus icon set below
        // sits under the second child of that same group.
        GameObject.Find("UIShoeInformation").transform.GetChild(3).GetChild(0).GetComponent<Text>().text = shoeDatabaseScript.FetchShoeById(ItemID).Description;

        // Only the exact string GoldBonus swaps in the gold icon. With any other BonusValue, none
        // of the six icons in this block is touched, so they keep what an earlier call set.
        if (shoeDatabaseScript.FetchShoeById(ItemID).BonusValue == "GoldBonus")
        {
            // This is the bonus icon next to the description, at child 3 of the second child of
            // panel child 3.
            GameObject.Find("UIShoeInformation").transform.GetChild(3).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/GoldBonusIcon");

            // Panel child 5, then its child 0, holds the five upgrade rows in order, with tier n
            // at child n-1. Inside a row, child 0 then child 1 is the bonus area, whose child 3 is
            // its icon. This line sets row one, and the next four lines repeat it for rows two to
            // five.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/GoldBonusIcon");

            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/GoldBonusIcon");

            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/GoldBonusIcon");

            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/GoldBonusIcon");

            // This is row five. Each of these six lines calls Resources.Load again for the same
            // path rather than reusing one loaded sprite.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/GoldBonusIcon");
        }

        // The bonus text for row one is the tier's bonus with a plus sign in front, so a
        // FirstUpgradeBonus of 10 shows +10. The plus sign is always added, so a value of -10
        // would read +-10. This text is written for every shoe, unlike the bonus icon above.
        GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + shoeDatabaseScript.FetchShoeById(ItemID).FirstUpgradeBonus.ToString();
        GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + shoeDatabaseScript.FetchShoeById(ItemID).SecondUpgradeBonus.ToString();
        GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + shoeDatabaseScript.FetchShoeById(ItemID).ThirdUpgradeBonus.ToString();
        GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + shoeDatabaseScript.FetchShoeById(ItemID).FourthUpgradeBonus.ToString();
        // Rows two to five follow the same pattern using the Second to Fifth bonus fields. The row
        // index in each path is one less than the tier number.
        GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + shoeDatabaseScript.FetchShoeById(ItemID).FifthUpgradeBonus.ToString();

        // UpgradeItem picks the counter and icon for the cost side of the rows: 501 pairs with
        // GameData.Upgrade000Amount, 502 with Upgrade001Amount, 503 with Upgrade002Amount and 504
        // with Upgrade003Amount. Any other value matches no branch, so the cost texts, cost icons
        // and button listeners stay as the previous call left them.
        if (shoeDatabaseScript.FetchShoeById(ItemID).UpgradeItem == 501)
        {
            // The cost text reads owned amount, a slash, then tier cost: with 3 owned and a
            // FirstUpgradeCost of 5 it shows 3/5. The owned amount is read once here, so the text
            // does not change by itself if GameData changes while the panel stays open.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FirstUpgradeCost.ToString();
            // The icon lookup goes through two databases. Item 501 in the item database gives a
            // DatabaseID, which the upgrade item database resolves to the entry whose Slug names
            // the sprite. The id 501 is a literal that matches this branch; it is not read from
            // the shoe.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            // Each row's cost icon gets preserveAspect for the same reason as the main icon: these
            // Images are shared by every shoe shown.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            // RemoveAllListeners drops listeners added from script, not ones set up in the
            // Inspector. Without it, each showing of the panel would add another handler, and one
            // click would run UIBuyItemUpgrade once for every earlier showing.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // The lambda captures this entry and the tier number 1. After this call, the shared
            // button acts for whichever entry showed the panel last.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(1));
            // Row two repeats the row one steps using SecondUpgradeCost and tier 2. Rows three to
            // five follow with their own cost fields and tiers 3 to 5.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Row two's button passes 2. The tier number, not the row object, is what
            // UIBuyItemUpgrade receives to tell the tiers apart.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(2));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(3));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(4));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Row five's button passes 5, the highest tier this panel offers.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(5));
        }
        else if (shoeDatabaseScript.FetchShoeById(ItemID).UpgradeItem == 502)
        {
            // Same layout as the 501 branch; only the counter, Upgrade001Amount, and the item id
            // 502 differ.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FirstUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            // Listeners are cleared in this branch too. Switching between shoes with different
            // upgrade items therefore never leaves the other branch's handler on the button.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // In every branch the tier numbers 1 to 5 follow the row order, whichever upgrade item
            // is used.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(1));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(2));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(3));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(4));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(5));
        }
        else if (shoeDatabaseScript.FetchShoeById(ItemID).UpgradeItem == 503)
        {
            // This branch handles 503: the counter is Upgrade002Amount and the icon comes from
            // item 503.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FirstUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(1));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(2));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(3));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(4));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(5));
        }
        else if (shoeDatabaseScript.FetchShoeById(ItemID).UpgradeItem == 504)
        {
            // This branch handles 504, the last id tested: the counter is Upgrade003Amount and the
            // icon comes from item 504.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FirstUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(1));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(2));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(3));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(4));
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + shoeDatabaseScript.FetchShoeById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // This is the last button of the last branch. After the if chain, control reaches
            // UICheckItemsAmount whichever branch ran, or none.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => UIBuyItemUpgrade(5));
        }
        // Called on every path once all the fields and listeners above are set, including when
        // UpgradeItem matched no branch. It therefore sees the panel already filled for this shoe.
        UICheckItemsAmount();
    }
}
