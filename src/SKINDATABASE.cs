/*
 * Reads skin entries from a JSON text asset at start into SkinData records and returns one by ID.
 * The search runs through the list in file order and returns null when nothing matches.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class SkinDatabase : MonoBehaviour {
	private JsonData skinData;

	public class SkinData
	{
		public int ID { get; set;}
		public string Title { get; set;}
		public string DroppedBy { get; set;}
		public int MoneyCost { get; set;}
		public int DiamondCost { get; set;}
		public string Slug { get; set; }
		public string Rarity { get; set; }
		public string Description { get; set; }

		/// <summary>
		/// Slug, rarity and description are all strings, so the call in ConstructSkinDatabase must
		/// pass them in this exact order. Swapping two of them still compiles.
		/// </summary>
		public SkinData(int id, string title, string droppedBy, int moneyCost, int diamondsCost, string slug, string rarity, string description)
		{
			ID = id;
			Title = title;
			DroppedBy = droppedBy;
			MoneyCost = moneyCost;
			DiamondCost = diamondsCost;
			Slug = slug;
			Rarity = rarity;
			Description = description;
		}
		public SkinData()
		{
			ID = 0;
		}
	}

	public int skinDataAmount;

	private List<SkinData> skinDatabase = new List<SkinData>();

	//Start is called before the first frame update
	void Start(){
		TextAsset skinDatabase = Resources.Load("StreamingAssets/SkinDatabase") as TextAsset;
		string jsonString = skinDatabase.ToString();
		skinData = JsonMapper.ToObject(jsonString);
		skinDataAmount = skinData.Count;
		ConstructSkinDatabase();

	}
	void ConstructSkinDatabase(){
		for(int i=0; i<skinData.Count; i++){
			// Each entry must have id, title, droppedBy, moneyCost, diamondsCost, slug, rarity and
			// description, and the key diamondsCost fills DiamondCost.
			skinDatabase.Add(new SkinData((int)skinData[i]["id"], skinData[i]["title"].ToString(), skinData[i]["droppedBy"].ToString(), (int)skinData[i]["moneyCost"], (int)skinData[i]["diamondsCost"], skinData[i]["slug"].ToString(), skinData[i]["rarity"].ToString(), skinData[i]["description"].ToString()));
		}
	}

	//The following method is used to retrieve item by their ID.
	public SkinData FetchSkinById(int id)
	{
		for (int i=0; i<skinDatabase.Count; i++)
		{
			if(skinDatabase[i].ID == id){
				return skinDatabase[i];
			}
		}
		return null;
	}
}
