/*
 * Builds the monster shop list and marks the current selection. Start caches the MobDatabase
 * component, rebuilds the list, then reads the saved selection and applies it. This order matters
 * because the selection step finds list entries by their GameObject names, and the rebuild sets
 * those names to monster titles. Each entry gets its icon, title, loot fields and price buttons; a
 * price button is greyed and disabled when the player's zenny or diamonds fall short.
 * UIPlayerData.SetData also calls InstantiateMonsterList again to refresh affordability.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIMonsterSelectionData : MonoBehaviour
{
	public GameObject Player;
	public GameObject UIMonsterList;
	public GameObject mobDataObject;
	public GameObject InstantiatedMonsterEntry;
	/// <summary>
	/// Cached in Start; InstantiateMonsterList needs this set, so it cannot run before Start has.
	/// </summary>
	private MobDatabase mobDatabaseScript;
	
	void Start ()
	{
		mobDatabaseScript = mobDataObject.GetComponent<MobDatabase>();
	    InstantiateMonsterList();
        GetActualMonster();
	}

    void Update()
    {

    }

    public void InstantiateMonsterList()
	{
        // Destroy only takes effect at the end of the frame, so childCount and the child indices
        // stay stable while this loop walks them.
        for (int i = 0; i < UIMonsterList.transform.childCount; i++)
        {
            Destroy(UIMonsterList.transform.GetChild(i).gameObject);
        }
        // Mob IDs run from 1 to mobDataAmount inclusive; with mobDataAmount 3 the loop fetches IDs
        // 1, 2 and 3. Records whose Slug is "Empty" get no entry.
        for (int i = 1; i < mobDatabaseScript.mobDataAmount + 1; i++)
        {
		    if(mobDatabaseScript.FetchMobById(i).Slug != "Empty")
		    {
                InstantiatedMonsterEntry = Instantiate(Resources.Load("Prefabs/UI/UIMonsterListEntry") as GameObject, UIMonsterList.transform);
		        // Naming the entry after its Title is what lets GetActualMonster find it with
		        // GameObject.Find.
		        InstantiatedMonsterEntry.name = mobDatabaseScript.FetchMobById(i).Title;
                InstantiatedMonsterEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Mobs/" + mobDatabaseScript.FetchMobById(i).Slug + "_Icon");
		        InstantiatedMonsterEntry.transform.GetChild(0).GetChild(0).GetComponent<Image>().preserveAspect = true;

                InstantiatedMonsterEntry.transform.GetChild(0).GetChild(1).GetComponent<Text>().text = mobDatabaseScript.FetchMobById(i).Title;

                // Copies the monster's ID, title and loot references onto the entry's
                // UIMonsterEntryData.
                InstantiatedMonsterEntry.GetComponent<UIMonsterEntryData>().MonsterID = mobDatabaseScript.FetchMobById(i).ID;
                InstantiatedMonsterEntry.GetComponent<UIMonsterEntryData>().MonsterTitle = mobDatabaseScript.FetchMobById(i).Title;
                InstantiatedMonsterEntry.GetComponent<UIMonsterEntryData>().MonsterUncommonLoot = mobDatabaseScript.FetchMobById(i).Uncommon;
			    InstantiatedMonsterEntry.GetComponent<UIMonsterEntryData>().MonsterRareLoot = mobDatabaseScript.FetchMobById(i).Rare;
                InstantiatedMonsterEntry.GetComponent<UIMonsterEntryData>().MonsterRareLoot2 = mobDatabaseScript.FetchMobById(i).Rare2;
                InstantiatedMonsterEntry.GetComponent<UIMonsterEntryData>().MonsterRareLoot3 = mobDatabaseScript.FetchMobById(i).Rare3;
                InstantiatedMonsterEntry.GetComponent<UIMonsterEntryData>().MonsterRareLoot4 = mobDatabaseScript.FetchMobById(i).Rare4;
			    InstantiatedMonsterEntry.GetComponent<UIMonsterEntryData>().MonsterEpicLoot = mobDatabaseScript.FetchMobById(i).Epic;
                InstantiatedMonsterEntry.GetComponent<UIMonsterEntryData>().MonsterEpicLoot2 = mobDatabaseScript.FetchMobById(i).Epic2;

                // Child 2 of the entry's first child holds the price buttons: index 1 for zenny,
                // index 2 for diamonds. An unaffordable price gets pale red text and a disabled
                // button, e.g. 40 zenny against a cost of 50. An affordable price only gets dark
                // text, so its button keeps the prefab's interactable state.
                if (Player.GetComponent<PlayerData>().playerZenny < mobDatabaseScript.FetchMobById(i).CostMoney)
			    {
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetComponent<Button>().interactable = false;
			    }
			    else if (Player.GetComponent<PlayerData>().playerZenny >= mobDatabaseScript.FetchMobById(i).CostMoney)
			    {
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
			    }
			    if (Player.GetComponent<PlayerData>().playerDiamonds < mobDatabaseScript.FetchMobById(i).CostDiamonds)
			    {
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(246, 178, 178, 255);
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetComponent<Button>().interactable = false;
			    }
			    else if (Player.GetComponent<PlayerData>().playerDiamonds >= mobDatabaseScript.FetchMobById(i).CostDiamonds)
			    {
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().color = new Color32(50, 50, 50, 255);
			    }
			    // A cost of 0 hides that price button, so a monster priced only in diamonds shows
			    // just the diamond button.
			    if (mobDatabaseScript.FetchMobById(i).CostMoney != 0)
			    {
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(true);
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(1).GetChild(0).GetComponent<Text>().text = mobDatabaseScript.FetchMobById(i).CostMoney.ToString();
			    }
			    else
			    {
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(1).gameObject.SetActive(false);
			    }
			    if (mobDatabaseScript.FetchMobById(i).CostDiamonds != 0)
			    {
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(true);
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(2).GetChild(0).GetComponent<Text>().text = mobDatabaseScript.FetchMobById(i).CostDiamonds.ToString();
			    }
			    else
			    {
				    InstantiatedMonsterEntry.transform.GetChild(0).GetChild(2).GetChild(2).gameObject.SetActive(false);
			    }
		    }
	    }
	    UIMonsterList.transform.localPosition = new Vector2(50, -999999);
    }

    /// <summary>
    /// Loads saved data, then pushes GameData.SelectedMonster into PlayerData, the Buttons
    /// component and the selection button's icon. It requires the list to already hold an entry for
    /// the selected monster, which means a Slug other than Empty.
    /// </summary>
    void GetActualMonster()
    {
        LoadData.LoadAllData();

        Player.GetComponent<PlayerData>().actualMobID = GameData.SelectedMonster;
        Debug.Log("Player's selected monster is now Entity with MobID: " + Player.GetComponent<PlayerData>().actualMobID);
        GameObject.Find("ButtonFunctionsObject").GetComponent<Buttons>().actualMobID = GameData.SelectedMonster;
        GameObject.Find("UIMonsterSelectionButton").GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/Icons/Mobs/" + mobDatabaseScript.FetchMobById(GameData.SelectedMonster).Slug + "_Icon");

        // The selected entry's select button is relabelled "Selected" and disabled. Two monsters
        // with the same Title would make this lookup ambiguous.
        GameObject.Find(mobDatabaseScript.FetchMobById(GameData.SelectedMonster).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetChild(0).GetComponent<Text>().text = "Selected";
        GameObject.Find(mobDatabaseScript.FetchMobById(GameData.SelectedMonster).Title).transform.GetChild(0).GetChild(2).GetChild(3).GetComponent<Button>().interactable = false;
    }
}
