/*
 * Counts down in whole seconds on this object's Text, gating the "UIRewardedAdButton" button:
 * RewardedAppCountdown disables it, a coroutine subtracts one each second, and Update re-enables
 * it at zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UICountDownTimer : MonoBehaviour
{
    public float RewardedAppCountdownLength = 0f;

    void Start()
    {

    }

    void Update()
    {
        gameObject.GetComponent<Text>().text = RewardedAppCountdownLength + "s";
        // With the default of 0, the button is enabled and "Ready" shows from the first frame.
        if (this.RewardedAppCountdownLength <= 0)
        {
            StopCoroutine("LoseRewardedAppCountdownTime");
            gameObject.GetComponent<Text>().text = "Ready";
            GameObject.Find("UIRewardedAdButton").GetComponent<UnityEngine.UI.Button>().interactable = true;
        }
    }

    public void RewardedAppCountdown()
    {        
        RewardedAppCountdownLength = 350;
        // Stopping first keeps only one countdown running; two would subtract two per second.
        StopCoroutine("LoseRewardedAppCountdownTime");
        StartCoroutine("LoseRewardedAppCountdownTime");
        GameObject.Find("UIRewardedAdButton").GetComponent<UnityEngine.UI.Button>().interactable = false;
    }

    IEnumerator LoseRewardedAppCountdownTime()
    {
        while (true)
        {
            yield return new WaitForSeconds(1);
            RewardedAppCountdownLength--;
        }
    }

}
