/*
 * Loads upgrade item entries from a JSON text asset at start into UpgradeItemData records that
 * hold an ID and descriptive text only, and serves lookups by ID through a linear scan.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class UpgradeItemDatabase : MonoBehaviour {
	private JsonData upgradeItemData;

	public class UpgradeItemData
	{
		public int ID { get; set;}
		public string Title { get; set;}
		public string DroppedBy { get; set;}
		public string Rarity { get; set;}
		public string Description { get; set; }
		public string Slug { get; set; }

		/// <summary>
		/// Five of the six parameters are strings, so the argument order in
		/// ConstructUpgradeItemDatabase must match this one exactly.
		/// </summary>
		public UpgradeItemData(int id, string title, string droppedBy, string rarity, string description, string slug)
		{
			ID = id;
			Title = title;
			DroppedBy = droppedBy;
			Rarity = rarity;
			Description = description;
			Slug = slug;
		}
		public UpgradeItemData()
		{
			ID = 0;
		}
	}

	public int upgradeItemDataAmount;

	private List<UpgradeItemData> upgradeItemDatabase = new List<UpgradeItemData>();

	//Start is called before the first frame update
	void Start(){
		TextAsset upgradeItemDatabase = Resources.Load("StreamingAssets/UpgradeItemDatabase") as TextAsset;
		string jsonString = upgradeItemDatabase.ToString();
		upgradeItemData = JsonMapper.ToObject(jsonString);
		// The raw JSON entry count, fixed before conversion.
		upgradeItemDataAmount = upgradeItemData.Count;
		ConstructUpgradeItemDatabase();

	}
	void ConstructUpgradeItemDatabase(){
		for(int i=0; i<upgradeItemData.Count; i++){
			this.upgradeItemDatabase.Add(new UpgradeItemData((int)upgradeItemData[i]["id"], upgradeItemData[i]["title"].ToString(), upgradeItemData[i]["droppedBy"].ToString(), upgradeItemData[i]["rarity"].ToString(), upgradeItemData[i]["description"].ToString(), upgradeItemData[i]["slug"].ToString()));
		}
	}

	//The following method is used to retrieve item by their ID.
	public UpgradeItemData FetchUpgradeItemById(int id)
	{
		// With duplicate IDs, the first entry in file order wins. An unknown ID, or a call before
		// Start has run, returns null.
		for (int i=0; i<upgradeItemDatabase.Count; i++)
		{
			if(upgradeItemDatabase[i].ID == id){
				return upgradeItemDatabase[i];
			}
		}
		return null;
	}
}
