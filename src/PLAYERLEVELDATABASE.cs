/*
 * Loads the player level table from a JSON text asset at start as LevelData records of level,
 * experience and damage, and looks a record up by its level number.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public class PlayerLevelDatabase : MonoBehaviour {
	private JsonData playerLevelData;
	private string filePath;

	public int levelCount;

	public class LevelData
	{
		public int Level {get; set;}
		public int Experience {get; set;}
		public int Damage {get; set;}

		public LevelData(int level, int experience, int damage)
		{
			Level = level;
			Experience = experience;
			Damage = damage;
		}
		public LevelData()
		{
			Level = -1;
		}
	}

	//List to hold data
	private List<LevelData> playerLevelDatabase = new List<LevelData>();

	//Start is called before the first frame update
	void Start(){
		TextAsset playerLevelDatabase = Resources.Load("StreamingAssets/PlayerLevelDatabase") as TextAsset;
		string jsonString = playerLevelDatabase.ToString();
		playerLevelData = JsonMapper.ToObject(jsonString);
		ConstructPlayerLevelDatabase();
		// Unlike the other tables, this is counted from the built list after conversion, so it
		// stays at its previous value if conversion throws. The prefix this. reaches the list
		// because the local above hides it.
		levelCount = this.playerLevelDatabase.Count;
	}
	void ConstructPlayerLevelDatabase(){
		for(int i=0; i<playerLevelData.Count; i++){
			playerLevelDatabase.Add(new LevelData((int)playerLevelData[i]["level"], (int)playerLevelData[i]["experience"], (int)playerLevelData[i]["damage"]));
		}
	}

	//The following method is used to retrieve level data by its level.
	public LevelData FetchLevelByLevel(int level)
	{
		// Matches on the stored Level value, not on list position, so the file may skip levels or
		// list them in any order. A level that is not found returns null.
		for (int i=0; i<playerLevelDatabase.Count; i++)
		{
			if(playerLevelDatabase[i].Level == level){
				return playerLevelDatabase[i];
			}
		}
		return null;
	}
}
