/*
 * Refreshes the home screen's progress display for two question categories from values saved in
 * PlayerPrefs. Each method reads a saved count and three per-stage flags. It gives each flagged
 * stage a silver trophy and hides that stage's text, then uses the count to show that many of ten
 * markers and to turn stages gold and unclickable at counts of 3, 6 and 9. The silver step runs
 * before the count step in both methods, so gold replaces silver on completed stages. The two
 * methods share no state, and each touches only its own scene objects, which must be assigned
 * before it runs or the first access throws.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public partial class HomeCtgryRndMngr : MonoBehaviour {

	/// <summary>
	/// Applies the saved pp_UsoYanRnd count and the three pp_UsoYanRndEnabled flags to the UsoYan
	/// stage trophies, texts, buttons, icons and the ten UsoYanCorrect markers. It only sets
	/// objects and reads no other state, so calling it again with unchanged prefs gives the same
	/// display.
	/// </summary>
	public void CheckFinishedRndUsoYan(){
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, and no case below handles
		// 0, so on a fresh install the markers and trophies stay as the scene set them. The same
		// happens for negative counts or counts above 10.
		int finished = PlayerPrefs.GetInt ("pp_UsoYanRnd"); 
		// Only the first stage's flag is kept in a local; stages 2 and 3 read their keys inline. A
		// flag takes effect only when it equals exactly 1, and any other value leaves that stage's
		// sprite and text untouched rather than resetting them.
		int enabled = PlayerPrefs.GetInt("pp_UsoYanRndEnabled");

		// Silver is applied here, before the switch, so that a stage whose count threshold is met
		// later has its sprite replaced with gold. If the switch ran first, this block would turn
		// completed stages back to silver.
		if (enabled == 1) {
			UsoYanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			UsoYanTxt.SetActive(false);
		}
		// Each stage's flag is checked on its own, so stage 2 can show silver even when stage 1's
		// flag is not 1.
		if (PlayerPrefs.GetInt ("pp_UsoYanRndEnabled2") == 1) {
			UsoYanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			UsoYanTxt2.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("pp_UsoYanRndEnabled3") == 1) {
			UsoYanStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			UsoYanTxt3.SetActive(false);
		}

			// Every case from 1 to 10 sets all ten markers, so a lower count also hides markers
			// left on by an earlier call. Stage 1 locks at a count of 3 or more, stage 2 at 6 or
			// more, and stage 3 at 9 or more. Cases don't fall through, so each case repeats the
			// locks of the lower stages.
			switch (finished) {

			// One correct answer shows only the first marker; no stage turns gold or is locked
			// yet.
			case 1:
				UsoYanCorrect1.SetActive (true);
				UsoYanCorrect2.SetActive (false);
				UsoYanCorrect3.SetActive (false);
				UsoYanCorrect4.SetActive (false);
				UsoYanCorrect5.SetActive (false);
				UsoYanCorrect6.SetActive (false);
				UsoYanCorrect7.SetActive (false);
				UsoYanCorrect8.SetActive (false);
				UsoYanCorrect9.SetActive (false);
				UsoYanCorrect10.SetActive (false);
				
				break;
			
			// Two answers show markers 1 and 2 and still leave every stage's button and icon
			// clickable.
			case 2:
				UsoYanCorrect1.SetActive (true);
				UsoYanCorrect2.SetActive (true);
				UsoYanCorrect3.SetActive (false);
				UsoYanCorrect4.SetActive (false);
				UsoYanCorrect5.SetActive (false);
				UsoYanCorrect6.SetActive (false);
				UsoYanCorrect7.SetActive (false);
				UsoYanCorrect8.SetActive (false);
				UsoYanCorrect9.SetActive (false);
				UsoYanCorrect10.SetActive (false);

				break;
			
			case 3:
				UsoYanCorrect1.SetActive (true);
				UsoYanCorrect2.SetActive (true);
				UsoYanCorrect3.SetActive (true);
				UsoYanCorrect4.SetActive (false);
				UsoYanCorrect5.SetActive (false);
				UsoYanCorrect6.SetActive (false);
				UsoYanCorrect7.SetActive (false);
				UsoYanCorrect8.SetActive (false);
				UsoYanCorrect9.SetActive (false);
				UsoYanCorrect10.SetActive (false);

				// Three answers reach the first threshold: stage 1 gets the gold sprite, replacing
				// any silver set above, and both its button and icon stop taking clicks.
				UsoYanButton.GetComponent<Button> ().interactable = false;
				UsoYanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon.GetComponent<Button> ().interactable = false;
				
				break;
			
			case 4:
				UsoYanCorrect1.SetActive (true);
				UsoYanCorrect2.SetActive (true);
				UsoYanCorrect3.SetActive (true);
				UsoYanCorrect4.SetActive (true);
				UsoYanCorrect5.SetActive (false);
				UsoYanCorrect6.SetActive (false);
				UsoYanCorrect7.SetActive (false);
				UsoYanCorrect8.SetActive (false);
				UsoYanCorrect9.SetActive (false);
				UsoYanCorrect10.SetActive (false);

				// Counts 4 and 5 change only the markers; the lock stays on stage 1 alone.
				UsoYanButton.GetComponent<Button> ().interactable = false;
				UsoYanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon.GetComponent<Button> ().interactable = false;

				break;
			
			case 5:
				UsoYanCorrect1.SetActive (true);
				UsoYanCorrect2.SetActive (true);
				UsoYanCorrect3.SetActive (true);
				UsoYanCorrect4.SetActive (true);
				UsoYanCorrect5.SetActive (true);
				UsoYanCorrect6.SetActive (false);
				UsoYanCorrect7.SetActive (false);
				UsoYanCorrect8.SetActive (false);
				UsoYanCorrect9.SetActive (false);
				UsoYanCorrect10.SetActive (false);

				UsoYanButton.GetComponent<Button> ().interactable = false;
				UsoYanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon.GetComponent<Button> ().interactable = false;
				
				break;
			
			case 6:
				UsoYanCorrect1.SetActive (true);
				UsoYanCorrect2.SetActive (true);
				UsoYanCorrect3.SetActive (true);
				UsoYanCorrect4.SetActive (true);
				UsoYanCorrect5.SetActive (true);
				UsoYanCorrect6.SetActive (true);
				UsoYanCorrect7.SetActive (false);
				UsoYanCorrect8.SetActive (false);
				UsoYanCorrect9.SetActive (false);
				UsoYanCorrect10.SetActive (false);

				// From 6 on, stage 2 is made gold and locked too. Stage 1 is repeated below it
				// because this case doesn't reach the code of case 3.
				UsoYanButton2.GetComponent<Button> ().interactable = false;
				UsoYanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon2.GetComponent<Button> ().interactable = false;

				UsoYanButton.GetComponent<Button> ().interactable = false;
				UsoYanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon.GetComponent<Button> ().interactable = false;
				
				break;
			
			// For a count of 7, markers 1 to 7 show and 8 to 10 hide. Stages 1 and 2 are gold and
			// locked, and stage 3 keeps the silver or scene sprite it had before.
			case 7:
				UsoYanCorrect1.SetActive (true);
				UsoYanCorrect2.SetActive (true);
				UsoYanCorrect3.SetActive (true);
				UsoYanCorrect4.SetActive (true);
				UsoYanCorrect5.SetActive (true);
				UsoYanCorrect6.SetActive (true);
				UsoYanCorrect7.SetActive (true);
				UsoYanCorrect8.SetActive (false);
				UsoYanCorrect9.SetActive (false);
				UsoYanCorrect10.SetActive (false);

				UsoYanButton2.GetComponent<Button> ().interactable = false;
				UsoYanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon2.GetComponent<Button> ().interactable = false;

				UsoYanButton.GetComponent<Button> ().interactable = false;
				UsoYanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon.GetComponent<Button> ().interactable = false;
				
				break;
			
			case 8:
				UsoYanCorrect1.SetActive (true);
				UsoYanCorrect2.SetActive (true);
				UsoYanCorrect3.SetActive (true);
				UsoYanCorrect4.SetActive (true);
				UsoYanCorrect5.SetActive (true);
				UsoYanCorrect6.SetActive (true);
				UsoYanCorrect7.SetActive (true);
				UsoYanCorrect8.SetActive (true);
				UsoYanCorrect9.SetActive (false);
				UsoYanCorrect10.SetActive (false);

				// Count 8 adds one marker; the stage locks are the same as at 6 and 7.
				UsoYanButton2.GetComponent<Button> ().interactable = false;
				UsoYanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon2.GetComponent<Button> ().interactable = false;

				UsoYanButton.GetComponent<Button> ().interactable = false;
				UsoYanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon.GetComponent<Button> ().interactable = false;
				
				break;
			
			case 9:
				UsoYanCorrect1.SetActive (true);
				UsoYanCorrect2.SetActive (true);
				UsoYanCorrect3.SetActive (true);
				UsoYanCorrect4.SetActive (true);
				UsoYanCorrect5.SetActive (true);
				UsoYanCorrect6.SetActive (true);
				UsoYanCorrect7.SetActive (true);
				UsoYanCorrect8.SetActive (true);
				UsoYanCorrect9.SetActive (true);
				UsoYanCorrect10.SetActive (false);

				// Nine is the last threshold: stage 3 turns gold and locked, and the two lower
				// stages are set again as in the earlier cases.
				UsoYanButton3.GetComponent<Button> ().interactable = false;
				UsoYanStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon3.GetComponent<Button> ().interactable = false;

				UsoYanButton2.GetComponent<Button> ().interactable = false;
				UsoYanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon2.GetComponent<Button> ().interactable = false;

				UsoYanButton.GetComponent<Button> ().interactable = false;
				UsoYanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon.GetComponent<Button> ().interactable = false;
				
				break;
			
			// At 10, all ten marks are shown, and all three stages are gold and locked as at 9.
			case 10:
				UsoYanCorrect1.SetActive (true);
				UsoYanCorrect2.SetActive (true);
				UsoYanCorrect3.SetActive (true);
				UsoYanCorrect4.SetActive (true);
				UsoYanCorrect5.SetActive (true);
				UsoYanCorrect6.SetActive (true);
				UsoYanCorrect7.SetActive (true);
				UsoYanCorrect8.SetActive (true);
				UsoYanCorrect9.SetActive (true);
				UsoYanCorrect10.SetActive (true);
				// The stage order 3, 2, 1 matches case 9. Each stage touches only its own objects,
				// so the order doesn't change the result.
				UsoYanButton3.GetComponent<Button> ().interactable = false;
				UsoYanStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon3.GetComponent<Button> ().interactable = false;
				UsoYanButton2.GetComponent<Button> ().interactable = false;
				UsoYanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon2.GetComponent<Button> ().interactable = false;
				UsoYanButton.GetComponent<Button> ().interactable = false;
				UsoYanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
				UsoYanIcon.GetComponent<Button> ().interactable = false;
				
				break;

			
			}
		
	}

	/// <summary>
	/// Follows the same steps as CheckFinishedRndUsoYan, with the same thresholds of 3, 6 and 9,
	/// but reads pp_FiestaRnd and the pp_FiestaRndEnabled flags. It writes to the FiestaCorrect
	/// markers and to the PinoySlang status and text objects and PnoySlang button and icon objects.
	/// </summary>
	public void CheckFinishedRndFiesta(){
		// A missing key reads as 0, which no case handles, so the markers are then left as they
		// are. The same goes for any count outside 1 to 10.
		int finished = PlayerPrefs.GetInt ("pp_FiestaRnd"); 
		int enabled = PlayerPrefs.GetInt("pp_FiestaRndEnabled");

		// Only a value of exactly 1 sets silver and hides the text. This must stay ahead of the
		// switch, or a completed stage would end up silver instead of gold.
		if (enabled == 1) {
			PinoySlangStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			PinoySlangTxt.SetActive(false);
		}
		// The second and third stage flags are read inline and checked separately from the first.
		if (PlayerPrefs.GetInt ("pp_FiestaRndEnabled2") == 1) {
			PinoySlangStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			PinoySlangTxt2.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("pp_FiestaRndEnabled3") == 1) {
			PinoySlangStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			PinoySlangTxt3.SetActive(false);
		}

		// As in the other method, each case sets all ten markers so leftover markers from a higher
		// count are cleared. Each case also restates every lower stage's lock.
		switch (finished) {

		// A count of 1 shows the first marker only, with no stage locked.
		case 1:
			FiestaCorrect1.SetActive (true);
			FiestaCorrect2.SetActive (false);
			FiestaCorrect3.SetActive (false);
			FiestaCorrect4.SetActive (false);
			FiestaCorrect5.SetActive (false);
			FiestaCorrect6.SetActive (false);
			FiestaCorrect7.SetActive (false);
			FiestaCorrect8.SetActive (false);
			FiestaCorrect9.SetActive (false);
			FiestaCorrect10.SetActive (false);
			
			break;
		
		// Two answers add the second marker and leave all three stages clickable.
		case 2:
			FiestaCorrect1.SetActive (true);
			FiestaCorrect2.SetActive (true);
			FiestaCorrect3.SetActive (false);
			FiestaCorrect4.SetActive (false);
			FiestaCorrect5.SetActive (false);
			FiestaCorrect6.SetActive (false);
			FiestaCorrect7.SetActive (false);
			FiestaCorrect8.SetActive (false);
			FiestaCorrect9.SetActive (false);
			FiestaCorrect10.SetActive (false);

			break;
		
		case 3:
			FiestaCorrect1.SetActive (true);
			FiestaCorrect2.SetActive (true);
			FiestaCorrect3.SetActive (true);
			FiestaCorrect4.SetActive (false);
			FiestaCorrect5.SetActive (false);
			FiestaCorrect6.SetActive (false);
			FiestaCorrect7.SetActive (false);
			FiestaCorrect8.SetActive (false);
			FiestaCorrect9.SetActive (false);
			FiestaCorrect10.SetActive (false);

			// At 3, stage 1 switches from any silver to gold, and its button and icon are made
			// non-interactable.
			PinoySlangStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton.GetComponent<Button> ().interactable = false;
			PnoySlangIcon.GetComponent<Button> ().interactable = false;
			
			break;
		
		case 4:
			FiestaCorrect1.SetActive (true);
			FiestaCorrect2.SetActive (true);
			FiestaCorrect3.SetActive (true);
			FiestaCorrect4.SetActive (true);
			FiestaCorrect5.SetActive (false);
			FiestaCorrect6.SetActive (false);
			FiestaCorrect7.SetActive (false);
			FiestaCorrect8.SetActive (false);
			FiestaCorrect9.SetActive (false);
			FiestaCorrect10.SetActive (false);

			// Counts 4 and 5 keep stage 1 as the only locked stage and differ from 3 only in
			// markers.
			PinoySlangStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton.GetComponent<Button> ().interactable = false;
			PnoySlangIcon.GetComponent<Button> ().interactable = false;
			
			break;
		
		case 5:
			FiestaCorrect1.SetActive (true);
			FiestaCorrect2.SetActive (true);
			FiestaCorrect3.SetActive (true);
			FiestaCorrect4.SetActive (true);
			FiestaCorrect5.SetActive (true);
			FiestaCorrect6.SetActive (false);
			FiestaCorrect7.SetActive (false);
			FiestaCorrect8.SetActive (false);
			FiestaCorrect9.SetActive (false);
			FiestaCorrect10.SetActive (false);

			PinoySlangStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton.GetComponent<Button> ().interactable = false;
			PnoySlangIcon.GetComponent<Button> ().interactable = false;
			
			break;
		
		case 6:
			FiestaCorrect1.SetActive (true);
			FiestaCorrect2.SetActive (true);
			FiestaCorrect3.SetActive (true);
			FiestaCorrect4.SetActive (true);
			FiestaCorrect5.SetActive (true);
			FiestaCorrect6.SetActive (true);
			FiestaCorrect7.SetActive (false);
			FiestaCorrect8.SetActive (false);
			FiestaCorrect9.SetActive (false);
			FiestaCorrect10.SetActive (false);

			// At 6, stage 2 is locked and made gold as well, and stage 1 is set again because
			// cases don't fall through.
			PinoySlangStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton2.GetComponent<Button> ().interactable = false;
			PnoySlangIcon2.GetComponent<Button> ().interactable = false;

			PinoySlangStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton.GetComponent<Button> ().interactable = false;
			PnoySlangIcon.GetComponent<Button> ().interactable = false;
			
			break;
		
		case 7:
			FiestaCorrect1.SetActive (true);
			FiestaCorrect2.SetActive (true);
			FiestaCorrect3.SetActive (true);
			FiestaCorrect4.SetActive (true);
			FiestaCorrect5.SetActive (true);
			FiestaCorrect6.SetActive (true);
			FiestaCorrect7.SetActive (true);
			FiestaCorrect8.SetActive (false);
			FiestaCorrect9.SetActive (false);
			FiestaCorrect10.SetActive (false);

			PinoySlangStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton2.GetComponent<Button> ().interactable = false;
			PnoySlangIcon2.GetComponent<Button> ().interactable = false;

			PinoySlangStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton.GetComponent<Button> ().interactable = false;
			PnoySlangIcon.GetComponent<Button> ().interactable = false;
			
			break;
		
		// For a count of 8, markers 1 to 8 show and 9 and 10 hide. Stages 1 and 2 are gold and
		// locked, while stage 3 keeps its earlier sprite and stays clickable.
		case 8:
			FiestaCorrect1.SetActive (true);
			FiestaCorrect2.SetActive (true);
			FiestaCorrect3.SetActive (true);
			FiestaCorrect4.SetActive (true);
			FiestaCorrect5.SetActive (true);
			FiestaCorrect6.SetActive (true);
			FiestaCorrect7.SetActive (true);
			FiestaCorrect8.SetActive (true);
			FiestaCorrect9.SetActive (false);
			FiestaCorrect10.SetActive (false);

			PinoySlangStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton2.GetComponent<Button> ().interactable = false;
			PnoySlangIcon2.GetComponent<Button> ().interactable = false;

			PinoySlangStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton.GetComponent<Button> ().interactable = false;
			PnoySlangIcon.GetComponent<Button> ().interactable = false;
			
			break;
		
		case 9:
			FiestaCorrect1.SetActive (true);
			FiestaCorrect2.SetActive (true);
			FiestaCorrect3.SetActive (true);
			FiestaCorrect4.SetActive (true);
			FiestaCorrect5.SetActive (true);
			FiestaCorrect6.SetActive (true);
			FiestaCorrect7.SetActive (true);
			FiestaCorrect8.SetActive (true);
			FiestaCorrect9.SetActive (true);
			FiestaCorrect10.SetActive (false);

			// At 9, stage 3 is the last to turn gold and lose interactivity, followed by stages 2
			// and 1.
			PinoySlangStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton3.GetComponent<Button> ().interactable = false;
			PnoySlangIcon3.GetComponent<Button> ().interactable = false;

			PinoySlangStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton2.GetComponent<Button> ().interactable = false;
			PnoySlangIcon2.GetComponent<Button> ().interactable = false;

			PinoySlangStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton.GetComponent<Button> ().interactable = false;
			PnoySlangIcon.GetComponent<Button> ().interactable = false;
			
			break;
		
		// At 10, all marks are shown, and all three stages are set gold and locked as at 9.
		case 10:
			FiestaCorrect1.SetActive (true);
			FiestaCorrect2.SetActive (true);
			FiestaCorrect3.SetActive (true);
			FiestaCorrect4.SetActive (true);
			FiestaCorrect5.SetActive (true);
			FiestaCorrect6.SetActive (true);
			FiestaCorrect7.SetActive (true);
			FiestaCorrect8.SetActive (true);
			FiestaCorrect9.SetActive (true);
			FiestaCorrect10.SetActive (true);

			// Here the stages are set in the order 1, 3, 2 rather than 3, 2, 1 as at 9. Each stage
			// uses only its own objects, so the final state is the same.
			PinoySlangStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton.GetComponent<Button> ().interactable = false;
			PnoySlangIcon.GetComponent<Button> ().interactable = false;
			PinoySlangStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton3.GetComponent<Button> ().interactable = false;
			PnoySlangIcon3.GetComponent<Button> ().interactable = false;
			PinoySlangStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			PnoySlangButton2.GetComponent<Button> ().interactable = false;
			PnoySlangIcon2.GetComponent<Button> ().interactable = false;
			
			break;

		
		}

	}
}
