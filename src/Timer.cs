/*
 * Runs an on-screen countdown from two minutes that drains a hundredths counter at 100 per real
 * second, and plays spoken time cues and a red-white flash as it nears zero. Update does all the
 * work each frame unless the static HoldTime is nonzero, which freezes the count. The static
 * AddOneMinute flag lets other code extend the clock. At 00:00 the countdown stops, a life is lost
 * through LP, and the prompt and cover panel are shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour {
	public Text TimerHolder;
	public GameObject TimesUpPrompt;
	/// <summary>
	/// miliseconds counts from 100 down to 0 within each displayed second. Starting at 2:00 with
	/// miliseconds at 0, the first frame rolls straight to 01:59.
	/// </summary>
	private float seconds = 0, miliseconds = 0, minutes = 2;
	/// <summary>
	/// Update adds one minute and clears the flag, so each setting adds exactly one minute. It
	/// stays pending while HoldTime is nonzero.
	/// </summary>
	public static bool AddOneMinute = false;
	public ChangeScene CS;
	public  LoadPrefabs LP;
    /// <summary>
    /// Nonzero skips Update entirely, and elapsed time is only subtracted while running, so the
    /// count resumes where it stopped.
    /// </summary>
    public static int HoldTime;
    /// <summary>
    /// True while counting; it is set false once at 00:00, so the life loss and prompt happen a
    /// single time.
    /// </summary>
    private bool TimeIsUP = true;
    private int randomTime;
    /// <summary>
    /// Total seconds of the last cue started; -1 matches no displayed time, so the first cue always
    /// plays.
    /// </summary>
    private float cuedSecond = -1;
    public static int sleepTimeout;

    /// <summary>
    /// Cues alternate between these two sources, so a clip longer than a second keeps playing when
    /// the next cue starts on the other source.
    /// </summary>
    private AudioSource audio1;
    private AudioSource audio2;
    private AudioSource bgMusic;

    public GameObject CoverPanel;
    // Use this for initialization
    void Start () {
        audio1 = gameObject.AddComponent<AudioSource>();     // Add sound
        audio2 = gameObject.AddComponent<AudioSource>();     // Add sound

        // Integer Random.Range excludes the upper bound, so this is 1 or 2, which fixes one of the
        // two time-out clips for the round.
        randomTime = Random.Range(1, 3);        
        HoldTime = 0;

        
        bgMusic = gameObject.AddComponent<AudioSource>();       // Add sound
        bgMusic.clip = Resources.Load<AudioClip>("Sounds/InGameSounds/Gameplay_3_Mins");     // Add sound
        bgMusic.Play();
    }

    // Starts a voice cue once for the second shown, so that it plays through.
    private void PlayCue(AudioSource voice, string clip) {
        // Example: at 0:10 the key is 10, so later frames of that second return here; at 0:09 the
        // key changes to 9 and the next clip starts.
        if (cuedSecond == minutes * 60 + seconds) {
            return;
        }
        cuedSecond = minutes * 60 + seconds;
        voice.clip = Resources.Load<AudioClip>(clip);
        voice.Play();
    }

    public void StopMusic(){
		bgMusic.Stop ();
	}
	// Update is called once per frame
	void Update () {
		if (HoldTime == 0) {
            // Volumes are re-read every running frame, so settings changes apply at once; an unset
            // PlayerPrefs key reads as 0.
            audio1.volume = PlayerPrefs.GetFloat("pp_sfxVol");
            audio2.volume = PlayerPrefs.GetFloat("pp_sfxVol");
            bgMusic.volume = PlayerPrefs.GetFloat("pp_musicVol");
            // Cues match the value shown, one second after the boundary, so "seconds == 1" fires
            // as the display reads X:01. Each cue stays true for a whole second; PlayCue starts its
            // clip only on the first of those frames.
            if (minutes == 4 && seconds == 1) {
                // The 4-, 3- and 2-minute cues are reachable only after AddOneMinute raises
                // minutes, since the clock drops from 2:00 to 1:59 on the first frame.
                PlayCue(audio2, "Sounds/VO Time/Neneng_4 Minutes Pa");        // Add sound
            }
            else if (minutes == 3 && seconds == 1) {
                PlayCue(audio1, "Sounds/VO Time/Neneng_3 Minutes Na Lang");        // Add sound
            }
            else if (minutes == 2 && seconds == 1) {
                PlayCue(audio2, "Sounds/VO Time/Neneng_Last 2 Minuto");        // Add sound
            }
            else if (minutes == 1 && seconds == 1) {
                PlayCue(audio1, "Sounds/VO Time/Neneng_1 Minute Na Lang");        // Add sound
            }
            else if (minutes == 0 && seconds == 31) {        // 30 Seconds left       
                PlayCue(audio2, "Sounds/VO Time/Neneng_30 Seconds");        // Add sound
            }
            else if (minutes == 0 && seconds == 11) {      // 10 left
                PlayCue(audio1, "Sounds/VO Time/Neneng_10");        // Add sound
            }
            else if (minutes == 0 && seconds == 10) {
                PlayCue(audio2, "Sounds/VO Time/Neneng_9");        // Add sound

                // miliseconds falls from 100 to 0 over each second, so the text is red for the
                // first half and white for the second half of each of the last ten seconds.
                if (miliseconds > 50) {
                    TimerHolder.color = Color.red;
                }
                else {
                    TimerHolder.color = Color.white;
                }
            }
            else if (minutes == 0 && seconds == 9) {
                PlayCue(audio1, "Sounds/VO Time/Neneng_8");        // Add sound

                if (miliseconds > 50) {
                    TimerHolder.color = Color.red;
                }
                else {
                    TimerHolder.color = Color.white;
                }
            }
            else if (minutes == 0 && seconds == 8) {
                PlayCue(audio2, "Sounds/VO Time/Neneng_7");        // Add sound

                if (miliseconds > 50) {
                    TimerHolder.color = Color.red;
                }
                else {
                    TimerHolder.color = Color.white;
                }
            }
            else if (minutes == 0 && seconds == 7) {
                PlayCue(audio1, "Sounds/VO Time/Neneng_6");        // Add sound

                if (miliseconds > 50) {
                    TimerHolder.color = Color.red;
                }
                else {
                    TimerHolder.color = Color.white;
                }
            }
            else if (minutes == 0 && seconds == 6) {
                PlayCue(audio2, "Sounds/VO Time/Neneng_5");        // Add sound

                if (miliseconds > 50) {
                    TimerHolder.color = Color.red;
                }
                else {
                    TimerHolder.color = Color.white;
                }
            }
            else if (minutes == 0 && seconds == 5) {
                PlayCue(audio1, "Sounds/VO Time/Neneng_4");        // Add sound

                if (miliseconds > 50) {
                    TimerHolder.color = Color.red;
                }
                else {
                    TimerHolder.color = Color.white;
                }
            }
            else if (minutes == 0 && seconds == 4) {
                PlayCue(audio2, "Sounds/VO Time/Neneng_3");        // Add sound

                if (miliseconds > 50) {
                    TimerHolder.color = Color.red;
                }
                else {
                    TimerHolder.color = Color.white;
                }
            }
            else if (minutes == 0 && seconds == 3) {
                PlayCue(audio1, "Sounds/VO Time/Neneng_2");        // Add sound

                if (miliseconds > 50) {
                    TimerHolder.color = Color.red;
                }
                else {
                    TimerHolder.color = Color.white;
                }
            }
            else if (minutes == 0 && seconds == 2) {
                PlayCue(audio2, "Sounds/VO Time/Neneng_1");        // Add sound

                if (miliseconds > 50) {
                    TimerHolder.color = Color.red;
                }
                else {
                    TimerHolder.color = Color.white;
                }
            }
            else if (minutes == 0 && seconds == 1) {
                if (miliseconds > 50) {
                    TimerHolder.color = Color.red;
                }
                else {
                    TimerHolder.color = Color.white;

                    // This runs only in the white half, so the time-out clip starts during the
                    // last half second before 00:00.
                    if (randomTime == 1) {
                        PlayCue(audio2, "Sounds/VO Time/Neneng_Time Out");        // Add sound
                    }
                    else {
                        PlayCue(audio2, "Sounds/VO Time/Neneng_Time's Up");        // Add sound
                    }
                }
            }
            else {
                TimerHolder.color = Color.white;
            }
            
            



            if (AddOneMinute) {
                minutes++;
                AddOneMinute = false;
            }
            if (TimeIsUP) {
                // Checked before decrementing, so 00:00 is displayed for one frame before the
                // time-up actions run.
                if (minutes == 0 && seconds == 0) {
                    TimeIsUP = false;
                    LP.LooseALife();
                    TimesUpPrompt.SetActive(true);
                    CoverPanel.SetActive(true);
                }
                else {
                    // When the hundredths run out, a second is taken: at zero seconds the minute
                    // rolls over, for example 1:00 becomes 0:59. The counter is refilled to 100
                    // before this frame's time is subtracted.
                    if (miliseconds <= 0) {
                        if (seconds <= 0) {
                            minutes--;
                            seconds = 59;
                        }
                        else if (seconds >= 0) {
                            seconds--;
                        }
                        miliseconds = 100;
                    }
                    // deltaTime times 100 converts real seconds to hundredths, so each displayed
                    // second lasts about one real second at any frame rate.
                    miliseconds -= Time.deltaTime * 100;
                    // Whole-valued floats format as two digits each, for example minutes 0 and
                    // seconds 9 give 00:09.
                    TimerHolder.text = string.Format("{0:00}:{1:00}", minutes, seconds);
                }
            }
        }
	}
}
