/*
 * Fills the skin information panel for the current ItemID. It moves the panel to its local origin,
 * then writes the title, rarity colour, icon, description, idle sprite and loot line into children
 * chosen by fixed index. Every field is read through skinDatabaseScript.FetchSkinById(ItemID), and
 * CheckSkinBought runs before any of them.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using UnityEngine.SceneManagement;

public partial class UIItemEntryData : MonoBehaviour
{
    public void UISkinInfo()
    {
        CheckSkinBought();

        // The later steps address children only by GetChild index, so the panel's child order must
        // match these indexes.
        GameObject.Find("UISkinInformation").transform.localPosition = new Vector2(0, 0);

        GameObject.Find("UISkinInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().text = skinDatabaseScript.FetchSkinById(ItemID).Title;

        // Rarity is matched as an exact string, and any value other than these three leaves the
        // title's earlier colour in place.
        if (skinDatabaseScript.FetchSkinById(ItemID).Rarity == "uncommon")
        {
            GameObject.Find("UISkinInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(0, 0, 0, 255);
        }
        else if (skinDatabaseScript.FetchSkinById(ItemID).Rarity == "rare")
        {
            GameObject.Find("UISkinInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(58, 165, 195, 255);
        }
        else if (skinDatabaseScript.FetchSkinById(ItemID).Rarity == "epic")
        {
            GameObject.Find("UISkinInformation").transform.GetChild(0).GetChild(0).GetComponent<Text>().color = new Color32(255, 247, 0, 255);
        }


        // The path is built from the slug, so slug "knight" loads
        // "Sprites/Icons/Items/knight_Icon".
        GameObject.Find("UISkinInformation").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Items/" + skinDatabaseScript.FetchSkinById(ItemID).Slug + "_Icon");
        GameObject.Find("UISkinInformation").transform.GetChild(1).GetComponent<Image>().preserveAspect = true;
        GameObject.Find("UISkinInformation").transform.GetChild(3).GetChild(0).GetComponent<Text>().text = skinDatabaseScript.FetchSkinById(ItemID).Description;
        // Child 5 is drawn by a SpriteRenderer, not a UI Image.
        GameObject.Find("UISkinInformation").transform.GetChild(5).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/Player/" + skinDatabaseScript.FetchSkinById(ItemID).Slug + "_Idle00");

        // Skins with ID 1 or 0 get an empty loot line. Each later skin names the mob one ID below
        // it, so skin 4 names mob 3.
        if (ItemID > 1)
        {
            GameObject.Find("UISkinInformation").transform.GetChild(3).GetChild(1).GetComponent<Text>().text = mobDatabaseScript.FetchMobById(ItemID - 1).Title + " Loot +100%";
        }
        else
        {
            GameObject.Find("UISkinInformation").transform.GetChild(3).GetChild(1).GetComponent<Text>().text = "";
        }
    }
}
