/*
 * Holds one monster on screen and runs its combat. Start finds scene objects by name, picks the
 * level background from the monster's habitat, and copies the monster's record from MobDatabase
 * into public fields. A mouse click, or a matching touch, deals the player's summed damage to the
 * boss health bar, and a click also shows floating damage text, plays hit animations and a sound.
 * When destruction becomes true, the next Update removes the health bar, spawns a loot chest
 * filled with the loot IDs copied at load time, and destroys the monster.
 */
using UnityEngine;
using UnityEngine.UI;

public class MobData : MonoBehaviour
{
    /// <summary>
    /// Key for every MobDatabase lookup in this class, so it must hold a valid ID before Start
    /// runs.
    /// </summary>
    public int mobID;
    public string mobTitle;
    public int mobLootMoney;
    public int mobLootExperience;

    /// <summary>
    /// Set equal to mobHealth in LoadScriptData; Hit does nothing once this is zero or below.
    /// </summary>
    public int mobCurrentHealth;
    public int mobHealth;
    public int mobHealthRegeneration;
    public int mobMinExperience;
    public int mobMaxExperience;
    public int mobMinMoney;
    public int mobMaxMoney;
    /// <summary>
    /// These loot IDs are copied from the monster record and handed unchanged to the LootChest in
    /// SpawnLootChest.
    /// </summary>
    public int mobUncommonLoot;
    public int mobRareLoot;
    public int mobRareLoot2;
    public int mobRareLoot3;
    public int mobRareLoot4;
    public int mobEpicLoot;
    public int mobEpicLoot2;
    public string mobSlug;

    /// <summary>
    /// Scratch values for turning a touch's screen position into a world point.
    /// </summary>
    Vector3 wp;
    Vector2 touchPos;
    /// <summary>
    /// Checked every frame; cleared before teardown so the chest is spawned and the object
    /// destroyed only once.
    /// </summary>
    public bool destruction;
    /// <summary>
    /// Not assigned in Start, so it must be set before any hit or destruction.
    /// </summary>
    public GameObject BossHealthBar;
    public GameObject mobDataObject;
    public GameObject LevelBackground;
    public GameObject player;
    public GameObject ButtonsObject;
    public GameObject InstantiatedLootChest;


    MobDatabase mobDatabaseScript;
    SkinDatabase skinDatabaseScript;

    // Use this for initialization
    void Start()
    {
        // GameObject.Find matches exact names and returns null if none exists, so a renamed scene
        // object makes the later GetComponent calls throw.
        mobDataObject = GameObject.Find("MobDataObject");
        player = GameObject.Find("Player");
        LevelBackground = GameObject.Find("LevelBackground");
        ButtonsObject = GameObject.Find("ButtonFunctionsObject");

        // Runs here so it has run before Hit creates damage text.
        CombatTextController.Initialize();

        mobDatabaseScript = mobDataObject.GetComponent<MobDatabase>();
        skinDatabaseScript = GameObject.Find("ItemDataObject").GetComponent<SkinDatabase>();

        // Needs mobDatabaseScript, which is why it comes after the GetComponent calls above.
        SetBackground();

        LoadScriptData();
    }

