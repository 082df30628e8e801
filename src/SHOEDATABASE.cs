/*
 * Reads shoe entries from a JSON text asset when the component starts and keeps them as ShoeData
 * objects for lookup by ID. Start parses the asset and records how many entries it holds before
 * ConstructShoeDatabase converts them one at a time. FetchShoeById walks only the converted list.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class ShoeDatabase : MonoBehaviour {
	private JsonData shoeData;

	public class ShoeData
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
		/// Positional and long, with runs of same-typed parameters, so argument order in
		/// ConstructShoeDatabase must match this signature exactly or values land in the wrong
		/// properties.
		/// </summary>
		public ShoeData(int id, string title, string droppedBy, int moneyCost, int diamondsCost, int bonusAmount, string bonusValue, string rarity, int upgradeItem, int firstUpgradeCost, int secondUpgradeCost, int thirdUpgradeCost, int fourthUpgradeCost, int fifthUpgradeCost, int firstUpgradeBonus, int secondUpgradeBonus, int thirdUpgradeBonus, int fourthUpgradeBonus, int fifthUpgradeBonus, string description, string slug)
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
		public ShoeData()
		{
			ID = 0;
		}
	}

	/// <summary>
	/// The entry count of the parsed JSON, fixed before conversion starts.
	/// </summary>
	public int shoeDataAmount;

	private List<ShoeData> shoeDatabase = new List<ShoeData>();

	//Start is called before the first frame update
	void Start(){
		// Hides the list field of the same name within Start. If nothing is found at this
		// Resources path, the cast gives null and the next line throws.
		TextAsset shoeDatabase = Resources.Load("StreamingAssets/ShoeDatabase") as TextAsset;
		string jsonString = shoeDatabase.ToString();
		shoeData = JsonMapper.ToObject(jsonString);
		shoeDataAmount = shoeData.Count;
		ConstructShoeDatabase();

	}
	void ConstructShoeDatabase(){
		for(int i=0; i<shoeData.Count; i++){
			// The key diamondsCost maps to DiamondCost, and upgradeCosts and upgradeBonus are
			// nested objects that must each hold first through fifth. Any missing key or
			// non-integer number throws here, and the shoes added before it remain in the list.
			shoeDatabase.Add(new ShoeData((int)shoeData[i]["id"], shoeData[i]["title"].ToString(), shoeData[i]["droppedBy"].ToString(), (int)shoeData[i]["moneyCost"], (int)shoeData[i]["diamondsCost"], (int)shoeData[i]["bonusAmount"], shoeData[i]["bonusValue"].ToString(), shoeData[i]["rarity"].ToString(), (int)shoeData[i]["upgradeItem"], (int)shoeData[i]["upgradeCosts"]["first"], (int)shoeData[i]["upgradeCosts"]["second"], (int)shoeData[i]["upgradeCosts"]["third"], (int)shoeData[i]["upgradeCosts"]["fourth"], (int)shoeData[i]["upgradeCosts"]["fifth"], (int)shoeData[i]["upgradeBonus"]["first"], (int)shoeData[i]["upgradeBonus"]["second"], (int)shoeData[i]["upgradeBonus"]["third"], (int)shoeData[i]["upgradeBonus"]["fourth"], (int)shoeData[i]["upgradeBonus"]["fifth"], shoeData[i]["description"].ToString(), shoeData[i]["slug"].ToString()));
		}
	}

	//The following method is used to retrieve item by their ID.
	public ShoeData FetchShoeById(int id)
	{
		// A linear search in file order: the first matching ID is returned, and a missing ID, or a
		// call before Start, gives null.
		for (int i=0; i<shoeDatabase.Count; i++)
		{
			if(shoeDatabase[i].ID == id){
				return shoeDatabase[i];
			}
		}
		return null;
	}
}
