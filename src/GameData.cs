/*
 * Holds the game's shared player and progress values as static properties that any script can read
 * or write without a reference to this component, and keeps its own GameObject alive across scene
 * changes. Because every property is static, the values belong to the class rather than to an
 * instance, so they last for the whole run of the application whether or not a GameData object
 * exists. The class itself reads and writes nothing outside memory, and unassigned properties hold
 * the C# defaults: zero for int and float, null for the string.
 */
using UnityEngine;


public class GameData : MonoBehaviour
{
    /// <summary>
    /// Unity calls Awake once when the component loads, before Start. DontDestroyOnLoad only takes
    /// effect on a root GameObject. Nothing here checks for an existing copy, so loading the scene
    /// that contains this object again adds another persistent GameObject, though all copies share
    /// the same static values.
    /// </summary>
    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Starts at 0 and changes only when some code assigns it; this class gives the number no
    /// meaning of its own.
    /// </summary>
    public static int FirstTime { get; set; }

    /// <summary>
    /// Null, not an empty string, until a name is assigned, so code that formats or measures it
    /// must allow for null.
    /// </summary>
    public static string PlayerName { get; set; }
    public static int PlayerLevel { get; set; }
    /// <summary>
    /// Experience and both currencies are floats, so adding many fractional amounts can drift
    /// through rounding. Nothing here stops them from going below zero.
    /// </summary>
    public static float PlayerExperience { get; set; }
    public static float PlayerZenny { get; set; }
    public static float PlayerDiamonds { get; set; }

    /// <summary>
    /// Kill counters are plain ints with no bound check; incrementing past int.MaxValue wraps to a
    /// negative value in the default unchecked context.
    /// </summary>
    public static int GreatJagrasKills { get; set; }
    public static int KuluYakuKills { get; set; }
    public static int QukeiQukeiKills { get; set; }
    public static int ResiothKills { get; set; }

    /// <summary>
    /// A bare int with no range check against any monster list; how it maps to a monster is left to
    /// the code that reads it.
    /// </summary>
    public static int SelectedMonster { get; set; }

    /// <summary>
    /// Equipped slots are stored apart from the Unlocked properties below, so nothing here ties an
    /// equipped value to an unlocked one.
    /// </summary>
    public static int EquippedSkin { get; set; }
    public static int EquippedHelmet { get; set; }
    public static int EquippedWeapon { get; set; }
    public static int EquippedArmor { get; set; }
    public static int EquippedShoes { get; set; }

    /// <summary>
    /// A volume read before any assignment is 0f, which is silent if used directly as an audio
    /// volume.
    /// </summary>
    public static float BGMVolume { get; set; }
    public static float FXVolume { get; set; }

    /// <summary>
    /// Each monster has its own int rather than an entry in a collection, so these values cannot be
    /// indexed by number, and adding a monster means adding a property.
    /// </summary>
    public static int UnlockedGreatJagras { get; set; }
    public static int UnlockedKuluYaKu { get; set; }
    public static int UnlockedQukeiQukei { get; set; }
    public static int UnlockedResioth { get; set; }
    public static int UnlockedBarroth { get; set; }
    public static int UnlockedTobiKadachi { get; set; }
    public static int UnlockedAnjanath { get; set; }
    public static int UnlockedRathian { get; set; }
    public static int UnlockedTzitziYaKu { get; set; }
    public static int UnlockedPaolumu { get; set; }
    public static int UnlockedGreatGirros { get; set; }
    public static int UnlockedRadobaan { get; set; }
    public static int UnlockedLegiana { get; set; }
    public static int UnlockedOdogaron { get; set; }
    public static int UnlockedRathalos { get; set; }
    public static int UnlockedDiablos { get; set; }
    public static int UnlockedZorahMagdaros { get; set; }
    public static int UnlockedDodogama { get; set; }
    public static int UnlockedLavasioth { get; set; }
    public static int UnlockedUragaan { get; set; }
    public static int UnlockedNergigante { get; set; }
    public static int UnlockedTeostra { get; set; }
    public static int UnlockedKushalaDaora { get; set; }
    public static int UnlockedDeviljho { get; set; }
    public static int UnlockedAzureRathalos { get; set; }
    public static int UnlockedBazelgeuse { get; set; }
    public static int UnlockedBlackDiablos { get; set; }
    public static int UnlockedKirin { get; set; }
    public static int UnlockedPinkRathian { get; set; }
    public static int UnlockedVaalHazak { get; set; }
    public static int UnlockedXenojiva { get; set; }
    public static int UnlockedKulveTaroth { get; set; }

    /// <summary>
    /// Skin unlocks are numbered 000 through 004, giving five skin properties.
    /// </summary>
    public static int UnlockedSkinPlayer000 { get; set; }
    public static int UnlockedSkinPlayer001 { get; set; }
    public static int UnlockedSkinPlayer002 { get; set; }
    public static int UnlockedSkinPlayer003 { get; set; }
    public static int UnlockedSkinPlayer004 { get; set; }