    // Update is called once per frame
    void Update()
    {
        if (destruction)
        {
            destruction = false;
            Destroy(BossHealthBar);
            // The chest receives this gameObject as InstantiatedMob; Unity delays Destroy until
            // the end of the frame, so the reference stays valid while GetLoot runs.
            SpawnLootChest();
            Destroy(this.gameObject);
        }

        // Reacts only when a touch ends: the point is converted to world space and tested against
        // this object's collider.
        for (int i = 0; i < Input.touchCount; i++)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Ended)
            {
                wp = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
                touchPos = new Vector2(wp.x, wp.y);
                // OverlapPoint returns a collider at that point or null, so this holds only when
                // this object is hit and exactly one finger is down.
                if (GetComponent<Collider2D>() == Physics2D.OverlapPoint(touchPos) && (Input.touchCount == 1))
                {
                    if (Input.GetTouch(0).deltaTime == 1)
                    {
                        BossHealthBar.GetComponent<BossHealthBarScript>().DealDamage(player.GetComponent<PlayerData>().playerDamageSum);
                    }
                }
            }

        }

    }
    /// <summary>
    /// Each field is read from the record returned by FetchMobById for mobID; SetUI is called only
    /// after all of them are filled.
    /// </summary>
    void LoadScriptData(){
        mobTitle = mobDatabaseScript.FetchMobById(mobID).Title;
        mobHealth = mobDatabaseScript.FetchMobById(mobID).Health;
        // Every load starts the monster at full health.
        mobCurrentHealth = mobHealth;
        mobHealthRegeneration = mobDatabaseScript.FetchMobById(mobID).HealthRegeneration;
        mobMinExperience = mobDatabaseScript.FetchMobById(mobID).MinExperience;
        mobMaxExperience = mobDatabaseScript.FetchMobById(mobID).MaxExperience;
        mobMinMoney = mobDatabaseScript.FetchMobById(mobID).MinMoney;
        mobMaxMoney = mobDatabaseScript.FetchMobById(mobID).MaxMoney;
        mobUncommonLoot = mobDatabaseScript.FetchMobById(mobID).Uncommon;
        mobRareLoot = mobDatabaseScript.FetchMobById(mobID).Rare;
        mobRareLoot2 = mobDatabaseScript.FetchMobById(mobID).Rare2;
        mobRareLoot3 = mobDatabaseScript.FetchMobById(mobID).Rare3;
        mobRareLoot4 = mobDatabaseScript.FetchMobById(mobID).Rare4;
        mobEpicLoot = mobDatabaseScript.FetchMobById(mobID).Epic;
        mobEpicLoot2 = mobDatabaseScript.FetchMobById(mobID).Epic2;
        mobSlug = mobDatabaseScript.FetchMobById(mobID).Slug;
        ButtonsObject.GetComponent<Buttons>().SetUI();

    }

    /// <summary>
    /// Unity calls this when the mouse is pressed over this object's collider.
    /// </summary>
    void OnMouseDown()
    {
        Hit();
    }

    void Hit()
    {
        if (mobCurrentHealth > 0)
        {
            BossHealthBar.GetComponent<BossHealthBarScript>().DealDamage(player.GetComponent<PlayerData>().playerDamageSum);
            CombatTextController.CreateCombatDamageText(player.GetComponent<PlayerData>().playerDamageSum.ToString(), transform.parent.localPosition);
            // The player's state names are built from the equipped skin's slug: a slug "S" gives
            // "S_Idle" and "S_Hit". The hit clip starts from time 0 only from idle, so repeated
            // clicks during a hit do not restart it.
            if (player.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName(skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Slug + "_Idle"))
            {
                player.GetComponent<Animator>().Play(skinDatabaseScript.FetchSkinById(GameData.EquippedSkin).Slug + "_Hit", 0, 0f);
            }
            // Same rule for the monster, whose reaction clip uses the "_Hitted" suffix on its own
            // slug.
            if (GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName(mobDatabaseScript.FetchMobById(mobID).Slug + "_Idle"))
            {
                GetComponent<Animator>().Play(mobDatabaseScript.FetchMobById(mobID).Slug + "_Hitted", 0, 0f);
            }
            GameObject.Find("FXHitSound").GetComponent<AudioSource>().Play();
        }

    }
    void SpawnLootChest(){
        // Parented to this monster's parent rather than to the monster itself, so the chest is not
        // destroyed together with it.
        InstantiatedLootChest = Instantiate(Resources.Load("Prefabs/UI/LootChest") as GameObject, transform.parent);
        
        InstantiatedLootChest.GetComponent<LootChest>().uncommonItemDatabaseID = mobUncommonLoot;
        InstantiatedLootChest.GetComponent<LootChest>().rareItemDatabaseID = mobRareLoot;
        InstantiatedLootChest.GetComponent<LootChest>().rareItemDatabaseID2 = mobRareLoot2;
        InstantiatedLootChest.GetComponent<LootChest>().rareItemDatabaseID3 = mobRareLoot3;
        InstantiatedLootChest.GetComponent<LootChest>().rareItemDatabaseID4 = mobRareLoot4;
        InstantiatedLootChest.GetComponent<LootChest>().epicItemDatabaseID = mobEpicLoot;
        InstantiatedLootChest.GetComponent<LootChest>().epicItemDatabaseID2 = mobEpicLoot2;

        InstantiatedLootChest.GetComponent<LootChest>().InstantiatedMob = gameObject;
        InstantiatedLootChest.GetComponent<LootChest>().Player = player;
        // Called last, after every loot ID and reference above has been assigned.
        InstantiatedLootChest.GetComponent<LootChest>().GetLoot();
    }

    /// <summary>
    /// Only "Forest" and "Desert" change the sprite; any other habitat leaves the current
    /// background in place.
    /// </summary>
    void SetBackground(){
        if(mobDatabaseScript.FetchMobById(mobID).Habitat == "Forest"){
            LevelBackground.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/Backgrounds/Background001");
        }else if (mobDatabaseScript.FetchMobById(mobID).Habitat == "Desert"){
            LevelBackground.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/Backgrounds/Background002");

        }
    }
}
