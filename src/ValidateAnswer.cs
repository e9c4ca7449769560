/*
 * Scores a ten-question quiz round in Unity. GetButton takes each pick and compares it with
 * LoadQuestions.strAnswer, then marks the matching progress hexagon, adds coins to an on-screen
 * total and may play a random streak animation. Every pick then goes through Continue, which
 * re-enables the controls. Once AnswerCounter reaches 10, Continue either calls readXml while
 * boosters.skipCtr is nonzero or ends the round. A round is won only when all ten answers were
 * correct; a win adds the on-screen coin total to the stored player points, raises the stored
 * round count for the current category and logs the elapsed play time. State is shared through the
 * static AnswerCounter, static fields on boosters and Timer, and PlayerPrefs keys for points,
 * volumes and round counts.
 */
using UnityEngine;
using UnityEngine.UI;

public class ValidateAnswer : MonoBehaviour {

	public GameObject CorrectAnswerPopUp;//	CoinSprite ...and VioletFade popups
	public GameObject InCorrectAnswerPopUp;// OK Btn popup
	/// <summary>
	/// Progress markers for correct answers, indexed by answer number: ShowCorrectHex activates
	/// CorrectHexN when AnswerCounter equals N.
	/// </summary>
	public GameObject CorrectHex1;
	public GameObject CorrectHex2;
	public GameObject CorrectHex3;
	public GameObject CorrectHex4;
	public GameObject CorrectHex5;
	public GameObject CorrectHex6;
	public GameObject CorrectHex7;
	public GameObject CorrectHex8;
	public GameObject CorrectHex9;
	public GameObject CorrectHex10;
	/// <summary>
	/// Same layout for wrong answers, used by ShowInCorrectHex.
	/// </summary>
	public GameObject InCorrectHex1;
	public GameObject InCorrectHex2;
	public GameObject InCorrectHex3;
	public GameObject InCorrectHex4;
	public GameObject InCorrectHex5;
	public GameObject InCorrectHex6;
	public GameObject InCorrectHex7;
	public GameObject InCorrectHex8;
	public GameObject InCorrectHex9;
	public GameObject InCorrectHex10;
	/// <summary>
	/// Answer and booster buttons that DisableButton locks while an answer is processed and unlocks
	/// afterward; DisableBooster4 also depends on boosters.skipCtr when unlocking.
	/// </summary>
	public Transform DisablebuttonA;
	public Transform DisablebuttonB;
	public Transform DisablebuttonC;
	public Transform DisableBooster1;
	public Transform DisableBooster2;
	public Transform DisableBooster3;
	public Transform DisableBooster4;
	/// <summary>
	/// Its text must parse as an int, since a correct answer adds int.Parse of it to the piggy bank
	/// text.
	/// </summary>
	public Text txtQuestionCoinValue;
	/// <summary>
	/// Running coin total for the round, held only as text; AddCoinsGain rewrites it, and on a win
	/// its value is added to pp_PlayerPoints and copied to the completed prompt.
	/// </summary>
	public Text txtPiggyBankCoinValue;
	public LoadQuestions _LoadQuestionsScripts;
	public GameObject piggyBank;
	Animation animation;

	string ButtonClick;
	/// <summary>
	/// Seconds since this component started updating, accumulated in Update and bucketed by
	/// LogTotalTimeFinish.
	/// </summary>
	float totalSceneTime;
	/// <summary>
	/// Counts only correct answers; skips and wrong answers leave it alone, and Continue treats the
	/// round as won only when it equals exactly 10.
	/// </summary>
	int CorrectAnswerCtr=0;
	public static int AnswerCounter=0;	// Number of questions answered in this round
	int CurrentRound;

	AudioSource FailMusic;
	AudioSource WinMusic;

