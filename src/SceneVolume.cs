/*
 * Plays looping background music chosen by scene name and sets its volume from the saved music
 * volume every frame.
 */
using UnityEngine;

public class SceneVolume : MonoBehaviour {
    AudioSource bgMusic;

    void Start()
    {
        switch(Application.loadedLevelName)
        {
            case "MainMenu":
                bgMusic = gameObject.AddComponent<AudioSource>();
                bgMusic.volume = PlayerPrefs.GetFloat("pp_musicVol");
                bgMusic.clip = Resources.Load<AudioClip>("Sounds/InGameSounds/TitleScene");
                bgMusic.Play();
                bgMusic.loop = true;
                break;
            case "Home":
                bgMusic = gameObject.AddComponent<AudioSource>();
                bgMusic.volume = PlayerPrefs.GetFloat("pp_musicVol");
                bgMusic.clip = Resources.Load<AudioClip>("Sounds/InGameSounds/CategoryScene");
                bgMusic.Play();
                bgMusic.loop = true;
                break;
            default:
                // Other scenes get a source with no clip, so that Start and Update have one.
                bgMusic = gameObject.AddComponent<AudioSource>();
                break;
        }
        
    	// In MainMenu and Home the source was already started in the case above; in other scenes
    	// it has no clip, so nothing is heard.
    	bgMusic.Play();

    }

    void Update()
    {
        // Reading the key every frame makes slider changes saved by SoundVolumeScript take effect
        // at once; a missing key reads as 0 and mutes the music.
        bgMusic.volume = PlayerPrefs.GetFloat("pp_musicVol");
    }
}
