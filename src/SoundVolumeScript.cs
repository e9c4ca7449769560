using UnityEngine;
using UnityEngine.UI;

public class SoundVolumeScript : MonoBehaviour {

	float musicVol;
	float sfxVol;

    public Slider musicSlider;
    public Slider sfxSlider;

	public AudioSource btnClick;

	// Use this for initialization
	void Start () {
		musicSlider.value = PlayerPrefs.GetFloat("pp_musicVol");
		// The nudge makes the slider differ from the value just set, e.g. 0.5 becomes 0.499, so
		// that setting the saved value again reaches AdjustMusic and AdjustSFX.
		musicSlider.value = musicSlider.value - 0.001f;
		musicSlider.value = PlayerPrefs.GetFloat("pp_musicVol");
		sfxSlider.value = PlayerPrefs.GetFloat("pp_sfxVol");
		sfxSlider.value = sfxSlider.value - 0.001f;
		sfxSlider.value = PlayerPrefs.GetFloat("pp_sfxVol");

	}
	
	// Update is called once per frame
	void Update () {
		// Writes every frame; both fields start at 0 until AdjustMusic or AdjustSFX is called.
		PlayerPrefs.SetFloat ("pp_musicVol", musicVol);
		PlayerPrefs.SetFloat ("pp_sfxVol", sfxVol);
	}

	public void AdjustMusic(float newMusicVol)
	{
		musicVol = newMusicVol;
	}

	public void AdjustSFX(float newSFXVol)
	{
		sfxVol = newSFXVol;
	}

	public void ButtonClick()
	{
		btnClick.volume = PlayerPrefs.GetFloat ("pp_sfxVol");
		btnClick.Play ();
	}
}
