using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on "ButtonFunctionsObject". The fight button spawns the selected monster with its boss
/// health bar; the loot chest brings the buttons back once its loot is applied.
/// </summary>
public class Buttons : MonoBehaviour
{
    // Set by the monster list whenever a monster is selected.
    public int actualMobID;

    public GameObject UIFightButton;
    public GameObject UIMonsterSelectionButton;
    public GameObject UIEquipmentButton;

    public GameObject InstantiatedMobObject;
    public GameObject InstantiatedBossHealthBar;

    /// <summary>
    /// Called by the fight button. The monster and its bar are both parented to "InstantiatedMob";
    /// MobData fills its fields in Start and then calls SetUI.
    /// </summary>
    public void SpawnMob()
    {
        HideButtons();
        BlockButtons();
        InstantiatedMobObject = Instantiate(Resources.Load("Prefabs/Mobs/Mob") as GameObject, GameObject.Find("InstantiatedMob").transform);
        InstantiatedMobObject.GetComponent<MobData>().mobID = actualMobID;
        InstantiatedBossHealthBar = Instantiate(Resources.Load("Prefabs/UI/BossHealthBar") as GameObject, GameObject.Find("InstantiatedMob").transform);
        InstantiatedBossHealthBar.GetComponent<BossHealthBarScript>().Mob = InstantiatedMobObject;
        InstantiatedMobObject.GetComponent<MobData>().BossHealthBar = InstantiatedBossHealthBar;
    }

    /// <summary>
    /// Shows the monster's title and its health on the boss health bar.
    /// </summary>
    public void SetUI()
    {
        InstantiatedBossHealthBar.transform.GetChild(1).GetComponent<Text>().text = InstantiatedMobObject.GetComponent<MobData>().mobTitle;
        InstantiatedBossHealthBar.GetComponent<BossHealthBarScript>().ShowHealth();
    }

    public void HideButtons()
    {
        UIFightButton.SetActive(false);
    }

    public void ShowButtons()
    {
        UIFightButton.SetActive(true);
    }

    // The menus stay visible during a fight but cannot be pressed.
    public void BlockButtons()
    {
        UIMonsterSelectionButton.GetComponent<Button>().interactable = false;
        UIEquipmentButton.GetComponent<Button>().interactable = false;
    }

    public void UnblockButtons()
    {
        UIMonsterSelectionButton.GetComponent<Button>().interactable = true;
        UIEquipmentButton.GetComponent<Button>().interactable = true;
    }
}
