/*
 * Loads weapon entries from a JSON text asset at start and looks them up by ID. Start parses the
 * asset, stores the entry count, and calls ConstructWeaponDatabase, which turns each entry into a
 * WeaponData. Five upgrade costs and five upgrade bonuses are read from two nested objects.
 * FetchWeaponById searches that list alone, so before Start has finished every lookup returns
 * null.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class WeaponDatabase : MonoBehaviour {
	private JsonData weaponData;

	public class WeaponData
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
		/// The long positional signature holds same-typed runs, such as the ten upgrade ints, so
		/// swapping two arguments in ConstructWeaponDatabase compiles and quietly mislabels data.
		/// </summary>
		public WeaponData(int id, string title, string droppedBy, int moneyCost, int diamondsCost, int bonusAmount, string bonusValue, string rarity, int upgradeItem, int firstUpgradeCost, int secondUpgradeCost, int thirdUpgradeCost, int fourthUpgradeCost, int fifthUpgradeCost, int firstUpgradeBonus, int secondUpgradeBonus, int thirdUpgradeBonus, int fourthUpgradeBonus, int fifthUpgradeBonus, string description, string slug)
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
		public WeaponData()
		{
			ID = 0;
		}
	}

	/// <summary>
	/// Read from the parsed JSON before conversion, so it still counts entries that fail to
	/// convert.
	/// </summary>
	public int weaponDataAmount;

	private List<WeaponData> weaponDatabase = new List<WeaponData>();

	//Start is called before the first frame update
	void Start(){
		// Within Start this local hides the list field with the same name. A missing asset leaves
		// it null, and the next line throws.
		TextAsset weaponDatabase = Resources.Load("StreamingAssets/WeaponDatabase") as TextAsset;
		string jsonString = weaponDatabase.ToString();
		weaponData = JsonMapper.ToObject(jsonString);
		weaponDataAmount = weaponData.Count;
		ConstructWeaponDatabase();

	}
	void ConstructWeaponDatabase(){
		for(int i=0; i<weaponData.Count; i++){
			// The key diamondsCost fills DiamondCost. The upgradeCosts and upgradeBonus objects
			// are read through the keys first to fifth, costs before bonuses. An absent key or a
			// non-integer number throws partway, and the weapons already added are kept.
			weaponDatabase.Add(new WeaponData((int)weaponData[i]["id"], weaponData[i]["title"].ToString(), weaponData[i]["droppedBy"].ToString(), (int)weaponData[i]["moneyCost"], (int)weaponData[i]["diamondsCost"], (int)weaponData[i]["bonusAmount"], weaponData[i]["bonusValue"].ToString(), weaponData[i]["rarity"].ToString(), (int)weaponData[i]["upgradeItem"], (int)weaponData[i]["upgradeCosts"]["first"], (int)weaponData[i]["upgradeCosts"]["second"], (int)weaponData[i]["upgradeCosts"]["third"], (int)weaponData[i]["upgradeCosts"]["fourth"], (int)weaponData[i]["upgradeCosts"]["fifth"], (int)weaponData[i]["upgradeBonus"]["first"], (int)weaponData[i]["upgradeBonus"]["second"], (int)weaponData[i]["upgradeBonus"]["third"], (int)weaponData[i]["upgradeBonus"]["fourth"], (int)weaponData[i]["upgradeBonus"]["fifth"], weaponData[i]["description"].ToString(), weaponData[i]["slug"].ToString()));
		}
	}

	//The following method is used to retrieve item by their ID.
	public WeaponData FetchWeaponById(int id)
	{
		// Returns the first weapon whose ID matches, so later duplicates are unreachable. If
		// nothing matches, the result is null.
		for (int i=0; i<weaponDatabase.Count; i++)
		{
			if(weaponDatabase[i].ID == id){
				return weaponDatabase[i];
			}
		}
		return null;
	}
}
