/*
 * Parses an item list from a JSON text asset at start into ItemData records holding an ID, a
 * title, a type and a database ID, and returns a record by ID through a linear search. The fields
 * are stored exactly as read, and nothing here interprets Type or DatabaseID.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using LitJson;

public class ItemDatabase : MonoBehaviour {
	private JsonData itemData;

	public class ItemData
	{
		public int ID { get; set;}
		public string Title { get; set;}
		public string Type { get; set;}
		public int DatabaseID { get; set;}

		public ItemData(int id, string title, string type, int databaseID)
		{
			ID = id;
			Title = title;
			Type = type;
			DatabaseID = databaseID;
		}
		public ItemData()
		{
			ID = 0;
		}
	}

	public int itemDataAmount;

	private List<ItemData> itemDatabase = new List<ItemData>();

	//Start is called before the first frame update
	void Start(){
		TextAsset itemDatabase = Resources.Load("StreamingAssets/ItemDatabase") as TextAsset;
		string jsonString = itemDatabase.ToString();
		itemData = JsonMapper.ToObject(jsonString);
		itemDataAmount = itemData.Count;
		ConstructItemDatabase();

	}
	void ConstructItemDatabase(){
		for(int i=0; i<itemData.Count; i++){
			// Every entry needs id, title, type and databaseID, and both IDs must be integers.
			// Otherwise the loop throws partway through.
			itemDatabase.Add(new ItemData((int)itemData[i]["id"], itemData[i]["title"].ToString(), itemData[i]["type"].ToString(), (int)itemData[i]["databaseID"]));
		}
	}

	//The following method is used to retrieve item by their ID.
	public ItemData FetchItemById(int id)
	{
		for (int i=0; i<itemDatabase.Count; i++)
		{
			if(itemDatabase[i].ID == id){
				return itemDatabase[i];
			}
		}
		return null;
	}
}
