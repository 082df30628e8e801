/*
 * Works out which of five upgrade tiers the current item's upgrade material can pay for, and shows
 * the answer on that item type's information panel. The item's record is looked up by ItemID in
 * one of four databases, chosen by ItemType. The record's UpgradeItem value picks which GameData
 * stock counter is compared against the record's five tier costs. Each tier's result is written
 * three ways: whether the tier button can be clicked, the tint of its price label, and one of the
 * fields Upgrade1Buyable to Upgrade5Buyable. UISetItemUpgrade is called last, after every widget
 * and flag for the matched branch has been written.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class UIItemEntryData : MonoBehaviour {
    /// <summary>
    /// Takes no arguments and returns nothing. It reads ItemType, ItemID and the shared GameData
    /// counters, and writes five boolean fields plus widgets in the scene. The four ItemType tests
    /// are separate if statements, but they compare one string by exact, case-sensitive equality
    /// against four different literals, so at most one block runs per call. A value such as
    /// "helmet" or "Boots" skips every block and goes straight to UISetItemUpgrade, leaving all
    /// five flags as an earlier call left them.
    /// </summary>
    public void UICheckItemsAmount() {
        // Helmet path. The record comes from helmetDatabaseScript and the widgets sit under the
        // scene object named UIHelmetInformation. The record's UpgradeItem chooses the counter:
        // 501 uses Upgrade000Amount, 502 uses Upgrade001Amount, 503 uses Upgrade002Amount and 504
        // uses Upgrade003Amount. Any other value matches none of the four branches, so no helmet
        // widget is touched and the flags keep their earlier values.
        if (ItemType == "Helmet") {
            // FetchHelmetById is called afresh for each branch test and each cost read, always
            // with the same ItemID. The branch chosen here fixes which counter is used for all
            // five tier checks that follow.
            if (helmetDatabaseScript.FetchHelmetById(ItemID).UpgradeItem == 501) {
                // Tier 1 check. The test is strict less-than, so owning exactly the cost counts as
                // affordable. With Upgrade000Amount 10 and FirstUpgradeCost 10, the else branch
                // runs and the tier is enabled; with 9 against 10, it is disabled. Each tier is
                // compared with the whole stock on its own and costs are never added up, so a
                // stock of 10 with costs 4 and 8 marks both tiers buyable.
                if (GameData.Upgrade000Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FirstUpgradeCost) {
                    // The button is reached from the panel root by taking child 5, then child 0,
                    // then the tier row (index 0 for tier 1, up to 4 for tier 5), then child 0,
                    // then child 3, which must carry a Button. GameObject.Find returns only active
                    // objects. If the panel is inactive or renamed, this chain throws a
                    // NullReferenceException before the flag below is set. A child index that does
                    // not exist makes GetChild throw instead.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    // In the same tier row, child 0 then child 2 then child 1 holds the price
                    // Text. The tint 246, 178, 178 at full alpha shows that the stock is short of
                    // this tier's cost. The indices are fixed, so reordering the panel's children
                    // in the scene changes what they reach; the layout and this code have to
                    // change together.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    // The flag records the same answer as the button, so later code can ask
                    // whether tier 1 is affordable without reading the UI. It is assigned in both
                    // branches, so after any matched branch it reflects the current stock.
                    Upgrade1Buyable = false;
                }
                else {
                    // Affordable case. The button is switched back on because an earlier call, for
                    // another item or a lower stock, may have disabled it. Without this write, the
                    // button would stay unclickable after the player gathers enough material.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    // Resets the price label to opaque white, undoing any red tint an earlier
                    // check put on this same Text.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    // Written together with the widgets, so once this check finishes the flag and
                    // the button never disagree for tier 1.
                    Upgrade1Buyable = true;
                }

                // Tier 2 uses row index 1 under child 5 then child 0. The button and label sit at
                // the same offsets inside the row as in tier 1. Example: stock 25 and
                // SecondUpgradeCost 30 gives 25 < 30, so the button is disabled, the label turns
                // red and Upgrade2Buyable becomes false.
                if (GameData.Upgrade000Amount < helmetDatabaseScript.FetchHelmetById(ItemID).SecondUpgradeCost) {
                    // Only the third GetChild index differs from tier 1 (1 instead of 0); the rest
                    // of the path selects the same button slot inside the row.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    // The label path inside the row matches tier 1, so every tier row needs the
                    // same inner layout: a text group at child 2 with the price Text at its child
                    // 1.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    // Set in step with the button, so Upgrade2Buyable is false exactly when the
                    // tier 2 button has been made non-interactable.
                    Upgrade2Buyable = false;
                }
                else {
                    // Re-enabling here matters when the same panel shows one item after another: a
                    // row disabled for an item with a high cost must open again when an item with
                    // a lower cost is shown.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Tier 3, row index 2. Nothing assumes costs rise from tier to tier. If
                // ThirdUpgradeCost were below SecondUpgradeCost, tier 3 could be enabled while
                // tier 2 is disabled.
                if (GameData.Upgrade000Amount < helmetDatabaseScript.FetchHelmetById(ItemID).ThirdUpgradeCost) {
                    // Example: stock 40 and ThirdUpgradeCost 45 gives 40 < 45, so this row's
                    // button stops taking clicks.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    // Example: stock 45 and ThirdUpgradeCost 45 gives 45 < 45, which is false, so
                    // execution lands here and the row is enabled.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Tier 4, row index 3. The same stock value is compared again because this method
                // only reads amounts and never subtracts anything, so every tier sees the
                // unchanged total.
                if (GameData.Upgrade000Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FourthUpgradeCost) {
                    // Row index 3 is the fourth child of the tier container, so the container must
                    // hold at least four rows for this path to resolve.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    // Enabling tier 4 does not depend on tiers 1 to 3. Each tier's result depends
                    // only on its own cost and the shared stock.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Tier 5, row index 4, the last row this method touches. Any rows past index 4
                // under the same parent are never changed here.
                if (GameData.Upgrade000Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FifthUpgradeCost) {
                    // Example: stock 100 and FifthUpgradeCost 150 gives 100 < 150, so the tier 5
                    // button is disabled.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    // When the stock covers the largest of the five costs, all five tiers take
                    // this else path and every flag ends up true.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (helmetDatabaseScript.FetchHelmetById(ItemID).UpgradeItem == 502) {
                // UpgradeItem is 502. The five tier checks are the same and use the same rows of
                // UIHelmetInformation, but the stock comes from GameData.Upgrade001Amount.
                // Example: Upgrade001Amount 0 with a positive FirstUpgradeCost disables tier 1; a
                // cost of 0 would enable it, since 0 < 0 is false.
                if (GameData.Upgrade001Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FirstUpgradeCost) {
                    // Only the interactable state changes. The button keeps its position and
                    // listeners, so the row stays visible but cannot be clicked.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    // Stock from the 502 counter meets the tier 1 cost, so the first row is
                    // enabled, its label turns white and Upgrade1Buyable is set.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Tier 2 for the 502 material. Only the counter differs from the 501 branch. The
                // Transform paths and colours are the same, so a layout change to
                // UIHelmetInformation must be matched in every branch that names it.
                if (GameData.Upgrade001Amount < helmetDatabaseScript.FetchHelmetById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Tier 3 row, index 2, judged on Upgrade001Amount against ThirdUpgradeCost. With
                // 12 in stock and a cost of 15, 12 < 15 holds and the row is disabled.
                if (GameData.Upgrade001Amount < helmetDatabaseScript.FetchHelmetById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // GameObject.Find searches the scene by name on every call, twice per tier here.
                // If several active objects share the name, whichever one Find returns receives
                // the changes.
                if (GameData.Upgrade001Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Tier 5 for 502. After this check the helmet block ends. The weapon, armor and
                // shoe tests each compare ItemType again, and none of them can also match
                // "Helmet".
                if (GameData.Upgrade001Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (helmetDatabaseScript.FetchHelmetById(ItemID).UpgradeItem == 503) {
                // UpgradeItem is 503, so the stock comes from GameData.Upgrade002Amount. Every
                // branch uses the same pairing between the two numbering schemes: item value 50n
                // goes with counter 00(n-1), so 503 goes with Upgrade002Amount.
                if (GameData.Upgrade002Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FirstUpgradeCost) {
                    // Same disable step as the other branches, but the stock here is the 503
                    // material's counter.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    // Reached once Upgrade002Amount is at least FirstUpgradeCost. For example, 7
                    // against 7 enables the row.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Tier 2 for 503. The check is repeated in full here rather than shared with the
                // 501 and 502 branches, so a change to the tier rule has to be copied into every
                // branch and every item type.
                if (GameData.Upgrade002Amount < helmetDatabaseScript.FetchHelmetById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Tier 3 for 503, row index 2. Example: Upgrade002Amount 3 and ThirdUpgradeCost 20
                // gives a disabled row and Upgrade3Buyable false.
                if (GameData.Upgrade002Amount < helmetDatabaseScript.FetchHelmetById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Tier 4 for 503, row index 3. The outcome depends only on this tier's cost and
                // the 503 counter; the other counters are ignored in this branch, whatever they
                // hold.
                if (GameData.Upgrade002Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Tier 5 for 503. If the stock is below FirstUpgradeCost but at least
                // FifthUpgradeCost, tier 5 is enabled while tier 1 is not, because each tier is
                // judged on its own.
                if (GameData.Upgrade002Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (helmetDatabaseScript.FetchHelmetById(ItemID).UpgradeItem == 504) {
                // UpgradeItem is 504, the last value handled; the stock comes from
                // GameData.Upgrade003Amount. A helmet whose UpgradeItem falls outside 501 to 504
                // leaves the panel exactly as it was.
                if (GameData.Upgrade003Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FirstUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    // Tier 1 enabled from the 504 counter, for example Upgrade003Amount 60 against
                    // a cost of 50.
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Tier 2 for 504, row index 1, with the same button and label offsets as every
                // other branch.
                if (GameData.Upgrade003Amount < helmetDatabaseScript.FetchHelmetById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Tier 3 for 504. Example: stock 8 and cost 8 gives 8 < 8, which is false, so the
                // row is enabled and Upgrade3Buyable becomes true.
                if (GameData.Upgrade003Amount < helmetDatabaseScript.FetchHelmetById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Tier 4 for 504, row index 3, compared against FourthUpgradeCost from the same
                // helmet record.
                if (GameData.Upgrade003Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Tier 5 for 504. This is the last helmet check; the method then falls through to
                // the weapon test, which fails for a helmet.
                if (GameData.Upgrade003Amount < helmetDatabaseScript.FetchHelmetById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
        }

        // Weapon path. The record comes from weaponDatabaseScript.FetchWeaponById and the widgets
        // sit under the object named UIWeaponInformation. Inside that panel the layout expected is
        // the helmet one: child 5, child 0, the tier row, then button at child 0 then child 3 and
        // label at child 0 then child 2 then child 1. The same four UpgradeItem values choose the
        // counter.
        if (ItemType == "Weapon") {
            // 501 selects GameData.Upgrade000Amount for every weapon tier check in this branch.
            if (weaponDatabaseScript.FetchWeaponById(ItemID).UpgradeItem == 501) {
                // Weapon tier 1. Example: Upgrade000Amount 14 and FirstUpgradeCost 20 gives 14 <
                // 20, so the row is disabled.
                if (GameData.Upgrade000Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FirstUpgradeCost) {
                    // Same path shape as the helmet panel but rooted at UIWeaponInformation. If
                    // that object is missing or inactive, Find returns null and this line throws.
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    // Red price tint for a weapon tier the player cannot afford yet.
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    // The flags are shared by all item types. Showing a weapon overwrites the
                    // values a helmet check stored earlier.
                    Upgrade1Buyable = false;
                }
                else {
                    // Affordable weapon tier 1: the button is switched back on and, on the next
                    // line, the label returns to white.
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Weapon tier 2 on the 501 counter. Example: stock 30 and SecondUpgradeCost 30
                // gives an enabled row, since equality passes.
                if (GameData.Upgrade000Amount < weaponDatabaseScript.FetchWeaponById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Weapon tier 3, row index 2, compared with ThirdUpgradeCost from the weapon
                // record rather than any helmet cost.
                if (GameData.Upgrade000Amount < weaponDatabaseScript.FetchWeaponById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Weapon tier 4, row index 3. The stock was not reduced by the tier 1 to 3 checks,
                // so it is the same value compared here.
                if (GameData.Upgrade000Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Weapon tier 5, row index 4. This finishes the 501 weapon branch.
                if (GameData.Upgrade000Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (weaponDatabaseScript.FetchWeaponById(ItemID).UpgradeItem == 502) {
                // Weapon with UpgradeItem 502 uses GameData.Upgrade001Amount. Example:
                // Upgrade001Amount 5 and FirstUpgradeCost 6 gives a disabled tier 1.
                if (GameData.Upgrade001Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FirstUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Weapon tier 2 on the 502 counter, row index 1.
                if (GameData.Upgrade001Amount < weaponDatabaseScript.FetchWeaponById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Weapon tier 3 on the 502 counter. With costs 10, 20 and 30 for tiers 1 to 3 and
                // a stock of 25, tiers 1 and 2 are enabled and tier 3 is disabled.
                if (GameData.Upgrade001Amount < weaponDatabaseScript.FetchWeaponById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Weapon tier 4 on the 502 counter, row index 3.
                if (GameData.Upgrade001Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Weapon tier 5 on the 502 counter, the last row of this branch.
                if (GameData.Upgrade001Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (weaponDatabaseScript.FetchWeaponById(ItemID).UpgradeItem == 503) {
                // Weapon with UpgradeItem 503 uses GameData.Upgrade002Amount for all five tiers.
                if (GameData.Upgrade002Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FirstUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Weapon tier 2 on the 503 counter. Example: stock 0 and cost 1 gives a disabled
                // row.
                if (GameData.Upgrade002Amount < weaponDatabaseScript.FetchWeaponById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Weapon tier 3 on the 503 counter, row index 2.
                if (GameData.Upgrade002Amount < weaponDatabaseScript.FetchWeaponById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Weapon tier 4 on the 503 counter, row index 3.
                if (GameData.Upgrade002Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Weapon tier 5 on the 503 counter; the weapon checks for this material end here.
                if (GameData.Upgrade002Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (weaponDatabaseScript.FetchWeaponById(ItemID).UpgradeItem == 504) {
                // Weapon with UpgradeItem 504 uses GameData.Upgrade003Amount. A weapon with any
                // other UpgradeItem leaves UIWeaponInformation and the flags as they were.
                if (GameData.Upgrade003Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FirstUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Weapon tier 2 on the 504 counter. Example: stock 90 and SecondUpgradeCost 75
                // gives an enabled row.
                if (GameData.Upgrade003Amount < weaponDatabaseScript.FetchWeaponById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Weapon tier 3 on the 504 counter, row index 2.
                if (GameData.Upgrade003Amount < weaponDatabaseScript.FetchWeaponById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Weapon tier 4 on the 504 counter, row index 3.
                if (GameData.Upgrade003Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Weapon tier 5 on the 504 counter. After this the weapon block ends and the armor
                // and shoe tests fail for a weapon.
                if (GameData.Upgrade003Amount < weaponDatabaseScript.FetchWeaponById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
        }

        // Armor path. The record comes from armorDatabaseScript.FetchArmorById and the widgets sit
        // under UIArmorInformation, with the same child layout as the other panels. UpgradeItem
        // 501 to 504 again maps to the counters Upgrade000Amount to Upgrade003Amount.
        if (ItemType == "Armor") {
            // 501 selects Upgrade000Amount, the same counter helmets and weapons with 501 use, so
            // items of different types that name the same material read one shared stock.
            if (armorDatabaseScript.FetchArmorById(ItemID).UpgradeItem == 501) {
                // Armor tier 1. Example: Upgrade000Amount 2 and FirstUpgradeCost 3 gives 2 < 3, so
                // the row is disabled.
                if (GameData.Upgrade000Amount < armorDatabaseScript.FetchArmorById(ItemID).FirstUpgradeCost) {
                    // The Button must sit at child 3 inside the row's child 0 on the armor panel
                    // too; a different layout would make GetChild throw or reach a different
                    // object.
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    // Affordable armor tier 1: the button is switched back on and the label
                    // returns to white.
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Armor tier 2 on the 501 counter, row index 1.
                if (GameData.Upgrade000Amount < armorDatabaseScript.FetchArmorById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Armor tier 3 on the 501 counter. Example: stock 18 and ThirdUpgradeCost 18 gives
                // an enabled row.
                if (GameData.Upgrade000Amount < armorDatabaseScript.FetchArmorById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Armor tier 4 on the 501 counter, row index 3.
                if (GameData.Upgrade000Amount < armorDatabaseScript.FetchArmorById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Armor tier 5 on the 501 counter, row index 4.
                if (GameData.Upgrade000Amount < armorDatabaseScript.FetchArmorById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (armorDatabaseScript.FetchArmorById(ItemID).UpgradeItem == 502) {
                // Armor with UpgradeItem 502 uses GameData.Upgrade001Amount for all five tiers.
                if (GameData.Upgrade001Amount < armorDatabaseScript.FetchArmorById(ItemID).FirstUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Armor tier 2 on the 502 counter. Example: stock 11 and cost 12 gives a disabled
                // row.
                if (GameData.Upgrade001Amount < armorDatabaseScript.FetchArmorById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Armor tier 3 on the 502 counter, row index 2.
                if (GameData.Upgrade001Amount < armorDatabaseScript.FetchArmorById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Armor tier 4 on the 502 counter, row index 3.
                if (GameData.Upgrade001Amount < armorDatabaseScript.FetchArmorById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Armor tier 5 on the 502 counter, which ends this branch.
                if (GameData.Upgrade001Amount < armorDatabaseScript.FetchArmorById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (armorDatabaseScript.FetchArmorById(ItemID).UpgradeItem == 503) {
                // Armor with UpgradeItem 503 uses GameData.Upgrade002Amount.
                if (GameData.Upgrade002Amount < armorDatabaseScript.FetchArmorById(ItemID).FirstUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Armor tier 2 on the 503 counter, row index 1.
                if (GameData.Upgrade002Amount < armorDatabaseScript.FetchArmorById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Armor tier 3 on the 503 counter. Example: stock 50 and ThirdUpgradeCost 35 gives
                // an enabled row.
                if (GameData.Upgrade002Amount < armorDatabaseScript.FetchArmorById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Armor tier 4 on the 503 counter, row index 3.
                if (GameData.Upgrade002Amount < armorDatabaseScript.FetchArmorById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Armor tier 5 on the 503 counter, row index 4.
                if (GameData.Upgrade002Amount < armorDatabaseScript.FetchArmorById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (armorDatabaseScript.FetchArmorById(ItemID).UpgradeItem == 504) {
                // Armor with UpgradeItem 504 uses GameData.Upgrade003Amount. Other UpgradeItem
                // values leave the armor panel untouched.
                if (GameData.Upgrade003Amount < armorDatabaseScript.FetchArmorById(ItemID).FirstUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Armor tier 2 on the 504 counter. Example: stock 1 and cost 2 gives a disabled
                // row.
                if (GameData.Upgrade003Amount < armorDatabaseScript.FetchArmorById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Armor tier 3 on the 504 counter, row index 2.
                if (GameData.Upgrade003Amount < armorDatabaseScript.FetchArmorById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Armor tier 4 on the 504 counter, row index 3.
                if (GameData.Upgrade003Amount < armorDatabaseScript.FetchArmorById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Armor tier 5 on the 504 counter; the armor block ends after this check.
                if (GameData.Upgrade003Amount < armorDatabaseScript.FetchArmorById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
        }

        // Shoe path, the last item type. The record comes from shoeDatabaseScript.FetchShoeById
        // and the widgets sit under UIShoeInformation, which needs the same child 5, child 0 and
        // tier row structure as the other panels.
        if (ItemType == "Shoe") {
            // 501 selects GameData.Upgrade000Amount for shoe tiers, the same counter the other
            // item types use for 501.
            if (shoeDatabaseScript.FetchShoeById(ItemID).UpgradeItem == 501) {
                // Shoe tier 1. Example: Upgrade000Amount 6 and FirstUpgradeCost 5 gives 6 < 5,
                // which is false, so the row is enabled.
                if (GameData.Upgrade000Amount < shoeDatabaseScript.FetchShoeById(ItemID).FirstUpgradeCost) {
                    // Disables the shoe tier 1 button when the stock is short. The label on the
                    // next line turns red to match.
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    // Affordable shoe tier 1: the button is switched back on and the label returns
                    // to white.
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Shoe tier 2 on the 501 counter, row index 1.
                if (GameData.Upgrade000Amount < shoeDatabaseScript.FetchShoeById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Shoe tier 3 on the 501 counter. Example: stock 9 and cost 10 gives a disabled
                // row.
                if (GameData.Upgrade000Amount < shoeDatabaseScript.FetchShoeById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Shoe tier 4 on the 501 counter, row index 3.
                if (GameData.Upgrade000Amount < shoeDatabaseScript.FetchShoeById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Shoe tier 5 on the 501 counter, row index 4.
                if (GameData.Upgrade000Amount < shoeDatabaseScript.FetchShoeById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (shoeDatabaseScript.FetchShoeById(ItemID).UpgradeItem == 502) {
                // Shoe with UpgradeItem 502 uses GameData.Upgrade001Amount for all five tiers.
                if (GameData.Upgrade001Amount < shoeDatabaseScript.FetchShoeById(ItemID).FirstUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Shoe tier 2 on the 502 counter, row index 1.
                if (GameData.Upgrade001Amount < shoeDatabaseScript.FetchShoeById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Shoe tier 3 on the 502 counter. Example: stock 20 and ThirdUpgradeCost 20 gives
                // an enabled row.
                if (GameData.Upgrade001Amount < shoeDatabaseScript.FetchShoeById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Shoe tier 4 on the 502 counter, row index 3.
                if (GameData.Upgrade001Amount < shoeDatabaseScript.FetchShoeById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Shoe tier 5 on the 502 counter, which ends this branch.
                if (GameData.Upgrade001Amount < shoeDatabaseScript.FetchShoeById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (shoeDatabaseScript.FetchShoeById(ItemID).UpgradeItem == 503) {
                // Shoe with UpgradeItem 503 uses GameData.Upgrade002Amount.
                if (GameData.Upgrade002Amount < shoeDatabaseScript.FetchShoeById(ItemID).FirstUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Shoe tier 2 on the 503 counter. Example: stock 4 and cost 9 gives a disabled
                // row.
                if (GameData.Upgrade002Amount < shoeDatabaseScript.FetchShoeById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Shoe tier 3 on the 503 counter, row index 2.
                if (GameData.Upgrade002Amount < shoeDatabaseScript.FetchShoeById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Shoe tier 4 on the 503 counter, row index 3.
                if (GameData.Upgrade002Amount < shoeDatabaseScript.FetchShoeById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Shoe tier 5 on the 503 counter, row index 4.
                if (GameData.Upgrade002Amount < shoeDatabaseScript.FetchShoeById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
            else if (shoeDatabaseScript.FetchShoeById(ItemID).UpgradeItem == 504) {
                // Shoe with UpgradeItem 504 uses GameData.Upgrade003Amount. Any other value leaves
                // the shoe panel and the flags as they were.
                if (GameData.Upgrade003Amount < shoeDatabaseScript.FetchShoeById(ItemID).FirstUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade1Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade1Buyable = true;
                }

                // Shoe tier 2 on the 504 counter. Example: stock 70 and cost 40 gives an enabled
                // row.
                if (GameData.Upgrade003Amount < shoeDatabaseScript.FetchShoeById(ItemID).SecondUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade2Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade2Buyable = true;
                }

                // Shoe tier 3 on the 504 counter, row index 2.
                if (GameData.Upgrade003Amount < shoeDatabaseScript.FetchShoeById(ItemID).ThirdUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade3Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade3Buyable = true;
                }

                // Shoe tier 4 on the 504 counter, row index 3.
                if (GameData.Upgrade003Amount < shoeDatabaseScript.FetchShoeById(ItemID).FourthUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade4Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade4Buyable = true;
                }

                // Shoe tier 5 on the 504 counter, the last tier check in the method.
                if (GameData.Upgrade003Amount < shoeDatabaseScript.FetchShoeById(ItemID).FifthUpgradeCost) {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = false;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
                    Upgrade5Buyable = false;
                }
                else {
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).GetComponent<Button>().interactable = true;
                    GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).GetChild(1).GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                    Upgrade5Buyable = true;
                }
            }
        }

        // Runs on every call, whether or not an ItemType or UpgradeItem branch matched. It runs
        // only after all five flags and the panel widgets for the matched branch have been
        // written, so if it reads Upgrade1Buyable to Upgrade5Buyable it sees this call's values
        // rather than older ones.
        UISetItemUpgrade();
    }
}
