/*
 * Builds the helmet table at start from a JSON text asset, then returns a helmet by ID. Start
 * parses the asset and stores the entry count. ConstructHelmetDatabase then reads each entry into
 * a HelmetData, and the five upgrade costs and five upgrade bonuses come from two nested objects.
 * FetchHelmetById searches only the built list, so it returns null for every ID before Start has
 * run.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class HelmetDatabase : MonoBehaviour {
	private JsonData helmetData;

	public class HelmetData
	{
		public int ID { get; set;}
		public string Title { get; set;}
		public string DroppedBy { get; set;}
		public int MoneyCost { get; set;}
		public int DiamondCost { get; set;}
		public int BonusAmount { get; set;}
		public string BonusValue { get; set;}
		public string Rarity { get; set;}
		public int UpgradeItem { get; set;}
		public int FirstUpgradeCost { get; set; }
		public int SecondUpgradeCost { get; set; }
		public int ThirdUpgradeCost { get; set; }
		public int FourthUpgradeCost { get; set; }
		public int FifthUpgradeCost { get; set; }
		public int FirstUpgradeBonus { get; set; }
		public int SecondUpgradeBonus { get; set; }
		public int ThirdUpgradeBonus { get; set; }
		public int FourthUpgradeBonus { get; set; }
		public int FifthUpgradeBonus { get; set; }
		public string Description { get; set; }
		public string Slug { get; set; }

		/// <summary>
		/// Most parameters are ints or strings in a long run, so a misordered argument in
		/// ConstructHelmetDatabase compiles and silently lands in the wrong property.
		/// </summary>
		public HelmetData(int id, string title, string droppedBy, int moneyCost, int diamondsCost, int bonusAmount, string bonusValue, string rarity, int upgradeItem, int firstUpgradeCost, int secondUpgradeCost, int thirdUpgradeCost, int fourthUpgradeCost, int fifthUpgradeCost, int firstUpgradeBonus, int secondUpgradeBonus, int thirdUpgradeBonus, int fourthUpgradeBonus, int fifthUpgradeBonus, string description, string slug)
		{
			ID = id;
			Title = title;
			DroppedBy = droppedBy;
			MoneyCost = moneyCost;
			DiamondCost = diamondsCost;
			BonusAmount = bonusAmount;
			BonusValue = bonusValue;
			Rarity = rarity;
			UpgradeItem = upgradeItem;
			FirstUpgradeCost = firstUpgradeCost;
			SecondUpgradeCost = secondUpgradeCost;
			ThirdUpgradeCost = thirdUpgradeCost;
			FourthUpgradeCost = fourthUpgradeCost;
			FifthUpgradeCost = fifthUpgradeCost;
			FirstUpgradeBonus = firstUpgradeBonus;
			SecondUpgradeBonus = secondUpgradeBonus;
			ThirdUpgradeBonus = thirdUpgradeBonus;
			FourthUpgradeBonus = fourthUpgradeBonus;
			FifthUpgradeBonus = fifthUpgradeBonus;
			Description = description;
			Slug = slug;
		}
		public HelmetData()
		{
			ID = 0;
		}
	}

	/// <summary>
	/// Taken from the JSON before any entry is converted, so it counts entries even when a later
	/// conversion fails.
	/// </summary>
	public int helmetDataAmount;

	private List<HelmetData> helmetDatabase = new List<HelmetData>();

	//Start is called before the first frame update
	void Start(){
		// This local has the same name as the list field and hides it for the rest of Start. A
		// missing asset makes the cast null, and ToString on the next line then throws.
		TextAsset helmetDatabase = Resources.Load("StreamingAssets/HelmetDatabase") as TextAsset;
		string jsonString = helmetDatabase.ToString();
		helmetData = JsonMapper.ToObject(jsonString);
		helmetDataAmount = helmetData.Count;
		ConstructHelmetDatabase();

	}
	void ConstructHelmetDatabase(){
		for(int i=0; i<helmetData.Count; i++){
			// Each entry needs every key read here, and the key diamondsCost feeds DiamondCost.
			// The upgradeCosts and upgradeBonus objects are both read through first to fifth. An
			// absent key or a non-integer value throws mid-loop, and the helmets already added are
			// kept.
			helmetDatabase.Add(new HelmetData((int)helmetData[i]["id"], helmetData[i]["title"].ToString(), helmetData[i]["droppedBy"].ToString(), (int)helmetData[i]["moneyCost"], (int)helmetData[i]["diamondsCost"], (int)helmetData[i]["bonusAmount"], helmetData[i]["bonusValue"].ToString(), helmetData[i]["rarity"].ToString(), (int)helmetData[i]["upgradeItem"], (int)helmetData[i]["upgradeCosts"]["first"], (int)helmetData[i]["upgradeCosts"]["second"], (int)helmetData[i]["upgradeCosts"]["third"], (int)helmetData[i]["upgradeCosts"]["fourth"], (int)helmetData[i]["upgradeCosts"]["fifth"], (int)helmetData[i]["upgradeBonus"]["first"], (int)helmetData[i]["upgradeBonus"]["second"], (int)helmetData[i]["upgradeBonus"]["third"], (int)helmetData[i]["upgradeBonus"]["fourth"], (int)helmetData[i]["upgradeBonus"]["fifth"], helmetData[i]["description"].ToString(), helmetData[i]["slug"].ToString()));
		}
	}

	//The following method is used to retrieve item by their ID.
	public HelmetData FetchHelmetById(int id)
	{
		// The first helmet whose ID matches is returned, so a later duplicate is never reached.
		// When nothing matches, the result is null.
		for (int i=0; i<helmetDatabase.Count; i++)
		{
			if(helmetDatabase[i].ID == id){
				return helmetDatabase[i];
			}
		}
		return null;
	}
}
