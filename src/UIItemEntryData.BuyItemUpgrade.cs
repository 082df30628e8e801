/*
 * Records a bought equipment upgrade, pays for it out of a shared material balance, then saves and
 * redraws the UI. The method runs four parallel sections, one per equipment slot, and each follows
 * the same path. First, the item's database Title selects which GameData level field is written.
 * Next, its UpgradeItem code selects which GameData balance is reduced. Then SaveAllData runs, and
 * the slot's own info method redraws the entry. The sections share their inputs through this
 * partial class's ItemType, ItemID and database script fields, and a common tail plays the
 * purchase sound and asks UIPlayerData to refresh all four slots.
 */
using UnityEngine;

public partial class UIItemEntryData : MonoBehaviour
{
	/// <summary>
	/// Applies one bought upgrade to the item this entry shows, chosen by ItemType and ItemID.
	/// UpgradeState is the level being bought, from 1 to 5. It is stored as the new level outright
	/// rather than added to the old one, and the same number picks which cost tier is charged. Any
	/// other value matches no branch, so no level is stored and nothing is deducted. The save and
	/// the item's own panel refresh still run, and so do the sound and stat refreshes at the end.
	/// </summary>
	public void UIBuyItemUpgrade(int UpgradeState)
	{
		// ItemType is compared with exact, case-sensitive string equality. The four slot checks
		// are separate if statements, not an else-if chain, but the strings differ, so at most one
		// section runs per call. A type outside these four skips every section and reaches only
		// the shared tail, with nothing saved.
		if (ItemType == "Helmet") {
			// The level field is chosen by an exact match on the Title text returned for ItemID,
			// not by the id itself. A helmet whose title matches none of the eight strings stores
			// no level, yet the cost block below still runs, because it tests UpgradeItem on its
			// own. Example: Title "Chain Helmet" with UpgradeState 3 sets UpgradeHelmetChainHelmet
			// to 3, whatever it held before.
			if (helmetDatabaseScript.FetchHelmetById (ItemID).Title == "Wooden Helmet") {
				// UpgradeState is matched one to one against 1 to 5, and each branch writes the
				// same number it tested. Zero, negative values and values above 5 fall through
				// every branch and leave the stored level untouched.
				if (UpgradeState == 1) {
					GameData.UpgradeHelmetWoodenHelmet = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeHelmetWoodenHelmet = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeHelmetWoodenHelmet = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeHelmetWoodenHelmet = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeHelmetWoodenHelmet = 5;
				}
			} else if (helmetDatabaseScript.FetchHelmetById (ItemID).Title == "Great Kagras Helmet") {
				if (UpgradeState == 1) {
					GameData.UpgradeHelmetGreatJagrasHelmet = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeHelmetGreatJagrasHelmet = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeHelmetGreatJagrasHelmet = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeHelmetGreatJagrasHelmet = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeHelmetGreatJagrasHelmet = 5;
				}
			} else if (helmetDatabaseScript.FetchHelmetById (ItemID).Title == "Chain Helmet") {
				if (UpgradeState == 1) {
					GameData.UpgradeHelmetChainHelmet = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeHelmetChainHelmet = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeHelmetChainHelmet = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeHelmetChainHelmet = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeHelmetChainHelmet = 5;
				}
			} else if (helmetDatabaseScript.FetchHelmetById (ItemID).Title == "Lulu-Ya-Ku Helmet") {
				if (UpgradeState == 1) {
					GameData.UpgradeHelmetKuluYaKuHelmet = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeHelmetKuluYaKuHelmet = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeHelmetKuluYaKuHelmet = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeHelmetKuluYaKuHelmet = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeHelmetKuluYaKuHelmet = 5;
				}
			} else if (helmetDatabaseScript.FetchHelmetById (ItemID).Title == "Iron Helmet") {
				if (UpgradeState == 1) {
					GameData.UpgradeHelmetIronHelmet = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeHelmetIronHelmet = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeHelmetIronHelmet = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeHelmetIronHelmet = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeHelmetIronHelmet = 5;
				}
			} else if (helmetDatabaseScript.FetchHelmetById (ItemID).Title == "Qukei-Qukei Helmet") {
				if (UpgradeState == 1) {
					GameData.UpgradeHelmetQukeiQukeiHelmet = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeHelmetQukeiQukeiHelmet = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeHelmetQukeiQukeiHelmet = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeHelmetQukeiQukeiHelmet = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeHelmetQukeiQukeiHelmet = 5;
				}
			} else if (helmetDatabaseScript.FetchHelmetById (ItemID).Title == "Copper Helmet") {
				if (UpgradeState == 1) {
					GameData.UpgradeHelmetCopperHelmet = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeHelmetCopperHelmet = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeHelmetCopperHelmet = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeHelmetCopperHelmet = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeHelmetCopperHelmet = 5;
				}
			} else if (helmetDatabaseScript.FetchHelmetById (ItemID).Title == "Resioth Helmet") {
				if (UpgradeState == 1) {
					GameData.UpgradeHelmetResiothHelmet = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeHelmetResiothHelmet = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeHelmetResiothHelmet = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeHelmetResiothHelmet = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeHelmetResiothHelmet = 5;
				}
			}	
			// The charge is routed by UpgradeItem: 501 draws from Upgrade000Amount, 502 from
			// Upgrade001Amount, 503 from Upgrade002Amount and 504 from Upgrade003Amount. Any other
			// code matches nothing, so the level above is stored with no deduction. Example:
			// UpgradeItem 503 with UpgradeState 2 subtracts SecondUpgradeCost from
			// Upgrade002Amount and leaves the other three balances as they were.
			if (helmetDatabaseScript.FetchHelmetById (ItemID).UpgradeItem == 501) {
				// Within a balance branch, UpgradeState picks the cost field one to one, First
				// through Fifth. The amount charged is the price of the tier being reached, not a
				// sum of earlier tiers. Example: going to level 4 subtracts only
				// FourthUpgradeCost.
				if (UpgradeState == 1) {
					GameData.Upgrade000Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade000Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade000Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade000Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade000Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FifthUpgradeCost;
				}
			} else if (helmetDatabaseScript.FetchHelmetById (ItemID).UpgradeItem == 502) {
				if (UpgradeState == 1) {
					GameData.Upgrade001Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade001Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade001Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade001Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade001Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FifthUpgradeCost;
				}
			} else if (helmetDatabaseScript.FetchHelmetById (ItemID).UpgradeItem == 503) {
				if (UpgradeState == 1) {
					GameData.Upgrade002Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade002Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade002Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade002Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade002Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FifthUpgradeCost;
				}
			} else if (helmetDatabaseScript.FetchHelmetById (ItemID).UpgradeItem == 504) {
				if (UpgradeState == 1) {
					GameData.Upgrade003Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade003Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade003Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade003Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade003Amount -= helmetDatabaseScript.FetchHelmetById (ItemID).FifthUpgradeCost;
				}
			}
			// Saving comes after both the level write and the deduction, so a single save call
			// sees the two changes together. It also runs when neither the title nor the
			// UpgradeItem matched, in which case nothing in GameData has changed.
			SaveAllData ();
			// The helmet entry is redrawn after both GameData writes and the save. Anything it
			// reads from those fields therefore already sees the new level and balance.
			UIHelmetInfo ();
		}
		// This section mirrors the helmet section, using weaponDatabaseScript.FetchWeaponById and
		// the UpgradeWeapon fields. The four balance fields and the 501 to 504 routing are the
		// same ones every slot uses, so all slot types draw from common pools.
		if (ItemType == "Weapon") {
			// Weapon titles are matched by the same exact string equality. A weapon title outside
			// this list stores no level but is still charged by the UpgradeItem block below.
			if (weaponDatabaseScript.FetchWeaponById (ItemID).Title == "Wooden Sword") {
				if (UpgradeState == 1) {
					GameData.UpgradeWeaponWoodenSword = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeWeaponWoodenSword = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeWeaponWoodenSword = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeWeaponWoodenSword = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeWeaponWoodenSword = 5;
				}
			} else if (weaponDatabaseScript.FetchWeaponById (ItemID).Title == "Great Kagras Sword") {
				if (UpgradeState == 1) {
					GameData.UpgradeWeaponGreatJagrasSword = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeWeaponGreatJagrasSword = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeWeaponGreatJagrasSword = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeWeaponGreatJagrasSword = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeWeaponGreatJagrasSword = 5;
				}
			} else if (weaponDatabaseScript.FetchWeaponById (ItemID).Title == "Chain Sword") {
				if (UpgradeState == 1) {
					GameData.UpgradeWeaponChainSword = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeWeaponChainSword = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeWeaponChainSword = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeWeaponChainSword = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeWeaponChainSword = 5;
				}
			} else if (weaponDatabaseScript.FetchWeaponById (ItemID).Title == "Lulu-Ya-Ku Sword") {
				if (UpgradeState == 1) {
					GameData.UpgradeWeaponKuluYaKuSword = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeWeaponKuluYaKuSword = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeWeaponKuluYaKuSword = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeWeaponKuluYaKuSword = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeWeaponKuluYaKuSword = 5;
				}
			} else if (weaponDatabaseScript.FetchWeaponById (ItemID).Title == "Iron Sword") {
				if (UpgradeState == 1) {
					GameData.UpgradeWeaponIronSword = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeWeaponIronSword = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeWeaponIronSword = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeWeaponIronSword = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeWeaponIronSword = 5;
				}
			} else if (weaponDatabaseScript.FetchWeaponById (ItemID).Title == "Qukei-Qukei Sword") {
				if (UpgradeState == 1) {
					GameData.UpgradeWeaponQukeiQukeiSword = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeWeaponQukeiQukeiSword = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeWeaponQukeiQukeiSword = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeWeaponQukeiQukeiSword = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeWeaponQukeiQukeiSword = 5;
				}
			} else if (weaponDatabaseScript.FetchWeaponById (ItemID).Title == "Copper Sword") {
				if (UpgradeState == 1) {
					GameData.UpgradeWeaponCopperSword = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeWeaponCopperSword = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeWeaponCopperSword = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeWeaponCopperSword = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeWeaponCopperSword = 5;
				}
			} else if (weaponDatabaseScript.FetchWeaponById (ItemID).Title == "Resioth Sword") {
				if (UpgradeState == 1) {
					GameData.UpgradeWeaponResiothSword = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeWeaponResiothSword = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeWeaponResiothSword = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeWeaponResiothSword = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeWeaponResiothSword = 5;
				}
			}	
			// Weapon costs come from the weapon record's own tier fields. The same UpgradeState
			// can therefore charge a different amount here than a helmet drawing on the same
			// balance.
			if (weaponDatabaseScript.FetchWeaponById (ItemID).UpgradeItem == 501) {
				if (UpgradeState == 1) {
					GameData.Upgrade000Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade000Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade000Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade000Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade000Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FifthUpgradeCost;
				}
			} else if (weaponDatabaseScript.FetchWeaponById (ItemID).UpgradeItem == 502) {
				if (UpgradeState == 1) {
					GameData.Upgrade001Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade001Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade001Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade001Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade001Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FifthUpgradeCost;
				}
			} else if (weaponDatabaseScript.FetchWeaponById (ItemID).UpgradeItem == 503) {
				if (UpgradeState == 1) {
					GameData.Upgrade002Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade002Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade002Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade002Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade002Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FifthUpgradeCost;
				}
			} else if (weaponDatabaseScript.FetchWeaponById (ItemID).UpgradeItem == 504) {
				if (UpgradeState == 1) {
					GameData.Upgrade003Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade003Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade003Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade003Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade003Amount -= weaponDatabaseScript.FetchWeaponById (ItemID).FifthUpgradeCost;
				}
			}
			// Saving after the weapon level and deduction keeps the two writes together in one
			// save call.
			SaveAllData ();
			// The weapon entry is redrawn after the save, so the refresh follows every GameData
			// change made above.
			UIWeaponInfo ();
		}
		// This section mirrors the previous two, using armorDatabaseScript.FetchArmorById and the
		// UpgradeArmor fields, with the same title matching, 501 to 504 routing and
		// save-then-redraw order.
		if (ItemType == "Armor") {
			// The level is stored only when the Title equals one of these eight strings exactly,
			// and the charge below runs independently of that match.
			if (armorDatabaseScript.FetchArmorById (ItemID).Title == "Wooden Armor") {
				if (UpgradeState == 1) {
					GameData.UpgradeArmorWoodenArmor = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeArmorWoodenArmor = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeArmorWoodenArmor = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeArmorWoodenArmor = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeArmorWoodenArmor = 5;
				}
			} else if (armorDatabaseScript.FetchArmorById (ItemID).Title == "Great Kagras Armor") {
				if (UpgradeState == 1) {
					GameData.UpgradeArmorGreatJagrasArmor = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeArmorGreatJagrasArmor = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeArmorGreatJagrasArmor = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeArmorGreatJagrasArmor = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeArmorGreatJagrasArmor = 5;
				}
			} else if (armorDatabaseScript.FetchArmorById (ItemID).Title == "Chain Armor") {
				if (UpgradeState == 1) {
					GameData.UpgradeArmorChainArmor = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeArmorChainArmor = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeArmorChainArmor = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeArmorChainArmor = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeArmorChainArmor = 5;
				}
			} else if (armorDatabaseScript.FetchArmorById (ItemID).Title == "Lulu-Ya-Ku Armor") {
				if (UpgradeState == 1) {
					GameData.UpgradeArmorKuluYaKuArmor = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeArmorKuluYaKuArmor = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeArmorKuluYaKuArmor = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeArmorKuluYaKuArmor = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeArmorKuluYaKuArmor = 5;
				}
			} else if (armorDatabaseScript.FetchArmorById (ItemID).Title == "Iron Armor") {
				if (UpgradeState == 1) {
					GameData.UpgradeArmorIronArmor = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeArmorIronArmor = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeArmorIronArmor = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeArmorIronArmor = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeArmorIronArmor = 5;
				}
			} else if (armorDatabaseScript.FetchArmorById (ItemID).Title == "Qukei-Qukei Armor") {
				if (UpgradeState == 1) {
					GameData.UpgradeArmorQukeiQukeiArmor = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeArmorQukeiQukeiArmor = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeArmorQukeiQukeiArmor = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeArmorQukeiQukeiArmor = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeArmorQukeiQukeiArmor = 5;
				}
			} else if (armorDatabaseScript.FetchArmorById (ItemID).Title == "Copper Armor") {
				if (UpgradeState == 1) {
					GameData.UpgradeArmorCopperArmor = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeArmorCopperArmor = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeArmorCopperArmor = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeArmorCopperArmor = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeArmorCopperArmor = 5;
				}
			} else if (armorDatabaseScript.FetchArmorById (ItemID).Title == "Resioth Armor") {
				if (UpgradeState == 1) {
					GameData.UpgradeArmorResiothArmor = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeArmorResiothArmor = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeArmorResiothArmor = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeArmorResiothArmor = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeArmorResiothArmor = 5;
				}
			}	
			// Armor draws on the same four balances as helmets and weapons. Example: UpgradeItem
			// 501 with UpgradeState 1 subtracts the armor's FirstUpgradeCost from
			// Upgrade000Amount.
			if (armorDatabaseScript.FetchArmorById (ItemID).UpgradeItem == 501) {
				if (UpgradeState == 1) {
					GameData.Upgrade000Amount -= armorDatabaseScript.FetchArmorById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade000Amount -= armorDatabaseScript.FetchArmorById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade000Amount -= armorDatabaseScript.FetchArmorById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade000Amount -= armorDatabaseScript.FetchArmorById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade000Amount -= armorDatabaseScript.FetchArmorById (ItemID).FifthUpgradeCost;
				}
			} else if (armorDatabaseScript.FetchArmorById (ItemID).UpgradeItem == 502) {
				if (UpgradeState == 1) {
					GameData.Upgrade001Amount -= armorDatabaseScript.FetchArmorById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade001Amount -= armorDatabaseScript.FetchArmorById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade001Amount -= armorDatabaseScript.FetchArmorById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade001Amount -= armorDatabaseScript.FetchArmorById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade001Amount -= armorDatabaseScript.FetchArmorById (ItemID).FifthUpgradeCost;
				}
			} else if (armorDatabaseScript.FetchArmorById (ItemID).UpgradeItem == 503) {
				if (UpgradeState == 1) {
					GameData.Upgrade002Amount -= armorDatabaseScript.FetchArmorById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade002Amount -= armorDatabaseScript.FetchArmorById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade002Amount -= armorDatabaseScript.FetchArmorById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade002Amount -= armorDatabaseScript.FetchArmorById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade002Amount -= armorDatabaseScript.FetchArmorById (ItemID).FifthUpgradeCost;
				}
			} else if (armorDatabaseScript.FetchArmorById (ItemID).UpgradeItem == 504) {
				if (UpgradeState == 1) {
					GameData.Upgrade003Amount -= armorDatabaseScript.FetchArmorById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade003Amount -= armorDatabaseScript.FetchArmorById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade003Amount -= armorDatabaseScript.FetchArmorById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade003Amount -= armorDatabaseScript.FetchArmorById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade003Amount -= armorDatabaseScript.FetchArmorById (ItemID).FifthUpgradeCost;
				}
			}
			// The save follows both armor writes, as in the other sections.
			SaveAllData ();
			// Only the armor entry is redrawn here; the other slots are refreshed by the shared
			// tail at the end of the method.
			UIArmorInfo ();
		}
		// ItemType is the singular "Shoe", while the titles compared below use the plural "Shoes".
		// Both strings must match exactly for this section to store a level.
		if (ItemType == "Shoe") {
			// This section mirrors the others, using shoeDatabaseScript.FetchShoeById and the
			// UpgradeShoes fields.
			if (shoeDatabaseScript.FetchShoeById (ItemID).Title == "Wooden Shoes") {
				if (UpgradeState == 1) {
					GameData.UpgradeShoesWoodenShoes = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeShoesWoodenShoes = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeShoesWoodenShoes = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeShoesWoodenShoes = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeShoesWoodenShoes = 5;
				}
			} else if (shoeDatabaseScript.FetchShoeById (ItemID).Title == "Great Kagras Shoes") {
				if (UpgradeState == 1) {
					GameData.UpgradeShoesGreatJagrasShoes = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeShoesGreatJagrasShoes = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeShoesGreatJagrasShoes = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeShoesGreatJagrasShoes = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeShoesGreatJagrasShoes = 5;
				}
			} else if (shoeDatabaseScript.FetchShoeById (ItemID).Title == "Chain Shoes") {
				if (UpgradeState == 1) {
					GameData.UpgradeShoesChainShoes = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeShoesChainShoes = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeShoesChainShoes = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeShoesChainShoes = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeShoesChainShoes = 5;
				}
			} else if (shoeDatabaseScript.FetchShoeById (ItemID).Title == "Lulu-Ya-Ku Shoes") {
				if (UpgradeState == 1) {
					GameData.UpgradeShoesKuluYaKuShoes = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeShoesKuluYaKuShoes = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeShoesKuluYaKuShoes = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeShoesKuluYaKuShoes = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeShoesKuluYaKuShoes = 5;
				}
			} else if (shoeDatabaseScript.FetchShoeById (ItemID).Title == "Iron Shoes") {
				if (UpgradeState == 1) {
					GameData.UpgradeShoesIronShoes = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeShoesIronShoes = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeShoesIronShoes = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeShoesIronShoes = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeShoesIronShoes = 5;
				}
			} else if (shoeDatabaseScript.FetchShoeById (ItemID).Title == "Qukei-Qukei Shoes") {
				if (UpgradeState == 1) {
					GameData.UpgradeShoesQukeiQukeiShoes = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeShoesQukeiQukeiShoes = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeShoesQukeiQukeiShoes = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeShoesQukeiQukeiShoes = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeShoesQukeiQukeiShoes = 5;
				}
			} else if (shoeDatabaseScript.FetchShoeById (ItemID).Title == "Copper Shoes") {
				if (UpgradeState == 1) {
					GameData.UpgradeShoesCopperShoes = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeShoesCopperShoes = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeShoesCopperShoes = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeShoesCopperShoes = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeShoesCopperShoes = 5;
				}
			} else if (shoeDatabaseScript.FetchShoeById (ItemID).Title == "Resioth Shoes") {
				if (UpgradeState == 1) {
					GameData.UpgradeShoesResiothShoes = 1;
				} else if (UpgradeState == 2) {
					GameData.UpgradeShoesResiothShoes = 2;
				} else if (UpgradeState == 3) {
					GameData.UpgradeShoesResiothShoes = 3;
				} else if (UpgradeState == 4) {
					GameData.UpgradeShoesResiothShoes = 4;
				} else if (UpgradeState == 5) {
					GameData.UpgradeShoesResiothShoes = 5;
				}
			}	
			// The same four balance codes route the shoe charge. Example: UpgradeItem 504 with
			// UpgradeState 5 subtracts FifthUpgradeCost from Upgrade003Amount.
			if (shoeDatabaseScript.FetchShoeById (ItemID).UpgradeItem == 501) {
				if (UpgradeState == 1) {
					GameData.Upgrade000Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade000Amount -= shoeDatabaseScript.FetchShoeById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade000Amount -= shoeDatabaseScript.FetchShoeById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade000Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade000Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FifthUpgradeCost;
				}
			} else if (shoeDatabaseScript.FetchShoeById (ItemID).UpgradeItem == 502) {
				if (UpgradeState == 1) {
					GameData.Upgrade001Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade001Amount -= shoeDatabaseScript.FetchShoeById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade001Amount -= shoeDatabaseScript.FetchShoeById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade001Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade001Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FifthUpgradeCost;
				}
			} else if (shoeDatabaseScript.FetchShoeById (ItemID).UpgradeItem == 503) {
				if (UpgradeState == 1) {
					GameData.Upgrade002Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade002Amount -= shoeDatabaseScript.FetchShoeById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade002Amount -= shoeDatabaseScript.FetchShoeById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade002Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade002Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FifthUpgradeCost;
				}
			} else if (shoeDatabaseScript.FetchShoeById (ItemID).UpgradeItem == 504) {
				if (UpgradeState == 1) {
					GameData.Upgrade003Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FirstUpgradeCost;
				} else if (UpgradeState == 2) {
					GameData.Upgrade003Amount -= shoeDatabaseScript.FetchShoeById (ItemID).SecondUpgradeCost;
				} else if (UpgradeState == 3) {
					GameData.Upgrade003Amount -= shoeDatabaseScript.FetchShoeById (ItemID).ThirdUpgradeCost;
				} else if (UpgradeState == 4) {
					GameData.Upgrade003Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FourthUpgradeCost;
				} else if (UpgradeState == 5) {
					GameData.Upgrade003Amount -= shoeDatabaseScript.FetchShoeById (ItemID).FifthUpgradeCost;
				}
			}
			// This save follows both shoe writes, matching the order used by the other three
			// sections.
			SaveAllData ();
			// The shoe entry is redrawn after the save, so it follows the GameData changes made
			// above.
			UIShoeInfo ();
		}
		// The shared tail runs on every call, including an unmatched ItemType or UpgradeState.
		// GameObject.Find looks up active scene objects by exact name and returns null when none
		// matches, so GetComponent here would throw. By that point, the slot section's save has
		// already run.
		GameObject.Find("FXBuySound").GetComponent<AudioSource>().Play();
		// All four slots are refreshed, not just the one in ItemType, because the balances reduced
		// above are shared by every slot type.
		GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Helmet");
		GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Weapon");
		GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Armor");
		// The four refresh calls differ only in the slot string they pass. A new slot type needs
		// both its own section above and another refresh call here.
		GameObject.Find("UIDataObject").GetComponent<UIPlayerData>().RefreshData("Shoe");
	}
}
