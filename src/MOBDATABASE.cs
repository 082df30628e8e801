/*
 * Builds the mob table at start from a JSON text asset. Start parses the asset, and
 * ConstructMobDatabase turns each entry into a MobData. FetchMobById then finds a mob by ID with a
 * linear scan and returns null when nothing matches. The minimum and maximum pairs and the drop
 * fields are only stored as read; nothing here combines them.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class MobDatabase : MonoBehaviour {
	private JsonData mobData;

	public class MobData
	{
		public int ID { get; set;}
		public string Title { get; set;}
		public int Health { get; set;}
		public int HealthRegeneration { get; set;}
		public int MinExperience { get; set;}
		public int MaxExperience { get; set;}
		public int MinMoney { get; set;}
		public int MaxMoney { get; set;}
		public int Uncommon { get; set;}
		public int Rare { get; set;}
		public int Rare2 { get; set;}
		public int Rare3 { get; set;}
		public int Rare4 { get; set;}
		public int Epic { get; set;}
		public int Epic2 { get; set;}
		public string Slug { get; set;}
		public string Habitat { get; set;}
		public int CostMoney { get; set;}
		public int CostDiamonds { get; set;}

		public MobData(int id, string title, int health, int healthRegeneration, int minExperience, int maxExperience, int minMoney, int maxMoney, int uncommon, int rare, int rare2, int rare3, int rare4, int epic, int epic2, string slug, string habitat, int costMoney, int costDiamonds)
		{
			ID = id;
			Title = title;
			Health = health;
			HealthRegeneration = healthRegeneration;
			MinExperience = minExperience;
			MaxExperience = maxExperience;
			MinMoney = minMoney;
			MaxMoney = maxMoney;
			Uncommon = uncommon;
			Rare = rare;
			Rare2 = rare2;
			Rare3 = rare3;
			Rare4 = rare4;
			Epic = epic;
			Epic2 = epic2;
			Slug = slug;
			Habitat = habitat;
			CostMoney = costMoney;
			CostDiamonds = costDiamonds;
		}
		public MobData()
		{
			ID = 0;
		}
	}

	public int mobDataAmount;

	private List<MobData> mobDatabase = new List<MobData>();

	//Start is called before the first frame update
	void Start(){
		TextAsset mobDatabase = Resources.Load("StreamingAssets/MobDatabase") as TextAsset;
		string jsonString = mobDatabase.ToString();
		mobData = JsonMapper.ToObject(jsonString);
		// Counted from the JSON before conversion, so it includes entries that may fail to convert
		// later.
		mobDataAmount = mobData.Count;
		ConstructMobDatabase();

	}
	void ConstructMobDatabase(){
		for(int i=0; i<mobData.Count; i++){
			// Every key here is lower case. Uncommon is a flat integer, while rare is an object
			// keyed "1" to "4" and epic an object keyed "1" and "2". These fill Rare through Rare4
			// and then Epic and Epic2, in that order. A missing key or a non-integer value throws
			// and stops the loop.
			mobDatabase.Add(new MobData((int)mobData[i]["id"], mobData[i]["title"].ToString(), (int)mobData[i]["health"], (int)mobData[i]["healthregeneration"], (int)mobData[i]["minexperience"], (int)mobData[i]["maxexperience"], (int)mobData[i]["minmoney"], (int)mobData[i]["maxmoney"], (int)mobData[i]["uncommon"], (int)mobData[i]["rare"]["1"], (int)mobData[i]["rare"]["2"], (int)mobData[i]["rare"]["3"], (int)mobData[i]["rare"]["4"], (int)mobData[i]["epic"]["1"], (int)mobData[i]["epic"]["2"], mobData[i]["slug"].ToString(), mobData[i]["habitat"].ToString(), (int)mobData[i]["costmoney"], (int)mobData[i]["costdiamonds"]));
		}
	}

	//The following method is used to retrieve item by their ID.
	public MobData FetchMobById(int id)
	{
		// The first mob with a matching ID wins.
		for (int i=0; i<mobDatabase.Count; i++)
		{
			if(mobDatabase[i].ID == id){
				return mobDatabase[i];
			}
		}
		return null;
	}
}