    /// <summary>
    /// Helmets, weapons, armor and shoes each list the same eight material tiers in the same order,
    /// so the four groups line up entry for entry.
    /// </summary>
    public static int UnlockedHelmetWoodenHelmet { get; set; }
    public static int UnlockedHelmetGreatJagrasHelmet { get; set; }
    public static int UnlockedHelmetChainHelmet { get; set; }
    public static int UnlockedHelmetKuluYaKuHelmet { get; set; }
    public static int UnlockedHelmetIronHelmet { get; set; }
    public static int UnlockedHelmetQukeiQukeiHelmet { get; set; }
    public static int UnlockedHelmetCopperHelmet { get; set; }
    public static int UnlockedHelmetResiothHelmet { get; set; }

    public static int UnlockedWeaponWoodenSword { get; set; }
    public static int UnlockedWeaponGreatJagrasSword { get; set; }
    public static int UnlockedWeaponChainSword { get; set; }
    public static int UnlockedWeaponKuluYaKuSword { get; set; }
    public static int UnlockedWeaponIronSword { get; set; }
    public static int UnlockedWeaponQukeiQukeiSword { get; set; }
    public static int UnlockedWeaponCopperSword { get; set; }
    public static int UnlockedWeaponResiothSword { get; set; }

    public static int UnlockedArmorWoodenArmor { get; set; }
    public static int UnlockedArmorGreatJagrasArmor { get; set; }
    public static int UnlockedArmorChainArmor { get; set; }
    public static int UnlockedArmorKuluYaKuArmor { get; set; }
    public static int UnlockedArmorIronArmor { get; set; }
    public static int UnlockedArmorQukeiQukeiArmor { get; set; }
    public static int UnlockedArmorCopperArmor { get; set; }
    public static int UnlockedArmorResiothArmor { get; set; }

    public static int UnlockedShoesWoodenShoes { get; set; }
    public static int UnlockedShoesGreatJagrasShoes { get; set; }
    public static int UnlockedShoesChainShoes { get; set; }
    public static int UnlockedShoesKuluYaKuShoes { get; set; }
    public static int UnlockedShoesIronShoes { get; set; }
    public static int UnlockedShoesQukeiQukeiShoes { get; set; }
    public static int UnlockedShoesCopperShoes { get; set; }
    public static int UnlockedShoesResiothShoes { get; set; }

    /// <summary>
    /// These four numbered amounts are separate from the per-item upgrade values that follow.
    /// </summary>
    public static int Upgrade000Amount { get; set; }
    public static int Upgrade001Amount { get; set; }
    public static int Upgrade002Amount { get; set; }
    public static int Upgrade003Amount { get; set; }

    /// <summary>
    /// The per-item upgrade values mirror the Unlocked item groups above name for name, so an
    /// item's unlock state and its upgrade state sit in two parallel properties.
    /// </summary>
    public static int UpgradeHelmetWoodenHelmet { get; set; }
    public static int UpgradeHelmetGreatJagrasHelmet { get; set; }
    public static int UpgradeHelmetChainHelmet { get; set; }
    public static int UpgradeHelmetKuluYaKuHelmet { get; set; }
    public static int UpgradeHelmetIronHelmet { get; set; }
    public static int UpgradeHelmetQukeiQukeiHelmet { get; set; }
    public static int UpgradeHelmetCopperHelmet { get; set; }
    public static int UpgradeHelmetResiothHelmet { get; set; }

    public static int UpgradeWeaponWoodenSword { get; set; }
    public static int UpgradeWeaponGreatJagrasSword { get; set; }
    public static int UpgradeWeaponChainSword { get; set; }
    public static int UpgradeWeaponKuluYaKuSword { get; set; }
    public static int UpgradeWeaponIronSword { get; set; }
    public static int UpgradeWeaponQukeiQukeiSword { get; set; }
    public static int UpgradeWeaponCopperSword { get; set; }
    public static int UpgradeWeaponResiothSword { get; set; }

    public static int UpgradeArmorWoodenArmor { get; set; }
    public static int UpgradeArmorGreatJagrasArmor { get; set; }
    public static int UpgradeArmorChainArmor { get; set; }
    public static int UpgradeArmorKuluYaKuArmor { get; set; }
    public static int UpgradeArmorIronArmor { get; set; }
    public static int UpgradeArmorQukeiQukeiArmor { get; set; }
    public static int UpgradeArmorCopperArmor { get; set; }
    public static int UpgradeArmorResiothArmor { get; set; }

    /// <summary>
    /// Shoes close the last of the four parallel groups. A new material tier needs a matching
    /// Unlocked and Upgrade property in every kind to keep the groups aligned.
    /// </summary>
    public static int UpgradeShoesWoodenShoes { get; set; }
    public static int UpgradeShoesGreatJagrasShoes { get; set; }
    public static int UpgradeShoesChainShoes { get; set; }
    public static int UpgradeShoesKuluYaKuShoes { get; set; }
    public static int UpgradeShoesIronShoes { get; set; }
    public static int UpgradeShoesQukeiQukeiShoes { get; set; }
    public static int UpgradeShoesCopperShoes { get; set; }
    public static int UpgradeShoesResiothShoes { get; set; }
}
