/*
 * Ties music and effect volumes to the two option sliders. Start restores the sliders from the
 * BGM_VOLUME and FX_VOLUME preferences saved by UIWindowButtons, using 0 when unset. Update copies
 * the slider values onto the background source and all five effect sources every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class UISoundManager : MonoBehaviour
{
    public GameObject UIOptionsWindow;
    public Slider BGMSlider;
    public Slider FXSlider;
    public AudioSource BGSound;
    public AudioSource FXBuySound;
    public AudioSource FXGameOverSound;
    public AudioSource FXHitSound;
    public AudioSource FXKillSound;
    public AudioSource FXLootSound;
    void Start()
    {
        BGMSlider.value = PlayerPrefs.GetFloat("BGM_VOLUME");
        FXSlider.value = PlayerPrefs.GetFloat("FX_VOLUME");
    }
    void Update()
    {
        BGSound.volume = BGMSlider.value;

        FXBuySound.volume = FXSlider.value;
        FXGameOverSound.volume = FXSlider.value;
        FXHitSound.volume = FXSlider.value;
        FXKillSound.volume = FXSlider.value;
        FXLootSound.volume = FXSlider.value;
    }
}
