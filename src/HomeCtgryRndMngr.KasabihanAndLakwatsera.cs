/*
 * Restores the home screen's progress display for two quiz categories from values saved in
 * PlayerPrefs, one method per category with the same structure. Each method first reads three
 * enabled flags; a flag equal to 1 swaps that tier's status image to the silver trophy sprite and
 * hides its text object. It then reads a stored count and runs a switch that shows the first N of
 * ten correct-answer markers and hides the rest. Counts of 3, 6 and 9 each complete a tier: the
 * tier's button and icon are made non-interactable and its status image becomes the gold trophy
 * sprite. Because the flag checks run before the switch, gold replaces silver whenever both apply.
 */
using UnityEngine;
using System.Xml.Serialization;
using UnityEngine.UI;

public partial class HomeCtgryRndMngr : MonoBehaviour {

	/// <summary>
	/// Gets its input from the "pp_Kasabihan" count and the "pp_KasabihanEnabled",
	/// "pp_KasabihanEnabled2" and "pp_KasabihanEnabled3" flags. PlayerPrefs.GetInt returns 0 for a
	/// missing key, so a fresh install matches no case. The method only ever deactivates text,
	/// disables buttons and replaces sprites; it never turns any of them back, so calling it again
	/// after a count drops leaves earlier changes in place.
	/// </summary>
	public void CheckFinishedRndKasabihan(){
		int trophiesEarned = PlayerPrefs.GetInt ("pp_Kasabihan");

		// Only the exact value 1 counts as enabled; 0, a missing key or any other number leaves
		// the first tier's image and text as the scene left them.
		int kasabihanProf = PlayerPrefs.GetInt ("pp_KasabihanEnabled");

		if(kasabihanProf == 1){
			// Resources.Load resolves the path inside a Resources folder without a file extension
			// and returns null if nothing matches, which would clear the image's sprite.
			kasabihanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			kasabihanTxt.SetActive (false);
		}

		// The second flag works the same way but drives the second tier's status image and text,
		// independently of the first flag.
		int kasabihanProf2 = PlayerPrefs.GetInt ("pp_KasabihanEnabled2");

		if(kasabihanProf2 == 1){
			kasabihanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			kasabihanTxt2.SetActive (false);
		}

		// The third flag affects only the third tier; the three flags can be set in any
		// combination.
		int kasabihanProf3 = PlayerPrefs.GetInt ("pp_KasabihanEnabled3");

		if(kasabihanProf3 == 1){
			kasabihanStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			kasabihanTxt3.SetActive (false);
		}

		// Each case sets all ten markers explicitly, so the result does not depend on their
		// earlier active state. A count of 0, below 0 or above 10 matches no case and leaves every
		// marker and button untouched. For example, 7 turns markers 1 to 7 on and 8 to 10 off,
		// locks tiers one and two with gold, and leaves tier three alone.
		switch (trophiesEarned) {
		// Counts 1 and 2 only update markers, since no tier is complete yet.
		case 1:
			KasabihanCorrect1.SetActive (true);
			KasabihanCorrect2.SetActive (false);
			KasabihanCorrect3.SetActive (false);
			KasabihanCorrect4.SetActive (false);
			KasabihanCorrect5.SetActive (false);
			KasabihanCorrect6.SetActive (false);
			KasabihanCorrect7.SetActive (false);
			KasabihanCorrect8.SetActive (false);
			KasabihanCorrect9.SetActive (false);
			KasabihanCorrect10.SetActive (false);
			break;
		case 2:
			KasabihanCorrect1.SetActive (true);
			KasabihanCorrect2.SetActive (true);
			KasabihanCorrect3.SetActive (false);
			KasabihanCorrect4.SetActive (false);
			KasabihanCorrect5.SetActive (false);
			KasabihanCorrect6.SetActive (false);
			KasabihanCorrect7.SetActive (false);
			KasabihanCorrect8.SetActive (false);
			KasabihanCorrect9.SetActive (false);
			KasabihanCorrect10.SetActive (false);
			break;
		case 3:
			KasabihanCorrect1.SetActive (true);
			KasabihanCorrect2.SetActive (true);
			KasabihanCorrect3.SetActive (true);
			KasabihanCorrect4.SetActive (false);
			KasabihanCorrect5.SetActive (false);
			KasabihanCorrect6.SetActive (false);
			KasabihanCorrect7.SetActive (false);
			KasabihanCorrect8.SetActive (false);
			KasabihanCorrect9.SetActive (false);
			KasabihanCorrect10.SetActive (false);

			// A count of 3 completes tier one. Disabling both the button and the icon blocks both
			// ways of starting that tier again, and the gold sprite overwrites any silver set
			// above.
			KasabihanBtn.GetComponent<Button> ().interactable = false;
		kasabihanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon.GetComponent<Button> ().interactable = false;
			break;
		// Counts 4 and 5 keep tier one locked while showing one or two more markers; tier two
		// still needs 6.
		case 4:
			KasabihanCorrect1.SetActive (true);
			KasabihanCorrect2.SetActive (true);
			KasabihanCorrect3.SetActive (true);
			KasabihanCorrect4.SetActive (true);
			KasabihanCorrect5.SetActive (false);
			KasabihanCorrect6.SetActive (false);
			KasabihanCorrect7.SetActive (false);
			KasabihanCorrect8.SetActive (false);
			KasabihanCorrect9.SetActive (false);
			KasabihanCorrect10.SetActive (false);

			KasabihanBtn.GetComponent<Button> ().interactable = false;
			kasabihanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon.GetComponent<Button> ().interactable = false;
			break;
		case 5:
			KasabihanCorrect1.SetActive (true);
			KasabihanCorrect2.SetActive (true);
			KasabihanCorrect3.SetActive (true);
			KasabihanCorrect4.SetActive (true);
			KasabihanCorrect5.SetActive (true);
			KasabihanCorrect6.SetActive (false);
			KasabihanCorrect7.SetActive (false);
			KasabihanCorrect8.SetActive (false);
			KasabihanCorrect9.SetActive (false);
			KasabihanCorrect10.SetActive (false);

			KasabihanBtn.GetComponent<Button> ().interactable = false;
			kasabihanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon.GetComponent<Button> ().interactable = false;
			break;
		// A count of 6 completes tier two.
		case 6:
			KasabihanCorrect1.SetActive (true);
			KasabihanCorrect2.SetActive (true);
			KasabihanCorrect3.SetActive (true);
			KasabihanCorrect4.SetActive (true);
			KasabihanCorrect5.SetActive (true);
			KasabihanCorrect6.SetActive (true);
			KasabihanCorrect7.SetActive (false);
			KasabihanCorrect8.SetActive (false);
			KasabihanCorrect9.SetActive (false);
			KasabihanCorrect10.SetActive (false);

			// Tier two gets the same three changes as tier one: button off, gold sprite, icon off.
			KasabihanBtn2.GetComponent<Button> ().interactable = false;
			kasabihanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon2.GetComponent<Button> ().interactable = false;
			
			// Tier one is locked again because a count of 6 or more implies it was finished, and
			// this case cannot rely on an earlier call having locked it.
			KasabihanBtn.GetComponent<Button> ().interactable = false;
			kasabihanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon.GetComponent<Button> ().interactable = false;
			break;
		// Counts 7 and 8 keep the tier-one and tier-two locks and differ only in how many markers
		// are shown.
		case 7:
			KasabihanCorrect1.SetActive (true);
			KasabihanCorrect2.SetActive (true);
			KasabihanCorrect3.SetActive (true);
			KasabihanCorrect4.SetActive (true);
			KasabihanCorrect5.SetActive (true);
			KasabihanCorrect6.SetActive (true);
			KasabihanCorrect7.SetActive (true);
			KasabihanCorrect8.SetActive (false);
			KasabihanCorrect9.SetActive (false);
			KasabihanCorrect10.SetActive (false);

			KasabihanBtn2.GetComponent<Button> ().interactable = false;
			kasabihanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon2.GetComponent<Button> ().interactable = false;

			KasabihanBtn.GetComponent<Button> ().interactable = false;
			kasabihanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon.GetComponent<Button> ().interactable = false;
			break;
		case 8:
			KasabihanCorrect1.SetActive (true);
			KasabihanCorrect2.SetActive (true);
			KasabihanCorrect3.SetActive (true);
			KasabihanCorrect4.SetActive (true);
			KasabihanCorrect5.SetActive (true);
			KasabihanCorrect6.SetActive (true);
			KasabihanCorrect7.SetActive (true);
			KasabihanCorrect8.SetActive (true);
			KasabihanCorrect9.SetActive (false);
			KasabihanCorrect10.SetActive (false);

			KasabihanBtn2.GetComponent<Button> ().interactable = false;
			kasabihanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon2.GetComponent<Button> ().interactable = false;

			KasabihanBtn.GetComponent<Button> ().interactable = false;
			kasabihanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon.GetComponent<Button> ().interactable = false;
			break;
		// A count of 9 completes tier three, so all three tiers are locked, starting from the
		// highest.
		case 9:
			KasabihanCorrect1.SetActive (true);
			KasabihanCorrect2.SetActive (true);
			KasabihanCorrect3.SetActive (true);
			KasabihanCorrect4.SetActive (true);
			KasabihanCorrect5.SetActive (true);
			KasabihanCorrect6.SetActive (true);
			KasabihanCorrect7.SetActive (true);
			KasabihanCorrect8.SetActive (true);
			KasabihanCorrect9.SetActive (true);
			KasabihanCorrect10.SetActive (false);

			// The order of the three tier blocks does not matter, as each touches only its own
			// button, status image and icon.
			KasabihanBtn3.GetComponent<Button> ().interactable = false;
			kasabihanStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon3.GetComponent<Button> ().interactable = false;
			
			KasabihanBtn2.GetComponent<Button> ().interactable = false;
			kasabihanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon2.GetComponent<Button> ().interactable = false;
			
			KasabihanBtn.GetComponent<Button> ().interactable = false;
			kasabihanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon.GetComponent<Button> ().interactable = false;
			break;
		// A count of 10 turns on every marker; the tier locks are identical to case 9, since no
		// fourth tier exists.
		case 10:
			KasabihanCorrect1.SetActive (true);
			KasabihanCorrect2.SetActive (true);
			KasabihanCorrect3.SetActive (true);
			KasabihanCorrect4.SetActive (true);
			KasabihanCorrect5.SetActive (true);
			KasabihanCorrect6.SetActive (true);
			KasabihanCorrect7.SetActive (true);
			KasabihanCorrect8.SetActive (true);
			KasabihanCorrect9.SetActive (true);
			KasabihanCorrect10.SetActive (true);

			KasabihanBtn3.GetComponent<Button> ().interactable = false;
			kasabihanStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon3.GetComponent<Button> ().interactable = false;

			KasabihanBtn2.GetComponent<Button> ().interactable = false;
			kasabihanStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon2.GetComponent<Button> ().interactable = false;

			KasabihanBtn.GetComponent<Button> ().interactable = false;
			kasabihanStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			KasabihanIcon.GetComponent<Button> ().interactable = false;
			break;
		}
	}

