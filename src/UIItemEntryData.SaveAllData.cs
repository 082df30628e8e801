/*
 * Passes a save request from this UI component to SaveData.SaveAllData.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class UIItemEntryData : MonoBehaviour {



    public void SaveAllData() { SaveData.SaveAllData(); }
}