	public GameObject CoverPanel;
	/// <summary>
	/// Eleven celebration objects, one picked at random by AnimationCorrection; each must carry an
	/// AudioSource, whose volume is set from pp_sfxVol.
	/// </summary>
	public GameObject CorrectAnim1;
	public GameObject CorrectAnim2;
	public GameObject CorrectAnim3;
	public GameObject CorrectAnim4;
	public GameObject CorrectAnim5;
	public GameObject CorrectAnim6;
	public GameObject CorrectAnim7;
	public GameObject CorrectAnim8;
	public GameObject CorrectAnim9;
	public GameObject CorrectAnim10;
	public GameObject CorrectAnim11;
	/// <summary>
	/// Eleven objects picked the same way by AnimationINCorrection after wrong answers in a row.
	/// </summary>
	public GameObject InCorrectAnim1;
	public GameObject InCorrectAnim2;
	public GameObject InCorrectAnim3;
	public GameObject InCorrectAnim4;
	public GameObject InCorrectAnim5;
	public GameObject InCorrectAnim6;
	public GameObject InCorrectAnim7;
	public GameObject InCorrectAnim8;
	public GameObject InCorrectAnim9;
	public GameObject InCorrectAnim10;
	public GameObject InCorrectAnim11;
	public GameObject SettingsButton;
	public GameObject CloseButtons;
	/// <summary>
	/// Each counter is zeroed when the opposite kind of answer arrives and after its streak
	/// animation plays, so with four straight correct answers among the first eight, the animation
	/// plays on the second and fourth.
	/// </summary>
	int CorrectCtr;//Consecutive correct and incorrect answers
	int InCorrectCtr;
	int AccumalatedPoints; //for stats motive

	public GameObject CompletedPrompt;
	public GameObject FailRound;
	public Text CompltedPromptScore;
	public Timer callTimerScrtip;
	public EventLogging CallOnEventLogging;

	/// <summary>
	/// AnswerCounter and boosters.skipBoosterIsOn are static and keep their values across scene
	/// loads, so they are cleared here for each new round.
	/// </summary>
	void Start(){
		AnswerCounter = 0;
		boosters.skipBoosterIsOn = 0;
	}

	/// <summary>
	/// Handles one pick: "S" is a skip that only advances the count, a value equal to
	/// LoadQuestions.strAnswer is correct, and any other value is wrong. Each path increments
	/// AnswerCounter first, so the hex and animation code see the 1-based number of the answer just
	/// given, and each path ends in Continue.
	/// </summary>
	public void GetButton(string buttonIS)
	{
		ButtonClick=buttonIS;

		if (ButtonClick=="S")
		{
			// A skip counts toward the ten answers but not toward CorrectAnswerCtr, so after a
			// skip ten correct answers are possible only if picks go on past the tenth, which
			// requires the skipCtr branch in Continue.
			AnswerCounter++;
			Continue();
		}
		else if (ButtonClick==LoadQuestions.strAnswer)
		{
			AnswerCounter++;
			ShowCorrectHex();
			CorrectAnswerCtr=CorrectAnswerCtr+1;
			// Controls are locked here and Continue unlocks them right after, unless the round
			// ends there, in which case Continue locks them once more.
			DisableButton(true);
			// Coins for this question go into the on-screen round total only; nothing is stored in
			// PlayerPrefs until the round is won.
			AddCoinsGain(int.Parse(txtQuestionCoinValue.text));
			CorrectCtr=CorrectCtr+1;
			InCorrectCtr=0;
			// Streak animations are limited to answers 1 through 8, so the ninth and tenth answers
			// never trigger one and an animation never resets the streak counter there.
			if(AnswerCounter<9)
			{
			AnimationCorrection(CorrectCtr);
			}
			Continue();
		}

		else
		{
			AnswerCounter++;
			ShowInCorrectHex();
			DisableButton(true);
			InCorrectCtr=InCorrectCtr+1;
			CorrectCtr=0;
			if(AnswerCounter<9)
			{
			AnimationINCorrection(InCorrectCtr);
			}
			DisableBooster4.GetComponent<Button>().interactable=false;
			Continue();
		}
	}