	/// <summary>
	/// Mirrors the method above for the second category, reading "pp_Lakwatsera" as the count and
	/// "pp_LakwatseraEnabled", "pp_LakwatseraEnabled2" and "pp_LakwatseraEnabled3" as flags. Its
	/// status and text fields are prefixed "lakwatsa" while its buttons and icons are prefixed
	/// "lakwatsera", so edits must keep those pairs matched tier by tier.
	/// </summary>
	public void CheckFinishedRndLakwatsera(){
		int trophiesEarned = PlayerPrefs.GetInt("pp_Lakwatsera");

		// A value of exactly 1 switches tier one to silver and hides its text; any other value,
		// including the 0 returned for a missing key, changes nothing.
		int lakwatseraProf = PlayerPrefs.GetInt ("pp_LakwatseraEnabled");

		if(lakwatseraProf == 1){
			lakwatsaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			lakwatsaTxt.SetActive (false);
		}

		// Independent of the first flag, this one affects only the second tier's status image and
		// text.
		int lakwatseraProf2 = PlayerPrefs.GetInt ("pp_LakwatseraEnabled2");

		if(lakwatseraProf2 == 1){
			lakwatsaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			lakwatsaTxt2.SetActive (false);
		}

		// Same rule for the third tier; a flag that is set does not lock the tier, only the count
		// in the switch does.
		int lakwatseraProf3 = PlayerPrefs.GetInt ("pp_LakwatseraEnabled3");

		if(lakwatseraProf3 == 1){
			lakwatsaStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			lakwatsaTxt3.SetActive (false);
		}

		// Thresholds match the other category: 3, 6 and 9 complete tiers one, two and three. A
		// count outside 1 to 10 matches no case, so markers and buttons keep their scene state.
		switch (trophiesEarned)
		{
		// With 1 or 2 only the markers change.
		case 1:
			LakwatseraCorrect1.SetActive (true);
			LakwatseraCorrect2.SetActive (false);
			LakwatseraCorrect3.SetActive (false);
			LakwatseraCorrect4.SetActive (false);
			LakwatseraCorrect5.SetActive (false);
			LakwatseraCorrect6.SetActive (false);
			LakwatseraCorrect7.SetActive (false);
			LakwatseraCorrect8.SetActive (false);
			LakwatseraCorrect9.SetActive (false);
			LakwatseraCorrect10.SetActive (false);
			break;
		case 2:
			LakwatseraCorrect1.SetActive (true);
			LakwatseraCorrect2.SetActive (true);
			LakwatseraCorrect3.SetActive (false);
			LakwatseraCorrect4.SetActive (false);
			LakwatseraCorrect5.SetActive (false);
			LakwatseraCorrect6.SetActive (false);
			LakwatseraCorrect7.SetActive (false);
			LakwatseraCorrect8.SetActive (false);
			LakwatseraCorrect9.SetActive (false);
			LakwatseraCorrect10.SetActive (false);
			break;
		case 3:
			LakwatseraCorrect1.SetActive (true);
			LakwatseraCorrect2.SetActive (true);
			LakwatseraCorrect3.SetActive (true);
			LakwatseraCorrect4.SetActive (false);
			LakwatseraCorrect5.SetActive (false);
			LakwatseraCorrect6.SetActive (false);
			LakwatseraCorrect7.SetActive (false);
			LakwatseraCorrect8.SetActive (false);
			LakwatseraCorrect9.SetActive (false);
			LakwatseraCorrect10.SetActive (false);

			// Reaching 3 locks tier one; the gold sprite is assigned after the silver check above,
			// so it wins when both apply.
			lakwatseraBtn.GetComponent<Button> ().interactable = false;
		lakwatsaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon.GetComponent<Button> ().interactable = false;
			break;
		// Counts 4 and 5 repeat the tier-one lock with more markers shown.
		case 4:
			LakwatseraCorrect1.SetActive (true);
			LakwatseraCorrect2.SetActive (true);
			LakwatseraCorrect3.SetActive (true);
			LakwatseraCorrect4.SetActive (true);
			LakwatseraCorrect5.SetActive (false);
			LakwatseraCorrect6.SetActive (false);
			LakwatseraCorrect7.SetActive (false);
			LakwatseraCorrect8.SetActive (false);
			LakwatseraCorrect9.SetActive (false);
			LakwatseraCorrect10.SetActive (false);

			lakwatseraBtn.GetComponent<Button> ().interactable = false;
			lakwatsaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon.GetComponent<Button> ().interactable = false;
			break;
		case 5:
			LakwatseraCorrect1.SetActive (true);
			LakwatseraCorrect2.SetActive (true);
			LakwatseraCorrect3.SetActive (true);
			LakwatseraCorrect4.SetActive (true);
			LakwatseraCorrect5.SetActive (true);
			LakwatseraCorrect6.SetActive (false);
			LakwatseraCorrect7.SetActive (false);
			LakwatseraCorrect8.SetActive (false);
			LakwatseraCorrect9.SetActive (false);
			LakwatseraCorrect10.SetActive (false);

			lakwatseraBtn.GetComponent<Button> ().interactable = false;
		lakwatsaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon.GetComponent<Button> ().interactable = false;
			break;
		// At 6, tier two is locked as well; tier one is locked again so the display is correct
		// even on the first call.
		case 6:
			LakwatseraCorrect1.SetActive (true);
			LakwatseraCorrect2.SetActive (true);
			LakwatseraCorrect3.SetActive (true);
			LakwatseraCorrect4.SetActive (true);
			LakwatseraCorrect5.SetActive (true);
			LakwatseraCorrect6.SetActive (true);
			LakwatseraCorrect7.SetActive (false);
			LakwatseraCorrect8.SetActive (false);
			LakwatseraCorrect9.SetActive (false);
			LakwatseraCorrect10.SetActive (false);

			// Tier two's button, status image and icon get the same treatment as tier one's.
			lakwatseraBtn2.GetComponent<Button> ().interactable = false;
			lakwatsaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon2.GetComponent<Button> ().interactable = false;

			lakwatseraBtn.GetComponent<Button> ().interactable = false;
			lakwatsaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon.GetComponent<Button> ().interactable = false;
			break;
		// Counts 7 and 8 differ from 6 only in the marker count.
		case 7:
			LakwatseraCorrect1.SetActive (true);
			LakwatseraCorrect2.SetActive (true);
			LakwatseraCorrect3.SetActive (true);
			LakwatseraCorrect4.SetActive (true);
			LakwatseraCorrect5.SetActive (true);
			LakwatseraCorrect6.SetActive (true);
			LakwatseraCorrect7.SetActive (true);
			LakwatseraCorrect8.SetActive (false);
			LakwatseraCorrect9.SetActive (false);
			LakwatseraCorrect10.SetActive (false);

			lakwatseraBtn2.GetComponent<Button> ().interactable = false;
			lakwatsaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon2.GetComponent<Button> ().interactable = false;

			lakwatseraBtn.GetComponent<Button> ().interactable = false;
			lakwatsaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon.GetComponent<Button> ().interactable = false;
			break;
		case 8:
			LakwatseraCorrect1.SetActive (true);
			LakwatseraCorrect2.SetActive (true);
			LakwatseraCorrect3.SetActive (true);
			LakwatseraCorrect4.SetActive (true);
			LakwatseraCorrect5.SetActive (true);
			LakwatseraCorrect6.SetActive (true);
			LakwatseraCorrect7.SetActive (true);
			LakwatseraCorrect8.SetActive (true);
			LakwatseraCorrect9.SetActive (false);
			LakwatseraCorrect10.SetActive (false);

			lakwatseraBtn2.GetComponent<Button> ().interactable = false;
			lakwatsaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon2.GetComponent<Button> ().interactable = false;

			lakwatseraBtn.GetComponent<Button> ().interactable = false;
			lakwatsaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon.GetComponent<Button> ().interactable = false;
			break;
		// At 9 all three tiers are locked.
		case 9:
			LakwatseraCorrect1.SetActive (true);
			LakwatseraCorrect2.SetActive (true);
			LakwatseraCorrect3.SetActive (true);
			LakwatseraCorrect4.SetActive (true);
			LakwatseraCorrect5.SetActive (true);
			LakwatseraCorrect6.SetActive (true);
			LakwatseraCorrect7.SetActive (true);
			LakwatseraCorrect8.SetActive (true);
			LakwatseraCorrect9.SetActive (true);
			LakwatseraCorrect10.SetActive (false);

			// Tier three is handled first here, but each block writes separate objects, so the
			// order has no effect.
			lakwatseraBtn3.GetComponent<Button> ().interactable = false;
			lakwatsaStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon3.GetComponent<Button> ().interactable = false;

			lakwatseraBtn2.GetComponent<Button> ().interactable = false;
			lakwatsaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon2.GetComponent<Button> ().interactable = false;

			lakwatseraBtn.GetComponent<Button> ().interactable = false;
			lakwatsaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon.GetComponent<Button> ().interactable = false;
			break;
		// The maximum count of 10 shows all markers and applies the same locks as 9.
		case 10:
			LakwatseraCorrect1.SetActive (true);
			LakwatseraCorrect2.SetActive (true);
			LakwatseraCorrect3.SetActive (true);
			LakwatseraCorrect4.SetActive (true);
			LakwatseraCorrect5.SetActive (true);
			LakwatseraCorrect6.SetActive (true);
			LakwatseraCorrect7.SetActive (true);
			LakwatseraCorrect8.SetActive (true);
			LakwatseraCorrect9.SetActive (true);
			LakwatseraCorrect10.SetActive (true);

			lakwatseraBtn3.GetComponent<Button> ().interactable = false;
			lakwatsaStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon3.GetComponent<Button> ().interactable = false;

			lakwatseraBtn2.GetComponent<Button> ().interactable = false;
			lakwatsaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon2.GetComponent<Button> ().interactable = false;

			lakwatseraBtn.GetComponent<Button> ().interactable = false;
			lakwatsaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			lakwatseraIcon.GetComponent<Button> ().interactable = false;
			break;
		}
	}
}
