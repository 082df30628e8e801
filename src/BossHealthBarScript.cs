using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The boss health bar of a spawned monster: child 0 is the Slider, child 1 the title Text and
/// child 2 the health Text. Taps lower the monster's health here; once a second it regenerates.
/// </summary>
public class BossHealthBarScript : MonoBehaviour
{
    public GameObject Mob;

    void Start()
    {
        StartCoroutine("RegenerateHealth");
    }

    public void DealDamage(float damage)
    {
        MobData mob = Mob.GetComponent<MobData>();
        mob.mobCurrentHealth = mob.mobCurrentHealth - (int)damage;
        ShowHealth();
        // MobData.Update turns the flag into the loot chest and removes the monster and this bar.
        if (mob.mobCurrentHealth <= 0)
        {
            GameObject.Find("FXKillSound").GetComponent<AudioSource>().Play();
            mob.destruction = true;
        }
    }

    public void ShowHealth()
    {
        MobData mob = Mob.GetComponent<MobData>();
        transform.GetChild(0).GetComponent<Slider>().value = (float)mob.mobCurrentHealth / mob.mobHealth;
        transform.GetChild(2).GetComponent<Text>().text = mob.mobCurrentHealth + " / " + mob.mobHealth;
    }

    /// <summary>
    /// The armor's heal reduction is taken off the regeneration; a living monster never gains less
    /// than 0 nor more than its full health.
    /// </summary>
    IEnumerator RegenerateHealth()
    {
        while (true)
        {
            yield return new WaitForSeconds(1);
            MobData mob = Mob.GetComponent<MobData>();
            if (mob.mobCurrentHealth > 0)
            {
                float regeneration = mob.mobHealthRegeneration - GameObject.Find("Player").GetComponent<PlayerData>().playerHealReduction;
                if (regeneration > 0)
                {
                    mob.mobCurrentHealth = System.Math.Min(mob.mobCurrentHealth + (int)regeneration, mob.mobHealth);
                    ShowHealth();
                }
            }
        }
    }
}
