/*
 * Drives the start screen. With no FIRSTTIME preference and no Google Play authentication, saved
 * data is reset with Playername as the name. The start button plays a sound, loads data, and opens
 * scene 1 only when not authenticated.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UIStartScreenButtons : MonoBehaviour
{
    public GameObject UIInputText;
    public GameObject UIStartButton;

    void Start()
    {
        if (!PlayerPrefs.HasKey("FIRSTTIME") && !LoadData.GooglePlayServiceHandlerInstance.Authenticated)
        {
            ResetData.ResetAllData("Playername");
        }
    }
    void Update()
    {

    }

    public void StartButton()
    {
        GameObject.Find("FXBuySound").GetComponent<AudioSource>().Play();
        LoadData.LoadAllData();
        
        if (!LoadData.GooglePlayServiceHandlerInstance.Authenticated)
        {
            SceneManager.LoadScene(1);
        }
    }
}
