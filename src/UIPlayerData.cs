/*
 * Shows the player's name, level, currency and experience in the HUD, and totals equipment bonuses
 * into PlayerData. SetData writes the HUD and, on every call after the first, rebuilds the monster
 * and item lists so prices are re-checked against current balances. RefreshData recomputes one
 * equipment slot's bonus from the matching item entry in the UI. It then rewrites the damage, heal
 * reduction and gold totals and the equipment window labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPlayerData : MonoBehaviour
{
	public GameObject Player;
	public GameObject UIStats;
	public GameObject UIPlayerName;
	public GameObject EXPBar;
	public GameObject ZennyBar;
	public GameObject DiamondBar;
	public GameObject EquipmentWindow;
	public Slider EXPSlider;

    /// <summary>
    /// Per-slot bonuses are kept between calls, so refreshing one slot leaves the other slots'
    /// contributions in the totals.
    /// </summary>
    public int HelmetDamageSum;
    public int WeaponDamageSum;
    public int ArmorHealReductionSum;
    public int ShoeGoldBonusSum;

    private SkinDatabase skinDatabaseScript;
    private HelmetDatabase helmetDatabaseScript;
    private WeaponDatabase weaponDatabaseScript;
    private ArmorDatabase armorDatabaseScript;
    private ShoeDatabase shoeDatabaseScript;

    /// <summary>
    /// Starts true, so the first SetData call skips the list rebuild and each later call performs
    /// it.
    /// </summary>
    public bool firstLoop = true;
    
    /// <summary>
    /// All five item databases live on a GameObject named ItemDataObject; RefreshData relies on
    /// these references.
    /// </summary>
    void Start()
	{
		skinDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<SkinDatabase>();
        helmetDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<HelmetDatabase>();
        weaponDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<WeaponDatabase>();
        armorDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ArmorDatabase>();
        shoeDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<ShoeDatabase>();
    }

	public void SetData()
	{
		UIPlayerName.GetComponent<Text>().text = GameData.PlayerName;

		EXPBar.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = "LV " + Player.GetComponent<PlayerData>().playerLevel.ToString();
		ZennyBar.transform.GetChild(1).GetComponent<Text>().text = Player.GetComponent<PlayerData>().playerZenny.ToString();
		DiamondBar.transform.GetChild(1).GetComponent<Text>().text = Player.GetComponent<PlayerData>().playerDiamonds.ToString();

		// The bar shows current experience divided by the Experience required for level
		// playerLevel + 1; at the top level, which has no next record, it stays empty.
		EXPSlider.value = Player.GetComponent<PlayerData>().playerLevel < Player.GetComponent<PlayerData>().playerLevelDatabaseScript.levelCount ? (Player.GetComponent<PlayerData>().playerExperience / Player.GetComponent<PlayerData>().playerLevelDatabaseScript.FetchLevelByLevel(Player.GetComponent<PlayerData>().playerLevel + 1).Experience) : 0;

        // Both list builders must exist on this GameObject or one of its ancestors, since
        // GetComponentInParent searches only upward from here.
        if (!firstLoop)
        {
            GetComponentInParent<UIMonsterSelectionData>().InstantiateMonsterList();
            GetComponentInParent<UIItemSelectionData>().InstantiateSkinList();
            GetComponentInParent<UIItemSelectionData>().InstantiateHelmetList();
            GetComponentInParent<UIItemSelectionData>().InstantiateWeaponList();
            GetComponentInParent<UIItemSelectionData>().InstantiateArmorList();
            GetComponentInParent<UIItemSelectionData>().InstantiateShoeList();
        }
        firstLoop = false;
    }

    /// <summary>
    /// ItemType must be exactly Helmet, Weapon, Armor or Shoe; any other string changes no slot but
    /// still rewrites the totals and labels. A non-zero equipped ID is mapped to the item's Title,
    /// and BonusSum is read from the UI entry of that name, so the item lists must be built first.
    /// ID 0 means nothing is equipped and gives 0.
    /// </summary>
    public void RefreshData(string ItemType)
    {
        if (ItemType == "Helmet")
        {
            if (GameData.EquippedHelmet != 0)
            {
                HelmetDamageSum = GameObject.Find(helmetDatabaseScript.FetchHelmetById(GameData.EquippedHelmet).Title).GetComponent<UIItemEntryData>().BonusSum;
            }
            else if (GameData.EquippedHelmet == 0)
            {
                HelmetDamageSum = 0;
            }
            // Helmet also recomputes the weapon slot. That nested call writes the totals once, and
            // they are written again after it returns.
            RefreshData("Weapon");
        }

        if (ItemType == "Weapon")
        {
            if (GameData.EquippedWeapon != 0)
            {
                WeaponDamageSum = GameObject.Find(weaponDatabaseScript.FetchWeaponById(GameData.EquippedWeapon).Title).GetComponent<UIItemEntryData>().BonusSum;
            }
            else if (GameData.EquippedWeapon == 0)
            {
                WeaponDamageSum = 0;
            }
        }

        if (ItemType == "Armor")
        {
            if (GameData.EquippedArmor != 0)
            {
                ArmorHealReductionSum = GameObject.Find(armorDatabaseScript.FetchArmorById(GameData.EquippedArmor).Title).GetComponent<UIItemEntryData>().BonusSum;
            }
            else if (GameData.EquippedArmor == 0)
            {
                ArmorHealReductionSum = 0;
            }
        }

        if (ItemType == "Shoe")
        {
            if (GameData.EquippedShoes != 0)
            {
                ShoeGoldBonusSum = GameObject.Find(shoeDatabaseScript.FetchShoeById(GameData.EquippedShoes).Title).GetComponent<UIItemEntryData>().BonusSum;
            }
            else if (GameData.EquippedShoes == 0)
            {
                ShoeGoldBonusSum = 0;
            }
        }

        // Damage is the base plus both damage slots: base 10, helmet 3 and weapon 5 give 18, shown
        // as "18 DMG".
        Player.GetComponent<PlayerData>().playerDamageSum = Player.GetComponent<PlayerData>().playerDamage + HelmetDamageSum + WeaponDamageSum;
        Player.GetComponent<PlayerData>().playerHealReduction = ArmorHealReductionSum;
        Player.GetComponent<PlayerData>().playerGoldBonus = ShoeGoldBonusSum;
        EquipmentWindow.transform.GetChild(4).GetChild(0).GetChild(1).GetComponent<Text>().text = Player.GetComponent<PlayerData>().playerDamageSum.ToString() + " DMG";
        EquipmentWindow.transform.GetChild(4).GetChild(1).GetChild(1).GetComponent<Text>().text = "-" + Player.GetComponent<PlayerData>().playerHealReduction.ToString() + " HP";
        EquipmentWindow.transform.GetChild(4).GetChild(2).GetChild(1).GetComponent<Text>().text = "+" + Player.GetComponent<PlayerData>().playerGoldBonus.ToString() + " Gold";
    }
}
