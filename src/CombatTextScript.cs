using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Root component of Prefabs/Effects/DamageTextParent; the prefab's Text is its child 0.
/// </summary>
public class CombatTextScript : MonoBehaviour
{
    public void SetDamageText(string text)
    {
        transform.GetChild(0).GetComponent<Text>().text = text;
    }
}
