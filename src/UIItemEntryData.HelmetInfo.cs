/*
 * Fills the single helmet information panel with the data of the helmet whose id is in ItemID,
 * then calls UICheckItemsAmount. UIHelmetInfo looks the helmet up through helmetDatabaseScript at
 * each step. It writes the title, rarity colour, icon, description and five upgrade rows into
 * fixed child positions under the scene object named UIHelmetInformation. It also rebinds each
 * row's buy button to UIBuyItemUpgrade with that row's number. The same panel object is reused for
 * every helmet, so any field a branch here does not write keeps what the previous call left in it.
 * Owned material counts come from static GameData fields, chosen by the helmet's UpgradeItem id.
 */
using LitJson;
using UnityEngine;
using UnityEngine.UI;

public partial class UIItemEntryData : MonoBehaviour
{
    /// <summary>
    /// Expects the panel to be active in the scene: GameObject.Find returns only active objects, so
    /// an inactive or renamed panel makes the first chained member access throw a
    /// NullReferenceException. Every child index is a fixed path, so reordering the panel's
    /// children changes which Text, Image or Button gets written. An index past a transform's child
    /// count throws.
    /// </summary>
    public void UIHelmetInfo()
    {
        // Runs before any panel field is written and before BonusSum is reset on the next line.
        CheckHelmetBought();
        // BonusSum starts every display at zero. Because the reset comes after CheckHelmetBought,
        // any value that call leaves in BonusSum does not survive into the rest of this method.
        BonusSum = 0;
        // Moves the panel to its parent's origin. The Vector2 converts to a Vector3 with z set to
        // 0, so any depth offset on the panel is cleared as well.
        GameObject.Find("UIHelmetInformation").transform.localPosition = new Vector2(0, 0);
        // Child 0 of the panel holds the title Text as its own child 0. Every step here repeats
        // FetchHelmetById, so all writes assume ItemID stays the same while this method runs.
        GameObject.Find("UIHelmetInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().text = helmetDatabaseScript.FetchHelmetById(ItemID).Title;
        // Rarity is matched with case-sensitive string equality: "uncommon" gives black, "rare"
        // gives (58, 165, 195) and "epic" gives (255, 247, 0), all fully opaque. Any other value,
        // such as "Rare" or null, matches no branch, and the title keeps the colour set for the
        // previously shown helmet.
        if (helmetDatabaseScript.FetchHelmetById(ItemID).Rarity == "uncommon")
            GameObject.Find("UIHelmetInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(0, 0, 0, 255);
        else if (helmetDatabaseScript.FetchHelmetById(ItemID).Rarity == "rare")
            GameObject.Find("UIHelmetInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(58, 165, 195, 255);
        else if (helmetDatabaseScript.FetchHelmetById(ItemID).Rarity == "epic")
            GameObject.Find("UIHelmetInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(255, 247, 0, 255);
        // The icon path is built from the helmet's Slug: a slug "abc" loads the sprite at
        // Sprites/Icons/Items/abc_Icon from a Resources folder. Resources.Load returns null when
        // no sprite exists at that path, and the Image's sprite is then set to null.
        GameObject.Find("UIHelmetInformation").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + helmetDatabaseScript.FetchHelmetById(ItemID).Slug + "_Icon");
        // preserveAspect keeps the icon's proportions when they differ from the Image rect,
        // instead of stretching it to fill the rect.
        GameObject.Find("UIHelmetInformation").transform.GetChild(1).GetComponent<Image>().preserveAspect = true;
        // Child 3 is the description block. Its child 0 takes the text, and its child 1 is the
        // bonus row, whose icon is at child 3 (used below).
        GameObject.Find("UIHelmetInformation").transform.GetChild(3).GetChild(0).GetComponent<Text>().text = helmetDatabaseScript.FetchHelmetById(ItemID).Description;
        // Only the exact string "Damage" swaps icons. For any other BonusValue none of the six
        // bonus icons is touched, so each keeps the sprite it already had, from the scene or from
        // an earlier helmet.
        if (helmetDatabaseScript.FetchHelmetById(ItemID).BonusValue == "Damage")
        {
            // Bonus icon of the description block, at child 3, child 1, child 3.
            GameObject.Find("UIHelmetInformation").transform.GetChild(3).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
            // Child 5, child 0 holds the five upgrade rows at indices 0 to 4. Inside a row, child
            // 0 is the content. Its child 1 is the bonus part, with text at 1 and icon at 3. Its
            // child 2 is the cost part, laid out the same way. Its child 3 is the buy button. The
            // next four lines repeat this icon write for rows 1 to 4.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/DamageIcon");
        }
        // The bonus text is a plus sign joined to the bonus value's ToString output, so a
        // FirstUpgradeBonus of 5 shows "+5". These five lines run for every helmet, whatever its
        // BonusValue or UpgradeItem.
        GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + helmetDatabaseScript.FetchHelmetById(ItemID).FirstUpgradeBonus.ToString();
        // Second row, at child index 1, shows SecondUpgradeBonus. Each row's bonus ordinal is one
        // more than its child index.
        GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + helmetDatabaseScript.FetchHelmetById(ItemID).SecondUpgradeBonus.ToString();
        GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + helmetDatabaseScript.FetchHelmetById(ItemID).ThirdUpgradeBonus.ToString();
        GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + helmetDatabaseScript.FetchHelmetById(ItemID).FourthUpgradeBonus.ToString();
        // Fifth row, at child index 4, shows FifthUpgradeBonus. This completes the bonus column
        // before the cost column is filled below.
        GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + helmetDatabaseScript.FetchHelmetById(ItemID).FifthUpgradeBonus.ToString();

        // UpgradeItem selects both the owned counter and the material icon: 501 pairs with
        // GameData.Upgrade000Amount, 502 with Upgrade001Amount, 503 with Upgrade002Amount and 504
        // with Upgrade003Amount. For any other value no branch runs, so cost texts, cost icons and
        // button listeners stay as the previous call left them.
        if (helmetDatabaseScript.FetchHelmetById(ItemID).UpgradeItem == 501)
        {
            // The cost text is the owned count, a slash, then this row's cost: 3 owned against a
            // FirstUpgradeCost of 10 reads "3/10". All five rows in a branch read the same owned
            // counter; only the cost differs from row to row.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FirstUpgradeCost.ToString();
            // The icon lookup goes through two databases. FetchItemById(501) gives an item whose
            // DatabaseID is the key for FetchUpgradeItemById. That upgrade item's Slug then builds
            // the same Sprites/Icons/Items/<slug>_Icon path used for the helmet icon.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            // Keeps the material icon's proportions inside the cost part's Image.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            // RemoveAllListeners clears the listeners added at runtime by earlier calls. Without
            // it, each opening of the panel would add one more listener, and a single click would
            // call UIBuyItemUpgrade once per past opening. Listeners set in the Inspector are
            // persistent and this call does not remove them.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // The lambda captures this component instance and the constant 1. A later click calls
            // UIBuyItemUpgrade(1) on the entry that most recently ran UIHelmetInfo, since that
            // call replaced the listener.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(1); });
            // Row 2 repeats row 1's four steps with SecondUpgradeCost and argument 2. Rows 3 to 5
            // follow the same pattern, with row n bound to UIBuyItemUpgrade(n).
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(2); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(3); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(4); });
            // Fifth row, at child index 4, compares the same owned counter against
            // FifthUpgradeCost.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Argument 5 matches the fifth row at child index 4. The button number is one more
            // than the row's child index in every branch.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(5); });
        }
        else if (helmetDatabaseScript.FetchHelmetById(ItemID).UpgradeItem == 502)
        {
            // Same layout as the 501 branch, but the owned count comes from Upgrade001Amount, so a
            // count of 0 against a FirstUpgradeCost of 4 reads "0/4".
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FirstUpgradeCost.ToString();
            // The material icon comes from item 502 through the same item-to-upgrade-item lookup.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            // Clears this row's runtime listeners before rebinding, as in the 501 branch, so no
            // listener from an earlier helmet survives.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Row 1 calls UIBuyItemUpgrade(1) here too; only the counter and icon differ from the
            // 501 branch.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(1); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(2); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(3); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(4); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Last row of the 502 branch is bound to UIBuyItemUpgrade(5), matching the other
            // branches.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(5); });
        }
        else if (helmetDatabaseScript.FetchHelmetById(ItemID).UpgradeItem == 503)
        {
            // For 503 the counter is Upgrade002Amount; the texts, icons and buttons follow the
            // earlier branches.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FirstUpgradeCost.ToString();
            // The material icon comes from item 503 through the same two-database lookup.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // The listener is cleared on the line before, so after this line the button holds
            // exactly one runtime listener.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(1); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(2); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(3); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(4); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // Fifth row of the 503 branch is bound to UIBuyItemUpgrade(5).
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(5); });
        }
        else if (helmetDatabaseScript.FetchHelmetById(ItemID).UpgradeItem == 504)
        {
            // For 504 the counter is Upgrade003Amount, the last of the four counters read here. An
            // UpgradeItem such as 505 or 500 matches none of the branches.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FirstUpgradeCost.ToString();
            // The material icon comes from item 504 through the same lookup as the other branches.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(1); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(2); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(3); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(4); });
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + helmetDatabaseScript.FetchHelmetById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // After this line, each of the five row buttons holds one runtime listener set by this
            // call.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(() => { UIBuyItemUpgrade(5); });
        }
        // Runs last, after every text, icon and listener above is in place, whether one of the
        // four UpgradeItem branches ran or none did.
        UICheckItemsAmount();
    }
}
