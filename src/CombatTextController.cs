/*
 * Shows floating damage text. Initialize must run first to cache the parent object and the text
 * prefab; each CreateCombatDamageText call then makes a copy, parents it, offsets it randomly and
 * sets its text.
 */
using System;
using UnityEngine;

public class CombatTextController : MonoBehaviour
{
    private static CombatTextScript combatText;
    private static GameObject canvas;

    public static void Initialize()
    {
        canvas = GameObject.Find("InstantiatedMob");
        combatText = Resources.Load<CombatTextScript>("Prefabs/Effects/DamageTextParent");
    }
    public static void CreateCombatDamageText(string text, Vector3 location)
    {
        // Integer Random.Range excludes its max, so x shifts by -150 to 149 and y by -300 to 299,
        // in the parent's local space; z is fixed at -25.
        location = new Vector3(location.x + UnityEngine.Random.Range(-150, 150), location.y + UnityEngine.Random.Range(-300, 300), -25f);
        CombatTextScript effect = UnityEngine.Object.Instantiate(combatText);
        effect.transform.SetParent(canvas.transform, false);
        effect.transform.localPosition = location;
        effect.SetDamageText(text);
    }
}