	/// <summary>
	/// Passing true makes every answer, booster, settings and close button non-interactable;
	/// passing false restores them, keeping DisableBooster4 locked while boosters.skipCtr equals 1.
	/// The two checks are separate ifs, yet only one can run for a given bool.
	/// </summary>
	public void DisableButton(bool Disable)
	{
		if(Disable)
		{
			DisablebuttonA.GetComponent<Button>().interactable = false;
			DisablebuttonB.GetComponent<Button>().interactable = false;
			DisablebuttonC.GetComponent<Button>().interactable = false;
			DisableBooster1.GetComponent<Button>().interactable = false;
			DisableBooster2.GetComponent<Button>().interactable = false;
			DisableBooster3.GetComponent<Button>().interactable = false;
			DisableBooster4.GetComponent<Button>().interactable = false;
			SettingsButton.GetComponent<Button>().interactable = false;
			CloseButtons.GetComponent<Button>().interactable = false;
		}
		if(!Disable)
		{
			DisablebuttonA.GetComponent<Button>().interactable = true;
			DisablebuttonB.GetComponent<Button>().interactable = true;
			DisablebuttonC.GetComponent<Button>().interactable = true;
			DisableBooster1.GetComponent<Button>().interactable = true;
			DisableBooster2.GetComponent<Button>().interactable = true;
			DisableBooster3.GetComponent<Button>().interactable = true;
			if(boosters.skipCtr==1)
			{
				DisableBooster4.GetComponent<Button>().interactable = false;
			}
			else
			{
				DisableBooster4.GetComponent<Button>().interactable = true;
			}

			SettingsButton.GetComponent<Button>().interactable = true;
			CloseButtons.GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// Runs after every pick. It hides both popups and unlocks the controls first, so each answer
	/// leaves the board usable unless the end-of-round branch below locks it again.
	/// </summary>
	public void Continue()
	{
		CorrectAnswerPopUp.SetActive(false);
		InCorrectAnswerPopUp.SetActive(false);
		DisableButton(false);

		Debug.Log("BoosterCnt: "+boosters.skipCtr);

		// With AnswerCounter at 11 or more this same branch runs again for each further pick.
		if(AnswerCounter >=10)
		{
			Debug.Log("Answer Current Count:"+AnswerCounter);
			// While boosters.skipCtr is nonzero, reaching 10 does not end the round:
			// skipBoosterIsOn is set to 1 and readXml is called on the LoadQuestions script.
			if(boosters.skipCtr!=0)
			{
				boosters.skipBoosterIsOn=1;
				Debug.Log("Finish 10 now skipctr is:.."+boosters.skipCtr);
				_LoadQuestionsScripts.readXml();
			}
			else
			{
				Debug.Log("Finish 10 now skipctr is:.."+boosters.skipCtr);

				// Win path: stops the timer's music, banks the round's coins, raises the category
				// round count, shows the cover and the completion prompt with the coin total, logs
				// play time, sets Timer.HoldTime to 1 and locks the controls. Banking reads
				// txtPiggyBankCoinValue, which nothing here changes afterward.
				if(CorrectAnswerCtr==10)
				{
					callTimerScrtip.StopMusic();
					//Increment Piggybank points
					UpdatePiggyBankTotalCoinsGain (int.Parse(txtPiggyBankCoinValue.text));
					UpdateCurrentRnd();

					CoverPanel.SetActive(true);
					CompletedPrompt.SetActive(true);
					CompltedPromptScore.text=txtPiggyBankCoinValue.text;

					LogTotalTimeFinish(); //log total time in a stage

					Timer.HoldTime=1;
					DisableButton(true);

					// A new AudioSource component is added to this object for each end-of-round
					// sound, with its volume read from pp_musicVol; this one plays the win clip
					// loaded from Resources.
					FailMusic=gameObject.AddComponent<AudioSource>();
					FailMusic.volume=PlayerPrefs.GetFloat("pp_musicVol");
					FailMusic.clip=Resources.Load<AudioClip>("Sounds/InGameSounds/Win_Audio");
					FailMusic.Play();
				}
				else
				{
					// Reached when ten or more answers are in, skipCtr is 0 and CorrectAnswerCtr
					// is anything other than 10: the fail panel and cover are shown and the fail
					// clip plays, and no coins are banked.
					callTimerScrtip.StopMusic();
					FailRound.SetActive(true);
					CoverPanel.SetActive(true);
					Timer.HoldTime=1;
					DisableButton(true);

					FailMusic=gameObject.AddComponent<AudioSource>();
					FailMusic.volume=PlayerPrefs.GetFloat("pp_musicVol");
					FailMusic.clip=Resources.Load<AudioClip>("Sounds/InGameSounds/Fail_Audio");
					FailMusic.Play();
				
				}
			}
		}
	}

	/// <summary>
	/// Lights the hex slot whose number equals AnswerCounter, so it must run after the counter is
	/// incremented; counts above 10 or below 1 fall to the default case and show nothing.
	/// </summary>
	public void ShowCorrectHex()
	{
		switch(AnswerCounter)
			{
			case 1:
				CorrectHex1.SetActive(true);
				break;
			case 2:
				CorrectHex2.SetActive(true);
				break;
			case 3:
				CorrectHex3.SetActive(true);
				break;
			case 4:
				CorrectHex4.SetActive(true);
				break;
			case 5:
				CorrectHex5.SetActive(true);
				break;
			case 6:
				CorrectHex6.SetActive(true);
				break;
			case 7:
				CorrectHex7.SetActive(true);
				break;
			case 8:
				CorrectHex8.SetActive(true);
				break;
			case 9:
				CorrectHex9.SetActive(true);
				break;
			case 10:
				CorrectHex10.SetActive(true);
				break;
			default:
				break;
			}
	}

	/// <summary>
	/// Mirror of ShowCorrectHex for the wrong-answer markers, with the same 1 to 10 range.
	/// </summary>
	public void ShowInCorrectHex()
	{
		switch(AnswerCounter)
		{
			case 1:
				InCorrectHex1.SetActive(true);
				break;
			case 2:
				InCorrectHex2.SetActive(true);
				break;
			case 3:
				InCorrectHex3.SetActive(true);
				break;
			case 4:
				InCorrectHex4.SetActive(true);
				break;
			case 5:
				InCorrectHex5.SetActive(true);
				break;
			case 6:
				InCorrectHex6.SetActive(true);
				break;
			case 7:
				InCorrectHex7.SetActive(true);
				break;
			case 8:
				InCorrectHex8.SetActive(true);
				break;
			case 9:
				InCorrectHex9.SetActive(true);
				break;
			case 10:
				InCorrectHex10.SetActive(true);
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Parses the current text, adds the gain and writes it back; for example "120" with a gain of
	/// 30 becomes "150". Text that is not a plain integer makes int.Parse throw a FormatException.
	/// </summary>
	public void AddCoinsGain(int CoinsGained)
	{
		int TotalToBecome=int.Parse(txtPiggyBankCoinValue.text);
		TotalToBecome+=CoinsGained;
		txtPiggyBankCoinValue.text=TotalToBecome.ToString();
	}

	/// <summary>
	/// Adds the gain to pp_PlayerPoints, which reads as 0 when the key is absent, then reads the
	/// new total back and logs it as a POINTS event through EventLogging.
	/// </summary>
	public void UpdatePiggyBankTotalCoinsGain(int CoinsGained)
	{
		PlayerPrefs.SetInt("pp_PlayerPoints",(PlayerPrefs.GetInt("pp_PlayerPoints")+CoinsGained));
		AccumalatedPoints=PlayerPrefs.GetInt("pp_PlayerPoints");
		CallOnEventLogging.SaveNONButtonEvents("POINTS",AccumalatedPoints.ToString());
	}

	/// <summary>
	/// Does nothing unless the streak count is exactly 2. It schedules StopHideAllAnimation two
	/// seconds ahead before choosing, so whichever object is shown is hidden again.
	/// </summary>
	public void AnimationCorrection(int intCorrectCtr)
	{
		if(intCorrectCtr==2)
		{
			Invoke("StopHideAllAnimation",2);
			// Unity's integer Random.Range excludes the upper bound, so this picks 1 to 11, one
			// value per animation object, and the default case is not reached.
			int randomAnim=Random.Range(1,12);
			switch(randomAnim)
				{
					case 1:
					CorrectAnim1.SetActive(true);
					CorrectAnim1.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					// Resetting the streak here makes the next correct answer start counting from
					// 1 again.
					CorrectCtr=0;
						break;
					case 2:
					CorrectAnim2.SetActive(true);
					CorrectAnim2.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					CorrectCtr=0;
					break;
					case 3:
					CorrectAnim3.SetActive(true);
					CorrectAnim3.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					CorrectCtr=0;
					break;
					case 4:
					CorrectAnim4.SetActive(true);
					CorrectAnim4.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					CorrectCtr=0;
					break;
					case 5:
					CorrectAnim5.SetActive(true);
					CorrectAnim5.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					CorrectCtr=0;
					break;
					case 6:
					CorrectAnim6.SetActive(true);
					CorrectAnim6.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					CorrectCtr=0;
					break;
					case 7:
					CorrectAnim7.SetActive(true);
					CorrectAnim7.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					CorrectCtr=0;
					break;
					case 8:
					CorrectAnim8.SetActive(true);
					CorrectAnim8.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					CorrectCtr=0;
					break;
					case 9:
					CorrectAnim9.SetActive(true);
					CorrectAnim9.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					CorrectCtr=0;
					break;
					case 10:
					CorrectAnim10.SetActive(true);
					CorrectAnim10.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					CorrectCtr=0;
					break;
					case 11:
					CorrectAnim11.SetActive(true);
					CorrectAnim11.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
					CorrectCtr=0;
					break;
					default:
					break;
				}
			}
	}

	/// <summary>
	/// Same pattern for two wrong answers in a row: exact count 2, a hide scheduled after two
	/// seconds, a random pick among eleven objects and a reset of InCorrectCtr.
	/// </summary>
	public void AnimationINCorrection(int intINCorrectCtr)
	{
		if(intINCorrectCtr==2)
		{
			Invoke("StopHideAllAnimation",2);
			int randomAnim=Random.Range(1,12);
			switch(randomAnim)
			{
				case 1:
				InCorrectAnim1.SetActive(true);
				InCorrectAnim1.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
					break;
				case 2:
				InCorrectAnim2.SetActive(true);
				InCorrectAnim2.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
				break;
				case 3:
				InCorrectAnim3.SetActive(true);
				InCorrectAnim3.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
				break;
				case 4:
				InCorrectAnim4.SetActive(true);
				InCorrectAnim4.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
				break;
				case 5:
				InCorrectAnim5.SetActive(true);
				InCorrectAnim5.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
				break;
				case 6:
				InCorrectAnim6.SetActive(true);
				InCorrectAnim6.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
				break;
				case 7:
				InCorrectAnim7.SetActive(true);
				InCorrectAnim7.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
				break;
				case 8:
				InCorrectAnim8.SetActive(true);
				InCorrectAnim8.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
				break;
				case 9:
				InCorrectAnim9.SetActive(true);
				InCorrectAnim9.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
				break;
				case 10:
				InCorrectAnim10.SetActive(true);
				InCorrectAnim10.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
				break;
				case 11:
				InCorrectAnim11.SetActive(true);
				InCorrectAnim11.GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("pp_sfxVol");
				InCorrectCtr=0;
				break;
				default:
				break;
			}
		}
	}

	/// <summary>
	/// Hides all 22 animation objects regardless of which one was shown, so a call scheduled by
	/// either streak method clears both sets.
	/// </summary>
	public void StopHideAllAnimation()
	{
		InCorrectAnim1.SetActive(false);
		InCorrectAnim2.SetActive(false);
		InCorrectAnim3.SetActive(false);
		InCorrectAnim4.SetActive(false);
		InCorrectAnim5.SetActive(false);
		InCorrectAnim6.SetActive(false);
		InCorrectAnim7.SetActive(false);
		InCorrectAnim8.SetActive(false);
		InCorrectAnim9.SetActive(false);
		InCorrectAnim10.SetActive(false);
		InCorrectAnim11.SetActive(false);

		CorrectAnim1.SetActive(false);
		CorrectAnim2.SetActive(false);
		CorrectAnim3.SetActive(false);
		CorrectAnim4.SetActive(false);
		CorrectAnim5.SetActive(false);
		CorrectAnim6.SetActive(false);
		CorrectAnim7.SetActive(false);
		CorrectAnim8.SetActive(false);
		CorrectAnim9.SetActive(false);
		CorrectAnim10.SetActive(false);
		CorrectAnim11.SetActive(false);
	}

	/// <summary>
	/// Adds one to a stored round count chosen by pp_categoryDetect. Ids 1 to 20, 21 to 40 and 41
	/// to 60 map onto the same twenty keys in the same order, so ids n, n+20 and n+40 share a
	/// counter; for example id 23 raises pp_HayupKaRnd from 4 to 5. Ids outside 1 to 60 change
	/// nothing.
	/// </summary>
	public void UpdateCurrentRnd()
	{
		switch(PlayerPrefs.GetInt("pp_categoryDetect"))
		{
		case 1://Pnoy:KaNga
			CurrentRound=PlayerPrefs.GetInt("pp_PnoyKaNgaRnd")+1;
			PlayerPrefs.SetInt("pp_PnoyKaNgaRnd",CurrentRound);		
			break;
		case 2:
			CurrentRound=PlayerPrefs.GetInt("pp_ChibuganRnd")+1;
			PlayerPrefs.SetInt("pp_ChibuganRnd",CurrentRound);		
			break;
		case 3:
			CurrentRound=PlayerPrefs.GetInt("pp_HayupKaRnd")+1;
			PlayerPrefs.SetInt("pp_HayupKaRnd",CurrentRound);		
			break;
		case 4:
			CurrentRound=PlayerPrefs.GetInt("pp_MatmatiksRnd")+1;
			PlayerPrefs.SetInt("pp_MatmatiksRnd",CurrentRound);		
			break;
		case 5:
			CurrentRound=PlayerPrefs.GetInt("pp_HUuRnd")+1;
			PlayerPrefs.SetInt("pp_HUuRnd",CurrentRound);		
			break;
		case 6:
			CurrentRound=PlayerPrefs.GetInt("pp_SalangPusaRnd")+1;
			PlayerPrefs.SetInt("pp_SalangPusaRnd",CurrentRound);		
			break;
		case 7:
			CurrentRound=PlayerPrefs.GetInt("pp_AngSweetRnd")+1;
			PlayerPrefs.SetInt("pp_AngSweetRnd",CurrentRound);		
			break;
		case 8:
			CurrentRound=PlayerPrefs.GetInt("pp_FiestaRnd")+1;
			PlayerPrefs.SetInt("pp_FiestaRnd",CurrentRound);		
			break;
		case 9:
			CurrentRound=PlayerPrefs.GetInt("pp_UsoYanRnd")+1;
			PlayerPrefs.SetInt("pp_UsoYanRnd",CurrentRound);		
			break;
		case 10:
			CurrentRound=PlayerPrefs.GetInt("pp_PaskoNaRnd")+1;
			PlayerPrefs.SetInt("pp_PaskoNaRnd",CurrentRound);		
			break;
		case 11:
			CurrentRound=PlayerPrefs.GetInt("pp_PnoyFolkLore")+1;
			PlayerPrefs.SetInt("pp_PnoyFolkLore",CurrentRound);		
			break;
		case 12:
			CurrentRound=PlayerPrefs.GetInt("pp_Kasabihan")+1;
			PlayerPrefs.SetInt("pp_Kasabihan",CurrentRound);		
			break;
		case 13:
			CurrentRound=PlayerPrefs.GetInt("pp_Lakwatsera")+1;
			PlayerPrefs.SetInt("pp_Lakwatsera",CurrentRound);		
			break;
		case 14:
			CurrentRound=PlayerPrefs.GetInt("pp_LabanangSports")+1;
			PlayerPrefs.SetInt("pp_LabanangSports",CurrentRound);		
			break;
		case 15:
			CurrentRound=PlayerPrefs.GetInt("pp_PnoyShowbiz")+1;
			PlayerPrefs.SetInt("pp_PnoyShowbiz",CurrentRound);		
			break;
		case 16:
			CurrentRound=PlayerPrefs.GetInt("pp_BugtongChamp")+1;
			PlayerPrefs.SetInt("pp_BugtongChamp",CurrentRound);		
			break;
		case 17:
			CurrentRound=PlayerPrefs.GetInt("pp_Kasaysayan")+1;
			PlayerPrefs.SetInt("pp_Kasaysayan",CurrentRound);		
			break;
		case 18:
			CurrentRound=PlayerPrefs.GetInt("pp_MadeInThePhil")+1;
			PlayerPrefs.SetInt("pp_MadeInThePhil",CurrentRound);		
			break;
		case 19:
			CurrentRound=PlayerPrefs.GetInt("pp_DeNumero")+1;
			PlayerPrefs.SetInt("pp_DeNumero",CurrentRound);		
			break;
		case 20:
			CurrentRound=PlayerPrefs.GetInt("pp_BerdengBerde")+1;
			PlayerPrefs.SetInt("pp_BerdengBerde",CurrentRound);		
			break;

		// Second block of twenty ids, reusing the keys of ids 1 to 20.
		case 21://Pnoy:KaNga
			CurrentRound=PlayerPrefs.GetInt("pp_PnoyKaNgaRnd")+1;
			PlayerPrefs.SetInt("pp_PnoyKaNgaRnd",CurrentRound);		
			break;
		case 22:
			CurrentRound=PlayerPrefs.GetInt("pp_ChibuganRnd")+1;
			PlayerPrefs.SetInt("pp_ChibuganRnd",CurrentRound);		
			break;
		case 23:
			CurrentRound=PlayerPrefs.GetInt("pp_HayupKaRnd")+1;
			PlayerPrefs.SetInt("pp_HayupKaRnd",CurrentRound);		
			break;
		case 24:
			CurrentRound=PlayerPrefs.GetInt("pp_MatmatiksRnd")+1;
			PlayerPrefs.SetInt("pp_MatmatiksRnd",CurrentRound);		
			break;
		case 25:
			CurrentRound=PlayerPrefs.GetInt("pp_HUuRnd")+1;
			PlayerPrefs.SetInt("pp_HUuRnd",CurrentRound);		
			break;
		case 26:
			CurrentRound=PlayerPrefs.GetInt("pp_SalangPusaRnd")+1;
			PlayerPrefs.SetInt("pp_SalangPusaRnd",CurrentRound);		
			break;
		case 27:
			CurrentRound=PlayerPrefs.GetInt("pp_AngSweetRnd")+1;
			PlayerPrefs.SetInt("pp_AngSweetRnd",CurrentRound);		
			break;
		case 28:
			CurrentRound=PlayerPrefs.GetInt("pp_FiestaRnd")+1;
			PlayerPrefs.SetInt("pp_FiestaRnd",CurrentRound);		
			break;
		case 29:
			CurrentRound=PlayerPrefs.GetInt("pp_UsoYanRnd")+1;
			PlayerPrefs.SetInt("pp_UsoYanRnd",CurrentRound);		
			break;
		case 30:
			CurrentRound=PlayerPrefs.GetInt("pp_PaskoNaRnd")+1;
			PlayerPrefs.SetInt("pp_PaskoNaRnd",CurrentRound);		
			break;
		case 31:
			CurrentRound=PlayerPrefs.GetInt("pp_PnoyFolkLore")+1;
			PlayerPrefs.SetInt("pp_PnoyFolkLore",CurrentRound);		
			break;
		case 32:
			CurrentRound=PlayerPrefs.GetInt("pp_Kasabihan")+1;
			PlayerPrefs.SetInt("pp_Kasabihan",CurrentRound);		
			break;
		case 33:
			CurrentRound=PlayerPrefs.GetInt("pp_Lakwatsera")+1;
			PlayerPrefs.SetInt("pp_Lakwatsera",CurrentRound);		
			break;
		case 34:
			CurrentRound=PlayerPrefs.GetInt("pp_LabanangSports")+1;
			PlayerPrefs.SetInt("pp_LabanangSports",CurrentRound);		
			break;
		case 35:
			CurrentRound=PlayerPrefs.GetInt("pp_PnoyShowbiz")+1;
			PlayerPrefs.SetInt("pp_PnoyShowbiz",CurrentRound);		
			break;
		case 36:
			CurrentRound=PlayerPrefs.GetInt("pp_BugtongChamp")+1;
			PlayerPrefs.SetInt("pp_BugtongChamp",CurrentRound);		
			break;
		case 37:
			CurrentRound=PlayerPrefs.GetInt("pp_Kasaysayan")+1;
			PlayerPrefs.SetInt("pp_Kasaysayan",CurrentRound);		
			break;
		case 38:
			CurrentRound=PlayerPrefs.GetInt("pp_MadeInThePhil")+1;
			PlayerPrefs.SetInt("pp_MadeInThePhil",CurrentRound);		
			break;
		case 39:
			CurrentRound=PlayerPrefs.GetInt("pp_DeNumero")+1;
			PlayerPrefs.SetInt("pp_DeNumero",CurrentRound);		
			break;
		case 40:
			CurrentRound=PlayerPrefs.GetInt("pp_BerdengBerde")+1;
			PlayerPrefs.SetInt("pp_BerdengBerde",CurrentRound);		
			break;


		// Third block, again reusing the same twenty keys.
		case 41://Pnoy:KaNga
			CurrentRound=PlayerPrefs.GetInt("pp_PnoyKaNgaRnd")+1;
			PlayerPrefs.SetInt("pp_PnoyKaNgaRnd",CurrentRound);		
			break;
		case 42:
			CurrentRound=PlayerPrefs.GetInt("pp_ChibuganRnd")+1;
			PlayerPrefs.SetInt("pp_ChibuganRnd",CurrentRound);		
			break;
		case 43:
			CurrentRound=PlayerPrefs.GetInt("pp_HayupKaRnd")+1;
			PlayerPrefs.SetInt("pp_HayupKaRnd",CurrentRound);		
			break;
		case 44:
			CurrentRound=PlayerPrefs.GetInt("pp_MatmatiksRnd")+1;
			PlayerPrefs.SetInt("pp_MatmatiksRnd",CurrentRound);		
			break;
		case 45:
			CurrentRound=PlayerPrefs.GetInt("pp_HUuRnd")+1;
			PlayerPrefs.SetInt("pp_HUuRnd",CurrentRound);		
			break;
		case 46:
			CurrentRound=PlayerPrefs.GetInt("pp_SalangPusaRnd")+1;
			PlayerPrefs.SetInt("pp_SalangPusaRnd",CurrentRound);		
			break;
		case 47:
			CurrentRound=PlayerPrefs.GetInt("pp_AngSweetRnd")+1;
			PlayerPrefs.SetInt("pp_AngSweetRnd",CurrentRound);		
			break;
		case 48:
			CurrentRound=PlayerPrefs.GetInt("pp_FiestaRnd")+1;
			PlayerPrefs.SetInt("pp_FiestaRnd",CurrentRound);		
			break;
		case 49:
			CurrentRound=PlayerPrefs.GetInt("pp_UsoYanRnd")+1;
			PlayerPrefs.SetInt("pp_UsoYanRnd",CurrentRound);		
			break;
		case 50:
			CurrentRound=PlayerPrefs.GetInt("pp_PaskoNaRnd")+1;
			PlayerPrefs.SetInt("pp_PaskoNaRnd",CurrentRound);		
			break;
		case 51:
			CurrentRound=PlayerPrefs.GetInt("pp_PnoyFolkLore")+1;
			PlayerPrefs.SetInt("pp_PnoyFolkLore",CurrentRound);		
			break;
		case 52:
			CurrentRound=PlayerPrefs.GetInt("pp_Kasabihan")+1;
			PlayerPrefs.SetInt("pp_Kasabihan",CurrentRound);		
			break;
		case 53:
			CurrentRound=PlayerPrefs.GetInt("pp_Lakwatsera")+1;
			PlayerPrefs.SetInt("pp_Lakwatsera",CurrentRound);		
			break;
		case 54:
			CurrentRound=PlayerPrefs.GetInt("pp_LabanangSports")+1;
			PlayerPrefs.SetInt("pp_LabanangSports",CurrentRound);		
			break;
		case 55:
			CurrentRound=PlayerPrefs.GetInt("pp_PnoyShowbiz")+1;
			PlayerPrefs.SetInt("pp_PnoyShowbiz",CurrentRound);		
			break;
		case 56:
			CurrentRound=PlayerPrefs.GetInt("pp_BugtongChamp")+1;
			PlayerPrefs.SetInt("pp_BugtongChamp",CurrentRound);		
			break;
		case 57:
			CurrentRound=PlayerPrefs.GetInt("pp_Kasaysayan")+1;
			PlayerPrefs.SetInt("pp_Kasaysayan",CurrentRound);		
			break;
		case 58:
			CurrentRound=PlayerPrefs.GetInt("pp_MadeInThePhil")+1;
			PlayerPrefs.SetInt("pp_MadeInThePhil",CurrentRound);		
			break;
		case 59:
			CurrentRound=PlayerPrefs.GetInt("pp_DeNumero")+1;
			PlayerPrefs.SetInt("pp_DeNumero",CurrentRound);		
			break;
		case 60:
			CurrentRound=PlayerPrefs.GetInt("pp_BerdengBerde")+1;
			PlayerPrefs.SetInt("pp_BerdengBerde",CurrentRound);		
			break;

		default:
			break;
		}
	}

	/// <summary>
	/// Logs the whole seconds of play in one of five one-minute buckets, from PLAYSTAGE_1 for 0 to
	/// 59 up to PLAYSTAGE_5 for 240 to 299; for example 135.7 seconds floors to 135 and is logged
	/// as PLAYSTAGE_3. At 300 seconds or more no event is logged.
	/// </summary>
	public void LogTotalTimeFinish()
	{
		int flooredSceneTime=Mathf.FloorToInt(totalSceneTime);
		if(flooredSceneTime<60)
		{
			CallOnEventLogging.SaveNONButtonEvents("PLAYSTAGE_1",flooredSceneTime.ToString() ); //This function will save session length in accordance with here in session
		}
		if(flooredSceneTime<120 && flooredSceneTime>=60)
		{
			CallOnEventLogging.SaveNONButtonEvents("PLAYSTAGE_2", flooredSceneTime.ToString()); //This function will save session length in accordance with here in session
		}
		if(flooredSceneTime<180 &&flooredSceneTime>=120)
		{
			CallOnEventLogging.SaveNONButtonEvents("PLAYSTAGE_3", flooredSceneTime.ToString()); //This function will save session length in accordance with here in session

		}
		if(flooredSceneTime<240 &&flooredSceneTime>=180)
		{
			CallOnEventLogging.SaveNONButtonEvents("PLAYSTAGE_4", flooredSceneTime.ToString()); //This function will save session length in accordance with here in session

		}
		if(flooredSceneTime<300 & flooredSceneTime>=240)
		{
			CallOnEventLogging.SaveNONButtonEvents("PLAYSTAGE_5", flooredSceneTime.ToString()); //This function will save session length in accordance with here in session

		}
	}

	/// <summary>
	/// Runs each frame, adding that frame's elapsed seconds to totalSceneTime and printing the
	/// running value to the console.
	/// </summary>
	void Update () 
	{
		//Timer
		totalSceneTime = totalSceneTime + Time.deltaTime;
		Debug.Log(totalSceneTime);
	}
}
