/*
 * Opens and closes UI windows by moving them on or off screen through localPosition, never by
 * deactivating them. HideWindow and ShowWindow pick windows by exact string; a name joining
 * several with " & " moves each of them, and an unmatched name does nothing. Closing the options
 * window saves both volume sliders to PlayerPrefs, where UISoundManager reads them on start. In
 * scene build index 0, the options and credits windows also hide the start screen UI while open
 * and restore it on close.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UIWindowButtons : MonoBehaviour
{
	public GameObject MonsterSelectionWindow;
	public GameObject MonsterInformationWindow;

	public GameObject EquipmentWindow;

	public GameObject SkinSelectionWindow;
	public GameObject SkinInformation;

	public GameObject HelmetSelectionWindow;
	public GameObject HelmetInformation;

	public GameObject WeaponSelectionWindow;
	public GameObject WeaponInformation;

	public GameObject ArmorSelectionWindow;
	public GameObject ArmorInformation;

	public GameObject ShoeSelectionWindow;
	public GameObject ShoeInformation;

    public GameObject OptionsWindow;
    public GameObject CreditsWindow;

    /// <summary>
    /// Toggled only when the active scene has build index 0.
    /// </summary>
    public GameObject StartScreenUI;

    /// <summary>
    /// Read only when the options window closes, to save their values.
    /// </summary>
    public Slider BGMSlider;
    public Slider FXSlider;

	void Start()
	{
	}

	void Update()
	{

	}

	/// <summary>
	/// Each hidden window gets a fixed off-screen spot. Selection windows sit side by side at x
	/// 1500, 3000, 4500, 6000 and 7500, the equipment window at x 3000, and information panels at y
	/// 2000.
	/// </summary>
	public void HideWindow(string WindowName)
	{
        if (WindowName == "MonsterSelection")
		{
			// Assigning a Vector2 leaves z at 0.
			MonsterSelectionWindow.transform.localPosition = new Vector2(1500, 0);
		}
        if (WindowName == "MonsterInformation")
		{
			MonsterInformationWindow.transform.localPosition = new Vector2(0, 2000);
		}
        // Each if is checked independently, so a combined name only works exactly as written; its
        // parts are not split and matched one by one.
        if (WindowName == "MonsterInformation & MonsterSelection")
		{
			MonsterSelectionWindow.transform.localPosition = new Vector2(1500, 0);
			MonsterInformationWindow.transform.localPosition = new Vector2(0, 2000);
		}
        if (WindowName == "EquipmentWindow")
        {
            EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
        }
        if (WindowName == "SkinSelection")
		{
			// Selection windows are hidden with z 0, which also undoes the z -5 set by ShowWindow.
			SkinSelectionWindow.transform.localPosition = new Vector3(1500, 0, 0);
		}
        if (WindowName == "SkinSelection & EquipmentWindow")
		{
			EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
			SkinSelectionWindow.transform.localPosition = new Vector3(1500, 0, 0);
		}
        if (WindowName == "SkinInformation")
		{
			SkinInformation.transform.localPosition = new Vector2(0, 2000);
		}
        if (WindowName == "SkinInformation & SkinSelection & EquipmentWindow")
		{
			EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
			SkinSelectionWindow.transform.localPosition = new Vector3(1500, 0, 0);
			SkinInformation.transform.localPosition = new Vector2(0, 2000);
		}
        // The helmet selection window shares x 3000 with the hidden equipment window.
        if (WindowName == "HelmetSelection")
		{
			HelmetSelectionWindow.transform.localPosition = new Vector3(3000, 0, 0);
		}
        if (WindowName == "HelmetSelection & EquipmentWindow")
		{
			EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
			HelmetSelectionWindow.transform.localPosition = new Vector3(3000, 0, 0);
		}
        if (WindowName == "HelmetInformation")
		{
			HelmetInformation.transform.localPosition = new Vector2(0, 2000);
		}
        if (WindowName == "HelmetInformation & HelmetSelection & EquipmentWindow")
		{
			EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
			HelmetSelectionWindow.transform.localPosition = new Vector3(3000, 0, 0);
			HelmetInformation.transform.localPosition = new Vector2(0, 2000);
		}
        if (WindowName == "WeaponSelection")
		{
			WeaponSelectionWindow.transform.localPosition = new Vector3(4500, 0, 0);
		}
        if (WindowName == "WeaponSelection & EquipmentWindow")
		{
			EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
			WeaponSelectionWindow.transform.localPosition = new Vector3(4500, 0, 0);
		}
        if (WindowName == "WeaponInformation")
		{
			WeaponInformation.transform.localPosition = new Vector2(0, 2000);
		}
        if (WindowName == "WeaponInformation & WeaponSelection & EquipmentWindow")
		{
			EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
			WeaponSelectionWindow.transform.localPosition = new Vector3(4500, 0, 0);
			WeaponInformation.transform.localPosition = new Vector2(0, 2000);
		}
        if (WindowName == "ArmorSelection")
		{
			ArmorSelectionWindow.transform.localPosition = new Vector3(6000, 0, 0);
		}
        if (WindowName == "ArmorSelection & EquipmentWindow")
		{
			EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
			ArmorSelectionWindow.transform.localPosition = new Vector3(6000, 0, 0);
		}
        if (WindowName == "ArmorInformation")
		{
			ArmorInformation.transform.localPosition = new Vector2(0, 2000);
		}
        if (WindowName == "ArmorInformation & ArmorSelection & EquipmentWindow")
		{
			EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
			ArmorSelectionWindow.transform.localPosition = new Vector3(6000, 0, 0);
			ArmorInformation.transform.localPosition = new Vector2(0, 2000);
		}
        if (WindowName == "ShoeSelection")
		{
			ShoeSelectionWindow.transform.localPosition = new Vector3(7500, 0, 0);
		}
        if (WindowName == "ShoeSelection & EquipmentWindow")
		{
			EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
			ShoeSelectionWindow.transform.localPosition = new Vector3(7500, 0, 0);
		}
        if (WindowName == "ShoeInformation")
		{
			ShoeInformation.transform.localPosition = new Vector2(0, 2000);
		}
        if (WindowName == "ShoeInformation & ShoeSelection & EquipmentWindow")
		{
			EquipmentWindow.transform.localPosition = new Vector2(3000, 0);
			ShoeSelectionWindow.transform.localPosition = new Vector3(7500, 0, 0);
			ShoeInformation.transform.localPosition = new Vector2(0, 2000);
		}
        // Volume changes persist only when the options window is closed through this call;
        // meanwhile UISoundManager applies slider values live.
        if (WindowName == "OptionsWindow")
        {
            OptionsWindow.transform.localPosition = new Vector2(0, 2000);
            PlayerPrefs.SetFloat("BGM_VOLUME", BGMSlider.value);
            PlayerPrefs.SetFloat("FX_VOLUME", FXSlider.value);
            if (SceneManager.GetActiveScene().buildIndex == 0)
            {
                StartScreenUI.SetActive(true);
            }
        }
        if (WindowName == "CreditsWindow")
        {
            // Credits park at y 4000, unlike the other panels at 2000.
            CreditsWindow.transform.localPosition = new Vector2(0, 4000);
            if (SceneManager.GetActiveScene().buildIndex == 0)
            {
                StartScreenUI.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Shown windows move to the origin, and overlay windows also get z -5. Only the listed names
    /// are handled, and nothing here hides a window that was already open.
    /// </summary>
    public void ShowWindow(string WindowName)
	{
        if (WindowName == "MonsterSelection")
		{
			MonsterSelectionWindow.transform.localPosition = new Vector2(0, 0);
		}
        if (WindowName == "EquipmentWindow")
		{
			// The equipment window returns to the origin with z 0, while selection windows shown
			// over it get z -5.
			EquipmentWindow.transform.localPosition = new Vector2(0, 0);
		}
        if (WindowName == "SkinSelection")
		{
			SkinSelectionWindow.transform.localPosition = new Vector3(0, 0, -5);
		}
        if (WindowName == "HelmetSelection")
		{
			HelmetSelectionWindow.transform.localPosition = new Vector3(0, 0, -5);
		}
        if (WindowName == "WeaponSelection")
		{
			WeaponSelectionWindow.transform.localPosition = new Vector3(0, 0, -5);
		}
        if (WindowName == "ArmorSelection")
		{
			ArmorSelectionWindow.transform.localPosition = new Vector3(0, 0, -5);
		}
        if (WindowName == "ShoeSelection")
		{
			ShoeSelectionWindow.transform.localPosition = new Vector3(0, 0, -5);
		}
        if (WindowName == "OptionsWindow")
        {
            // On the start scene, the start screen UI is deactivated while options are open and
            // reactivated by HideWindow.
            OptionsWindow.transform.localPosition = new Vector3(0, 0, -5);
            if (SceneManager.GetActiveScene().buildIndex == 0)
            {
                StartScreenUI.SetActive(false);
            }
        }
        if (WindowName == "CreditsWindow")
        {
            CreditsWindow.transform.localPosition = new Vector3(0, 0, -5);
            if (SceneManager.GetActiveScene().buildIndex == 0)
            {
                StartScreenUI.SetActive(false);
            }
        }
    }
}
