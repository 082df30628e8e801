/*
 * Fills a shared armor-detail panel with the record of the armor whose id is in ItemID, then wires
 * that panel's five upgrade buttons back to this entry. UIArmorInfo reads every value through
 * armorDatabaseScript.FetchArmorById(ItemID) and writes the title, rarity color, icon and
 * description. It then writes the bonus and cost text of five upgrade rows, reaching each one only
 * by child index under the scene object named UIArmorInformation. The armor's UpgradeItem selects
 * one of four GameData counters for the owned counts, and the row icons come from a two-step
 * lookup through itemDatabaseScript and upgradeItemDatabaseScript. CheckArmorBought runs first and
 * UICheckItemsAmount runs last, around all of these writes.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;

public partial class UIItemEntryData : MonoBehaviour
{
    /// <summary>
    /// Precondition: the UIArmorInformation object must be active when this runs, because
    /// GameObject.Find only returns active objects. A null result makes the first .transform access
    /// throw and leaves the panel partly written. The panel's child order is part of the contract.
    /// Every path below is a chain of GetChild indexes, so reordering, inserting or removing
    /// children in the panel silently retargets these writes or breaks them. GetChild throws on an
    /// out-of-range index, and GetComponent returns null when the component type is absent.
    /// </summary>
    public void UIArmorInfo()
    {
        // Called before anything on the panel is touched, so whatever it sets on this entry is
        // already in place when the rows and buttons below are built.
        CheckArmorBought();
        // Zeroed at the start of every call, so this field never holds a value left over from a
        // previously shown armor while the panel is being filled.
        BonusSum = 0;

        // The Vector2 converts implicitly to a Vector3 with z 0, so the panel lands exactly on its
        // parent's local origin.
        GameObject.Find("UIArmorInformation").transform.localPosition = new Vector2(0.0f, 0.0f);
        // Child 0 of the panel is the title block, and its own child 0 carries the Text. Every
        // FetchArmorById call in this method passes the same ItemID, so all fields written below
        // describe one armor record.
        GameObject.Find("UIArmorInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().text = armorDatabaseScript.FetchArmorById(ItemID).Title;
        // The rarity checks are exact, case-sensitive string matches, so "Rare" or "rare " matches
        // none of the three branches. When no branch matches, the title Text keeps whatever color
        // it already had, which may be a color set by an earlier call for a different armor.
        if (armorDatabaseScript.FetchArmorById(ItemID).Rarity == "uncommon")
        {
            // Color32 takes 0–255 bytes per channel, so alpha 255 is fully opaque and this is
            // solid black.
            GameObject.Find("UIArmorInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(0, 0, 0, 255);
        }
        else if (armorDatabaseScript.FetchArmorById(ItemID).Rarity == "rare")
        {
            // Rare tint, given as 0–255 bytes per channel rather than the 0–1 floats that Color
            // uses.
            GameObject.Find("UIArmorInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(58, 165, 195, 255);
        }
        else if (armorDatabaseScript.FetchArmorById(ItemID).Rarity == "epic")
        {
            GameObject.Find("UIArmorInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(255, 247, 0, 255);
        }
        // The icon path is built from the armor's Slug. A Slug of, say, iron_helm resolves to
        // Sprites/Icons/Items/iron_helm_Icon inside a Resources folder. Resources.Load returns
        // null when no such sprite exists, and the Image is then left with no sprite.
        GameObject.Find("UIArmorInformation").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + armorDatabaseScript.FetchArmorById(ItemID).Slug + "_Icon");
        // Set after the sprite so the icon is fitted inside the Image rect without being
        // stretched, whatever the sprite's proportions.
        GameObject.Find("UIArmorInformation").transform.GetChild(1).GetComponent<Image>().preserveAspect = true;
        // Child 3 groups the description Text, at its child 0, with the bonus icon Image at child
        // 3 → 1 → 3 that is written just below.
        GameObject.Find("UIArmorInformation").transform.GetChild(3).GetChild(0).GetComponent<Text>().text = armorDatabaseScript.FetchArmorById(ItemID).Description;

        // The health icon goes into six places only when BonusValue is exactly "HealReduction".
        // For any other value none of these six Images changes, so each keeps the sprite it
        // started with or the one from the last armor that had this bonus.
        if (armorDatabaseScript.FetchArmorById(ItemID).BonusValue == "HealReduction")
        {
            // The first target is the icon beside the description, outside the upgrade rows. This
            // path, Sprites/Icons/HealthIcon, has no Items folder and no _Icon suffix, unlike the
            // item icon paths.
            GameObject.Find("UIArmorInformation").transform.GetChild(3).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/HealthIcon");
            // Each upgrade row sits at GetChild(5).GetChild(0).GetChild(k).GetChild(0), with k
            // running from 0 to 4. Inside a row, child 1 is the bonus block (Text at 1, icon at
            // 3), child 2 is the cost block (Text at 1, icon at 3), and child 3 is the buy Button.
            // This line and the four after it walk k = 0..4 to each row's bonus icon.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/HealthIcon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/HealthIcon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/HealthIcon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/HealthIcon");
            // k = 4, the last row, which completes the five bonus icons.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(1).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/HealthIcon");
        }
        // Bonus text is a literal plus sign followed by the value's ToString, so a
        // FirstUpgradeBonus of 5 reads "+5". Row k = 0 pairs with First, k = 1 with Second, and so
        // on up to k = 4 with Fifth. These five texts are written for every armor, before the
        // UpgradeItem branches.
        GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + armorDatabaseScript.FetchArmorById(ItemID).FirstUpgradeBonus.ToString();
        GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + armorDatabaseScript.FetchArmorById(ItemID).SecondUpgradeBonus.ToString();
        GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + armorDatabaseScript.FetchArmorById(ItemID).ThirdUpgradeBonus.ToString();
        GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + armorDatabaseScript.FetchArmorById(ItemID).FourthUpgradeBonus.ToString();
        // Fifth bonus text. GetChild(4) throws if the row container has fewer than five children,
        // so the panel must provide at least five rows.
        GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(1).GetChild(1).GetComponent<Text>().text = "+" + armorDatabaseScript.FetchArmorById(ItemID).FifthUpgradeBonus.ToString();


        // UpgradeItem selects one of four fixed ids, each tied to its own GameData counter: 501 to
        // Upgrade000Amount, 502 to Upgrade001Amount, 503 to Upgrade002Amount and 504 to
        // Upgrade003Amount. Apart from that pairing, the four branches are identical. Any other
        // UpgradeItem value skips the cost texts, cost icons and buttons entirely, so they keep
        // whatever a previous call wrote, including listeners bound then. Supporting another
        // upgrade item means adding a branch with its id and counter.
        if (armorDatabaseScript.FetchArmorById(ItemID).UpgradeItem == 501)
        {
            // Cost text reads "owned/required": with Upgrade000Amount at 7 and FirstUpgradeCost at
            // 10, it shows "7/10". The owned part is the raw GameData counter and is not capped at
            // the cost, so 12 owned against 10 reads "12/10".
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FirstUpgradeCost.ToString();
            // Two-step lookup: the item record for id 501 supplies a DatabaseID, and the
            // upgrade-item record with that DatabaseID supplies the Slug for the icon path. The id
            // passed to FetchItemById is the branch's own id, so the icon belongs to the same item
            // whose count is shown.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            // RemoveAllListeners clears only listeners added from script, not persistent ones set
            // in the Inspector. Clearing before adding keeps one script listener per button.
            // Without it, every fill of the panel would append another delegate, and a single
            // click would call UIBuyItemUpgrade once for each earlier fill.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // The anonymous delegate captures this entry, so a click acts on the entry that most
            // recently called UIArmorInfo. The argument is one-based while the row index is
            // zero-based: row k = 0 passes 1, and row k = 4 passes 5.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(1); });

            // Same five steps as the first row, with k = 1 and SecondUpgradeCost. From row to row
            // only the child index, the cost field and the upgrade number change.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).SecondUpgradeCost.ToString();
            // Each row has its own cost Image, so the same sprite is loaded and assigned five
            // times within a branch.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // The Button sits directly under the row as child 3, beside the cost block rather than
            // inside it. Each row's button is therefore cleared and rebound independently of the
            // others.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(2); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(3); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(4); });

            // Last row, k = 4, paired with FifthUpgradeCost and upgrade number 5.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade000Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(501).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            // After this line each of the five buttons holds exactly one script listener, numbered
            // 1 to 5, until the next fill clears them.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(5); });
        }
        else if (armorDatabaseScript.FetchArmorById(ItemID).UpgradeItem == 502)
        {
            // Same layout and steps as the 501 branch. Only the counter (Upgrade001Amount) and the
            // id passed to FetchItemById (502) differ.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FirstUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(1); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(2); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(3); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(4); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade001Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(502).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(5); });
        }
        else if (armorDatabaseScript.FetchArmorById(ItemID).UpgradeItem == 503)
        {
            // Same steps again, now pairing the Upgrade002Amount counter with id 503 for both the
            // cost text and the icon lookup.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FirstUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(1); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(2); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(3); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(4); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade002Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(503).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(5); });
        }
        else if (armorDatabaseScript.FetchArmorById(ItemID).UpgradeItem == 504)
        {
            // Final branch, pairing the Upgrade003Amount counter with id 504. The rows and upgrade
            // numbers are the same as in the other branches.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FirstUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(1); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).SecondUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(2); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).ThirdUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(3); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FourthUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(4); });

            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().text = GameData.Upgrade003Amount.ToString() + "/" + armorDatabaseScript.FetchArmorById(ItemID).FifthUpgradeCost.ToString();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + upgradeItemDatabaseScript.FetchUpgradeItemById(itemDatabaseScript.FetchItemById(504).DatabaseID).Slug + "_Icon");
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(3).GetComponent<Image>().preserveAspect = true;
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.RemoveAllListeners();
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().onClick.AddListener(delegate { UIBuyItemUpgrade(5); });
        }
        // Runs after every text, icon and button write this call makes. It is reached on every
        // path, including when UpgradeItem matched none of the four ids and the cost rows were
        // left untouched.
        UICheckItemsAmount();
    }
}
