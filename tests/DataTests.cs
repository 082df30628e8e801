/*
 * Checks that SaveData and LoadData bring back every public static GameData value under its own
 * key, that each database table loads once the game scene starts, and that SimpleJSON parses a
 * small document.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class DataTests : GameTest
{
    static PropertyInfo[] Saved()
    {
        // The volumes are written by the options window only.
        return typeof(GameData).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.Name != "BGMVolume" && p.Name != "FXVolume").ToArray();
    }

    [Fact]
    public void EveryGameDataValueComesBackUnderItsOwnKey()
    {
        PropertyInfo[] properties = Saved();
        for (int i = 0; i < properties.Length; i++)
        {
            PropertyInfo p = properties[i];
            // Each property gets a value that no other one has: the int at index 2 gets 9, and a
            // value of another type at index 3 gets 10.5f. Two properties that share or swap a key
            // would therefore fail.
            p.SetValue(null, p.PropertyType == typeof(string) ? (object)("name" + i) : p.PropertyType == typeof(int) ? (object)(i + 7) : (object)(i + 7.5f));
        }
        SaveData.SaveAllData();
        // Zeroing everything between save and load makes a value that LoadAllData skips show up as
        // 0 or null instead of passing.
        foreach (PropertyInfo p in properties) p.SetValue(null, p.PropertyType == typeof(string) ? null : System.Convert.ChangeType(0, p.PropertyType));

        LoadData.LoadAllData();

        for (int i = 0; i < properties.Length; i++)
        {
            PropertyInfo p = properties[i];
            object expected = p.PropertyType == typeof(string) ? (object)("name" + i) : p.PropertyType == typeof(int) ? (object)(i + 7) : (object)(i + 7.5f);
            Assert.True(expected.Equals(p.GetValue(null)), p.Name + " came back as " + p.GetValue(null));
        }
    }

    [Fact]
    public void EveryTableLoadsThroughItsDatabase()
    {
        Run("click UIStartButton");
        GameObject items = GameObject.Find("ItemDataObject");

        Assert.Equal("Resioth", GameObject.Find("MobDataObject").GetComponent<MobDatabase>().FetchMobById(4).Title);
        Assert.Equal("Desert", GameObject.Find("MobDataObject").GetComponent<MobDatabase>().FetchMobById(4).Habitat);
        Assert.Equal("Helmet", items.GetComponent<ItemDatabase>().FetchItemById(102).Type);
        // DatabaseID links item 102 to row 2 of its type's table, the helmet fetched by that id
        // below, and item 504's DatabaseID leads into the upgrade table.
        Assert.Equal(2, items.GetComponent<ItemDatabase>().FetchItemById(102).DatabaseID);
        Assert.NotNull(items.GetComponent<UpgradeItemDatabase>().FetchUpgradeItemById(items.GetComponent<ItemDatabase>().FetchItemById(504).DatabaseID));
        Assert.Equal("Resioth Skin", items.GetComponent<SkinDatabase>().FetchSkinById(5).Title);
        Assert.Equal("Great Kagras Helmet", items.GetComponent<HelmetDatabase>().FetchHelmetById(2).Title);
        Assert.Equal("Damage", items.GetComponent<WeaponDatabase>().FetchWeaponById(8).BonusValue);
        Assert.Equal("HealReduction", items.GetComponent<ArmorDatabase>().FetchArmorById(1).BonusValue);
        Assert.Equal("GoldBonus", items.GetComponent<ShoeDatabase>().FetchShoeById(1).BonusValue);
        PlayerLevelDatabase levels = GameObject.Find("PlayerDataObject").GetComponent<PlayerLevelDatabase>();
        // The top level is fetched by levelCount itself, and level 2 needs some experience.
        Assert.NotNull(levels.FetchLevelByLevel(levels.levelCount));
        Assert.True(levels.FetchLevelByLevel(2).Experience > 0);
    }

    [Fact]
    public void SimpleJsonParsesADocument()
    {
        SimpleJSON.JSONNode node = SimpleJSON.JSON.Parse("{\"name\": \"Player\", \"level\": 3}");

        Assert.Equal("Player", node["name"].Value);
        // A JSON number's Value is its text, here "3".
        Assert.Equal("3", node["level"].Value);
    }
}
