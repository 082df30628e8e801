/*
 * Loads armor entries from a JSON text asset when the component starts and then answers lookups by
 * ID. Start reads and parses the asset, records the raw entry count, and hands the parsed tree to
 * ConstructArmorDatabase. That method turns each entry, field by field, into an ArmorData in the
 * private list. FetchArmorById scans only that list, so it finds nothing until Start has finished.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class ArmorDatabase : MonoBehaviour {
	private JsonData armorData;
	public class ArmorData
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
		/// The arguments are positional and many share a type, so swapping two of them in
		/// ConstructArmorDatabase still compiles but stores a value in the wrong property.
		/// </summary>
		public ArmorData(int id, string title, string droppedBy, int moneyCost, int diamondsCost, int bonusAmount, string bonusValue, string rarity, int upgradeItem, int firstUpgradeCost, int secondUpgradeCost, int thirdUpgradeCost, int fourthUpgradeCost, int fifthUpgradeCost, int firstUpgradeBonus, int secondUpgradeBonus, int thirdUpgradeBonus, int fourthUpgradeBonus, int fifthUpgradeBonus, string description, string slug)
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
		public ArmorData()
		{
			ID = 0;
		}
	}

	/// <summary>
	/// Set from the parsed JSON before conversion, so it can be larger than the list if conversion
	/// throws partway.
	/// </summary>
	public int armorDataAmount;

	private List<ArmorData> armorDatabase = new List<ArmorData>();

	//Start is called before the first frame update
	void Start(){
		// Inside Start this local hides the list field of the same name. If no text asset exists
		// at this Resources path, the cast yields null and the next line throws.
		TextAsset armorDatabase = Resources.Load("StreamingAssets/ArmorDatabase") as TextAsset;
		string jsonString = armorDatabase.ToString();
		armorData = JsonMapper.ToObject(jsonString);
		armorDataAmount = armorData.Count;
		ConstructArmorDatabase();

	}
	void ConstructArmorDatabase(){
		for(int i=0; i<armorData.Count; i++){
			// The JSON key diamondsCost fills DiamondCost, and the upgradeCosts and upgradeBonus
			// objects must each hold the keys first to fifth. A missing key or a non-integer
			// number throws and ends the loop, and the entries already added stay in the list.
			armorDatabase.Add(new ArmorData((int)armorData[i]["id"], armorData[i]["title"].ToString(), armorData[i]["droppedBy"].ToString(), (int)armorData[i]["moneyCost"], (int)armorData[i]["diamondsCost"], (int)armorData[i]["bonusAmount"], armorData[i]["bonusValue"].ToString(), armorData[i]["rarity"].ToString(), (int)armorData[i]["upgradeItem"], (int)armorData[i]["upgradeCosts"]["first"], (int)armorData[i]["upgradeCosts"]["second"], (int)armorData[i]["upgradeCosts"]["third"], (int)armorData[i]["upgradeCosts"]["fourth"], (int)armorData[i]["upgradeCosts"]["fifth"], (int)armorData[i]["upgradeBonus"]["first"], (int)armorData[i]["upgradeBonus"]["second"], (int)armorData[i]["upgradeBonus"]["third"], (int)armorData[i]["upgradeBonus"]["fourth"], (int)armorData[i]["upgradeBonus"]["fifth"], armorData[i]["description"].ToString(), armorData[i]["slug"].ToString()));
		}
	}

	//The following method is used to retrieve item by their ID.
	public ArmorData FetchArmorById(int id)
	{
		// Scans in file order, so with duplicate IDs the earliest entry wins. No match, or a call
		// before Start has run, returns null.
		for (int i=0; i<armorDatabase.Count; i++)
		{
			if(armorDatabase[i].ID == id){
				return armorDatabase[i];
			}
		}
		return null;
	}
}
