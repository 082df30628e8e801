/*
 * Returns the upgrade panel for the current item's category to a fixed look. The panel is chosen
 * by the ItemType string and looked up by name in the scene, and all four categories share one
 * layout. Under the panel's sixth child (index 5), its first child holds five rows (indices 0 to
 * 4). In each row's first child, the children at indices 3 and 2 are switched on and the Text on
 * child 0 is set to dark gray. No state is kept between calls, so it can be called again at any
 * time with the same result.
 */
using UnityEngine;
using LitJson;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class UIItemEntryData : MonoBehaviour
{
    /// <summary>
    /// Every statement calls GameObject.Find again, so one matching branch searches the scene
    /// fifteen times. GameObject.Find returns only active objects. If the panel is inactive or
    /// renamed, Find gives null and the first .transform access throws, leaving every row
    /// unchanged. Each statement walks the hierarchy by index, not by name, so reordering children
    /// in the panel's prefab or scene changes which objects are touched without any error.
    /// </summary>
    public void ResetUpgradeWindow()
    {
        // String == here is an exact, case-sensitive comparison, so "helmet" or "Helmet " matches
        // no branch. A null ItemType also matches no branch. In either case the method returns
        // without touching any UI. Only the first matching branch runs because of the else-if
        // chain.
        if (ItemType == "Helmet")
        {
            // Path for row 0: panel, then child 5, child 0 (the row container), child 0 (row
            // index), child 0 (the row's widget holder), then child 3. If any index is past the
            // end of its parent's children, GetChild throws and the remaining rows of this panel
            // stay as they were.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).gameObject.SetActive(true);
            // Color32 takes bytes, so (50, 50, 50, 255) is a dark gray with full opacity. Every
            // row in every panel gets this same value. If child 0 has no Text component,
            // GetComponent returns null and setting color throws.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).gameObject.SetActive(true);
            // Row 1 repeats row 0's three steps: activate child 3, recolor child 0, activate child
            // 2.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).gameObject.SetActive(true);
            // Row 3 uses the same three steps as the rows above it.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).gameObject.SetActive(true);
            // Row index 4 is the last one touched, so each panel is expected to have at least five
            // rows. Any row beyond index 4 is left unchanged.
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIHelmetInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).gameObject.SetActive(true);
        }
        else if (ItemType == "Weapon")
        {
            // Same index path as the Helmet branch; only the root object from Find differs.
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIWeaponInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).gameObject.SetActive(true);
        }
        else if (ItemType == "Armor")
        {
            // Row 0 of the Armor panel: child 3 on, Text on child 0 to dark gray, child 2 on.
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIArmorInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).gameObject.SetActive(true);
        }
        else if (ItemType == "Shoe")
        {
            // Same five-row reset as the other branches, rooted at the Shoe panel.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(0).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(1).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(2).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(3).GetChild(0).GetChild(2).gameObject.SetActive(true);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(3).gameObject.SetActive(true);
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
            // Last step of the method. After it, all five Shoe rows have children 2 and 3 active
            // and dark gray text, matching what the other branches leave on their panels.
            GameObject.Find("UIShoeInformation").transform.GetChild(5).GetChild(0).GetChild(4).GetChild(0).GetChild(2).gameObject.SetActive(true);
        }
    }
}
