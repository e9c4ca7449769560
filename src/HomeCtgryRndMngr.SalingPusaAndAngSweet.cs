/*
 * Turns saved progress in PlayerPrefs into home-menu state for two categories. Each category has
 * ten round check marks and three stages, and each stage has a status image, a text object, a
 * button and an icon. CheckFinishedRndSalingPusa and CheckFinishedRndAngSweet take the same two
 * steps on separate keys and fields, so either can be called alone and in any order. First, each
 * stage whose enabled flag is 1 gets the silver trophy sprite and its text hidden. Then the saved
 * round count picks a switch case that shows that many check marks and, from rounds 3, 6 and 9,
 * turns stages 1, 2 and 3 gold and makes their button and icon non-interactable. Neither method
 * ever sets a button back to interactable or shows a text object again, so calling one after
 * lowering the saved values leaves earlier locks and hidden texts in place.
 */
using UnityEngine;
using System.Text;                 // To use String Builder
using System.Collections.Generic;  // To use list
using System.Xml;                   // To use XMLDocument
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;
using com.shephertz.app42.gaming.multiplayer.client;
using com.shephertz.app42.gaming.multiplayer.client.command;
using com.shephertz.app42.gaming.multiplayer.client.events;
using com.shephertz.app42.gaming.multiplayer.client.listener;
using com.shephertz.app42.gaming.multiplayer.client.message;
using com.shephertz.app42.paas.sdk.csharp;
using com.shephertz.app42.paas.sdk.csharp.game;
using com.shephertz.app42.paas.sdk.csharp.user;
using com.shephertz.app42.gaming;
using com.shephertz.app42.paas.sdk.csharp.storage;
using Parse;

public partial class HomeCtgryRndMngr : MonoBehaviour {

	/// <summary>
	/// Reads pp_SalangPusaRnd as the round count and the three pp_SalangPusaRndEnabled flags, and
	/// writes only the SalingPusa fields. Stage 1 counts as finished from round 3, stage 2 from
	/// round 6 and stage 3 from round 9. Every case at or past a threshold repeats the
	/// gold-and-lock steps for all lower stages as well, so each case gives the full result on its
	/// own and does not depend on an earlier call having run.
	/// </summary>
	public void CheckFinishedRndSalingPusa()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a first run reaches the
		// switch with 0 and matches no case.
		int tempRnd = PlayerPrefs.GetInt ("pp_SalangPusaRnd");

		// Flag for the first stage only; the flags for stages 2 and 3 are read inline below
		// without a local variable.
		int tempRndEnabled = PlayerPrefs.GetInt ("pp_SalangPusaRndEnabled");

		// Only the exact value 1 counts. A value of 0, including a missing key, or any other
		// number leaves the status sprite and text as they already were.
		if (tempRndEnabled == 1) 
		{
			// The silver sprite is assigned before the switch on purpose, because for a stage that
			// is also finished the switch then overwrites silver with gold. If the two steps were
			// swapped, an enabled stage that is finished would show silver.
			salingPusaStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			salingPusaTxt.SetActive (false);
		}
			
		// Same silver step for stage 2, read from the key with the suffix 2.
		if (PlayerPrefs.GetInt ("pp_SalangPusaRndEnabled2") == 1) 
		{
			salingPusaStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			salingPusaTxt2.SetActive (false);
		}

		// Same silver step for stage 3; this is the last write before the round count is applied.
		if (PlayerPrefs.GetInt ("pp_SalangPusaRndEnabled3") == 1) 
		{
			salingPusaStatus3.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");

			salingPusaTxt3.SetActive (false);
		}

		// Values outside 1 to 10, including 0 and negatives, match no case. Check marks, buttons
		// and icons then keep whatever state they already had, and no marks are hidden for those
		// values.
		switch (tempRnd) {
		// Rounds 1 and 2 only set the check marks: the first N are shown, the rest are hidden, and
		// no stage is touched yet.
		case 1:
			SalingPusaCorrect1.SetActive (true);
			SalingPusaCorrect2.SetActive (false);
			SalingPusaCorrect3.SetActive (false);
			SalingPusaCorrect4.SetActive (false);
			SalingPusaCorrect5.SetActive (false);
			SalingPusaCorrect6.SetActive (false);
			SalingPusaCorrect7.SetActive (false);
			SalingPusaCorrect8.SetActive (false);
			SalingPusaCorrect9.SetActive (false);
			SalingPusaCorrect10.SetActive (false);
			break;
		case 2:
			SalingPusaCorrect1.SetActive (true);
			SalingPusaCorrect2.SetActive (true);
			SalingPusaCorrect3.SetActive (false);
			SalingPusaCorrect4.SetActive (false);
			SalingPusaCorrect5.SetActive (false);
			SalingPusaCorrect6.SetActive (false);
			SalingPusaCorrect7.SetActive (false);
			SalingPusaCorrect8.SetActive (false);
			SalingPusaCorrect9.SetActive (false);
			SalingPusaCorrect10.SetActive (false);
			break;
		// Round 3 is the first value that finishes stage 1. Three marks show, and stage 1 turns
		// gold with its button and icon disabled.
		case 3:
			SalingPusaCorrect1.SetActive (true);
			SalingPusaCorrect2.SetActive (true);
			SalingPusaCorrect3.SetActive (true);
			SalingPusaCorrect4.SetActive (false);
			SalingPusaCorrect5.SetActive (false);
			SalingPusaCorrect6.SetActive (false);
			SalingPusaCorrect7.SetActive (false);
			SalingPusaCorrect8.SetActive (false);
			SalingPusaCorrect9.SetActive (false);
			SalingPusaCorrect10.SetActive (false);
			// Both the button and the icon are made non-interactable, so neither one can be
			// pressed for the finished stage.
			SalingPusaButton.GetComponent<Button> ().interactable = false;
			salingPusaStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			SalingPusaIcon.GetComponent<Button> ().interactable = false;
			break;
		// Rounds 4 and 5 only add check marks. The stage 1 lock is repeated because nothing
		// carries over between cases, and each case must stand alone.
		case 4:
			SalingPusaCorrect1.SetActive (true);
			SalingPusaCorrect2.SetActive (true);
			SalingPusaCorrect3.SetActive (true);
			SalingPusaCorrect4.SetActive (true);
			SalingPusaCorrect5.SetActive (false);
			SalingPusaCorrect6.SetActive (false);
			SalingPusaCorrect7.SetActive (false);
			SalingPusaCorrect8.SetActive (false);
			SalingPusaCorrect9.SetActive (false);
			SalingPusaCorrect10.SetActive (false);
			SalingPusaButton.GetComponent<Button> ().interactable = false;
			salingPusaStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			SalingPusaIcon.GetComponent<Button> ().interactable = false;
			break;
		case 5:
			SalingPusaCorrect1.SetActive (true);
			SalingPusaCorrect2.SetActive (true);
			SalingPusaCorrect3.SetActive (true);
			SalingPusaCorrect4.SetActive (true);
			SalingPusaCorrect5.SetActive (true);
			SalingPusaCorrect6.SetActive (false);
			SalingPusaCorrect7.SetActive (false);
			SalingPusaCorrect8.SetActive (false);
			SalingPusaCorrect9.SetActive (false);
			SalingPusaCorrect10.SetActive (false);
			SalingPusaButton.GetComponent<Button> ().interactable = false;
			salingPusaStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			SalingPusaIcon.GetComponent<Button> ().interactable = false;
			break;
		// Round 6 finishes stage 2, so stage 2 is set gold and locked, and stage 1 is locked again
		// in the same case.
		case 6:
			SalingPusaCorrect1.SetActive (true);
			SalingPusaCorrect2.SetActive (true);
			SalingPusaCorrect3.SetActive (true);
			SalingPusaCorrect4.SetActive (true);
			SalingPusaCorrect5.SetActive (true);
			SalingPusaCorrect6.SetActive (true);
			SalingPusaCorrect7.SetActive (false);
			SalingPusaCorrect8.SetActive (false);
			SalingPusaCorrect9.SetActive (false);
			SalingPusaCorrect10.SetActive (false);
			SalingPusaButton2.GetComponent<Button> ().interactable = false;
			salingPusaStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			SalingPusaIcon2.GetComponent<Button> ().interactable = false;

			SalingPusaButton.GetComponent<Button> ().interactable = false;
			salingPusaStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			SalingPusaIcon.GetComponent<Button> ().interactable = false;
			break;
		// Worked example: pp_SalangPusaRnd = 7 shows marks 1 to 7 and hides marks 8 to 10. It
		// makes stages 2 and 1 gold and locked and leaves stage 3 alone, so stage 3 stays silver
		// if pp_SalangPusaRndEnabled3 is 1.
		case 7:
			SalingPusaCorrect1.SetActive (true);
			SalingPusaCorrect2.SetActive (true);
			SalingPusaCorrect3.SetActive (true);
			SalingPusaCorrect4.SetActive (true);
			SalingPusaCorrect5.SetActive (true);
			SalingPusaCorrect6.SetActive (true);
			SalingPusaCorrect7.SetActive (true);
			SalingPusaCorrect8.SetActive (false);
			SalingPusaCorrect9.SetActive (false);
			SalingPusaCorrect10.SetActive (false);
			SalingPusaButton2.GetComponent<Button> ().interactable = false;

			salingPusaStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			SalingPusaIcon2.GetComponent<Button> ().interactable = false;

			SalingPusaButton.GetComponent<Button> ().interactable = false;
			salingPusaStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			SalingPusaIcon.GetComponent<Button> ().interactable = false;
			break;
		// Round 8 adds one more mark. As at rounds 6 and 7, only stages 2 and 1 are locked.
		case 8:
			SalingPusaCorrect1.SetActive (true);
			SalingPusaCorrect2.SetActive (true);
			SalingPusaCorrect3.SetActive (true);
			SalingPusaCorrect4.SetActive (true);
			SalingPusaCorrect5.SetActive (true);
			SalingPusaCorrect6.SetActive (true);
			SalingPusaCorrect7.SetActive (true);
			SalingPusaCorrect8.SetActive (true);
			SalingPusaCorrect9.SetActive (false);
			SalingPusaCorrect10.SetActive (false);
			SalingPusaButton2.GetComponent<Button> ().interactable = false;
			salingPusaStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			SalingPusaIcon2.GetComponent<Button> ().interactable = false;

			SalingPusaButton.GetComponent<Button> ().interactable = false;
			salingPusaStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			SalingPusaIcon.GetComponent<Button> ().interactable = false;
			break;
		// Round 9 finishes stage 3, so all three stages are set gold and locked, from stage 3 down
		// to stage 1. The order of these three blocks does not matter, because each one writes
		// different fields.
		case 9:
			SalingPusaCorrect1.SetActive (true);
			SalingPusaCorrect2.SetActive (true);
			SalingPusaCorrect3.SetActive (true);
			SalingPusaCorrect4.SetActive (true);
			SalingPusaCorrect5.SetActive (true);
			SalingPusaCorrect6.SetActive (true);
			SalingPusaCorrect7.SetActive (true);
			SalingPusaCorrect8.SetActive (true);
			SalingPusaCorrect9.SetActive (true);
			SalingPusaCorrect10.SetActive (false);
			SalingPusaButton3.GetComponent<Button> ().interactable = false;
			salingPusaStatus3.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			SalingPusaIcon3.GetComponent<Button> ().interactable = false;

			SalingPusaButton2.GetComponent<Button> ().interactable = false;
			salingPusaStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			SalingPusaIcon2.GetComponent<Button> ().interactable = false;

			SalingPusaButton.GetComponent<Button> ().interactable = false;
			salingPusaStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			SalingPusaIcon.GetComponent<Button> ().interactable = false;
			break;
		case 10:
			// At round 10 all check marks show, and all three stages are gold and locked as at
			// round 9.
			SalingPusaCorrect1.SetActive (true);
			SalingPusaCorrect2.SetActive (true);
			SalingPusaCorrect3.SetActive (true);
			SalingPusaCorrect4.SetActive (true);
			SalingPusaCorrect5.SetActive (true);
			SalingPusaCorrect6.SetActive (true);
			SalingPusaCorrect7.SetActive (true);
			SalingPusaCorrect8.SetActive (true);
			SalingPusaCorrect9.SetActive (true);
			SalingPusaCorrect10.SetActive (true);
			SalingPusaButton3.GetComponent<Button> ().interactable = false;
			salingPusaStatus3.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			SalingPusaIcon3.GetComponent<Button> ().interactable = false;
			SalingPusaButton2.GetComponent<Button> ().interactable = false;
			salingPusaStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			SalingPusaIcon2.GetComponent<Button> ().interactable = false;
			SalingPusaButton.GetComponent<Button> ().interactable = false;
			salingPusaStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			SalingPusaIcon.GetComponent<Button> ().interactable = false;
			break;


		}
	}

	/// <summary>
	/// Mirrors CheckFinishedRndSalingPusa for the AngSweet category, with the same thresholds and
	/// the same order of steps. It reads pp_AngSweetRnd and the pp_AngSweetRndEnabled flags and
	/// writes only AngSweet fields. The two categories behave alike only as long as both methods
	/// are changed together.
	/// </summary>
	public void CheckFinishedRndAngSweet()
	{
		// A missing key gives 0, which matches no case in the switch below.
		int tempRnd = PlayerPrefs.GetInt ("pp_AngSweetRnd");

		int tempRndEnabled = PlayerPrefs.GetInt ("pp_AngSweetRndEnabled");

		// Only the value 1 turns stage 1 silver and hides AngSweetTxt. This runs before the
		// switch, so a stage that is also finished ends up gold.
		if (tempRndEnabled == 1) 
		{
			AngSweetStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			AngSweetTxt.SetActive (false);
		}
		// Stage 2 uses the key with the suffix 2. Any value other than 1 leaves its sprite and
		// text unchanged.
		if (PlayerPrefs.GetInt ("pp_AngSweetRndEnabled2") == 1) 
		{
			AngSweetStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");

			AngSweetTxt2.SetActive (false);
		}

		// Stage 3 uses the key with the suffix 3, following the same rule as the two flags above.
		if (PlayerPrefs.GetInt ("pp_AngSweetRndEnabled3") == 1) 
		{
			AngSweetStatus3.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");

			AngSweetTxt3.SetActive (false);
		}

		// Same mapping as the other category. Rounds 1–2 set marks only, 3–5 lock stage 1, 6–8
		// lock stages 1 and 2, and 9–10 lock all three; any other value changes nothing.
		switch (tempRnd) {
		// Round 1 shows only the first mark and hides the other nine, so marks left over from a
		// higher state are hidden again.
		case 1:
			AngSweetCorrect1.SetActive (true);
			AngSweetCorrect2.SetActive (false);
			AngSweetCorrect3.SetActive (false);
			AngSweetCorrect4.SetActive (false);
			AngSweetCorrect5.SetActive (false);
			AngSweetCorrect6.SetActive (false);
			AngSweetCorrect7.SetActive (false);
			AngSweetCorrect8.SetActive (false);
			AngSweetCorrect9.SetActive (false);
			AngSweetCorrect10.SetActive (false);
			break;
		case 2:
			AngSweetCorrect1.SetActive (true);
			AngSweetCorrect2.SetActive (true);
			AngSweetCorrect3.SetActive (false);
			AngSweetCorrect4.SetActive (false);
			AngSweetCorrect5.SetActive (false);
			AngSweetCorrect6.SetActive (false);
			AngSweetCorrect7.SetActive (false);
			AngSweetCorrect8.SetActive (false);
			AngSweetCorrect9.SetActive (false);
			AngSweetCorrect10.SetActive (false);
			break;
		// Round 3: AngSweet stage 1 becomes gold, and its button and icon stop responding to
		// presses.
		case 3:
			AngSweetCorrect1.SetActive (true);
			AngSweetCorrect2.SetActive (true);
			AngSweetCorrect3.SetActive (true);
			AngSweetCorrect4.SetActive (false);
			AngSweetCorrect5.SetActive (false);
			AngSweetCorrect6.SetActive (false);
			AngSweetCorrect7.SetActive (false);
			AngSweetCorrect8.SetActive (false);
			AngSweetCorrect9.SetActive (false);
			AngSweetCorrect10.SetActive (false);
			AngSweetButton.GetComponent<Button> ().interactable = false;
			AngSweetStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			AngSweetIcon.GetComponent<Button> ().interactable = false;
			break;
		// Rounds 4 and 5 repeat the stage 1 lock, so the result does not depend on an earlier call
		// having run.
		case 4:
			AngSweetCorrect1.SetActive (true);
			AngSweetCorrect2.SetActive (true);
			AngSweetCorrect3.SetActive (true);
			AngSweetCorrect4.SetActive (true);
			AngSweetCorrect5.SetActive (false);
			AngSweetCorrect6.SetActive (false);
			AngSweetCorrect7.SetActive (false);
			AngSweetCorrect8.SetActive (false);
			AngSweetCorrect9.SetActive (false);
			AngSweetCorrect10.SetActive (false);
			AngSweetButton.GetComponent<Button> ().interactable = false;
			AngSweetStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			AngSweetIcon.GetComponent<Button> ().interactable = false;
			break;
		case 5:
			AngSweetCorrect1.SetActive (true);
			AngSweetCorrect2.SetActive (true);
			AngSweetCorrect3.SetActive (true);
			AngSweetCorrect4.SetActive (true);
			AngSweetCorrect5.SetActive (true);
			AngSweetCorrect6.SetActive (false);
			AngSweetCorrect7.SetActive (false);
			AngSweetCorrect8.SetActive (false);
			AngSweetCorrect9.SetActive (false);
			AngSweetCorrect10.SetActive (false);
			AngSweetButton.GetComponent<Button> ().interactable = false;
			AngSweetStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			AngSweetIcon.GetComponent<Button> ().interactable = false;
			break;
		// Round 6: stage 2 is set gold and locked first, then stage 1 is locked again. Both writes
		// are needed because each case starts from whatever the scene holds.
		case 6:
			AngSweetCorrect1.SetActive (true);
			AngSweetCorrect2.SetActive (true);
			AngSweetCorrect3.SetActive (true);
			AngSweetCorrect4.SetActive (true);
			AngSweetCorrect5.SetActive (true);
			AngSweetCorrect6.SetActive (true);
			AngSweetCorrect7.SetActive (false);
			AngSweetCorrect8.SetActive (false);
			AngSweetCorrect9.SetActive (false);
			AngSweetCorrect10.SetActive (false);
			AngSweetButton2.GetComponent<Button> ().interactable = false;
			AngSweetStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			AngSweetIcon2.GetComponent<Button> ().interactable = false;

			AngSweetButton.GetComponent<Button> ().interactable = false;
			AngSweetStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			AngSweetIcon.GetComponent<Button> ().interactable = false;
			break;
		// Round 7 adds a mark; stage 3 stays untouched until round 9.
		case 7:
			AngSweetCorrect1.SetActive (true);
			AngSweetCorrect2.SetActive (true);
			AngSweetCorrect3.SetActive (true);
			AngSweetCorrect4.SetActive (true);
			AngSweetCorrect5.SetActive (true);
			AngSweetCorrect6.SetActive (true);
			AngSweetCorrect7.SetActive (true);
			AngSweetCorrect8.SetActive (false);
			AngSweetCorrect9.SetActive (false);
			AngSweetCorrect10.SetActive (false);
			AngSweetButton2.GetComponent<Button> ().interactable = false;
			AngSweetStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			AngSweetIcon2.GetComponent<Button> ().interactable = false;

			AngSweetButton.GetComponent<Button> ().interactable = false;
			AngSweetStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			AngSweetIcon.GetComponent<Button> ().interactable = false;
			break;
		// Round 8 matches round 7 apart from the eighth mark.
		case 8:
			AngSweetCorrect1.SetActive (true);
			AngSweetCorrect2.SetActive (true);
			AngSweetCorrect3.SetActive (true);
			AngSweetCorrect4.SetActive (true);
			AngSweetCorrect5.SetActive (true);
			AngSweetCorrect6.SetActive (true);
			AngSweetCorrect7.SetActive (true);
			AngSweetCorrect8.SetActive (true);
			AngSweetCorrect9.SetActive (false);
			AngSweetCorrect10.SetActive (false);
			AngSweetButton2.GetComponent<Button> ().interactable = false;
			AngSweetStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			AngSweetIcon2.GetComponent<Button> ().interactable = false;

			AngSweetButton.GetComponent<Button> ().interactable = false;
			AngSweetStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

			AngSweetIcon.GetComponent<Button> ().interactable = false;
			break;
		// Worked example: pp_AngSweetRnd = 9 shows marks 1 to 9 and hides mark 10. Stages 3, 2 and
		// 1 all get the gold sprite and a disabled button and icon, which replaces any silver set
		// above for these stages.
		case 9:
			AngSweetCorrect1.SetActive (true);
			AngSweetCorrect2.SetActive (true);
			AngSweetCorrect3.SetActive (true);
			AngSweetCorrect4.SetActive (true);
			AngSweetCorrect5.SetActive (true);
			AngSweetCorrect6.SetActive (true);
			AngSweetCorrect7.SetActive (true);
			AngSweetCorrect8.SetActive (true);
			AngSweetCorrect9.SetActive (true);
			AngSweetCorrect10.SetActive (false);
			AngSweetButton3.GetComponent<Button> ().interactable = false;
			AngSweetStatus3.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			AngSweetIcon3.GetComponent<Button> ().interactable = false;

			AngSweetButton2.GetComponent<Button> ().interactable = false;
			AngSweetStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			AngSweetIcon2.GetComponent<Button> ().interactable = false;

			AngSweetButton.GetComponent<Button> ().interactable = false;
			AngSweetStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			AngSweetIcon.GetComponent<Button> ().interactable = false;
			break;
		case 10:
			// Round 10 turns on all check marks and, as round 9, locks every stage gold.
			AngSweetCorrect1.SetActive (true);
			AngSweetCorrect2.SetActive (true);
			AngSweetCorrect3.SetActive (true);
			AngSweetCorrect4.SetActive (true);
			AngSweetCorrect5.SetActive (true);
			AngSweetCorrect6.SetActive (true);
			AngSweetCorrect7.SetActive (true);
			AngSweetCorrect8.SetActive (true);
			AngSweetCorrect9.SetActive (true);
			AngSweetCorrect10.SetActive (true);
			AngSweetButton3.GetComponent<Button> ().interactable = false;
			AngSweetStatus3.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			AngSweetIcon3.GetComponent<Button> ().interactable = false;
			AngSweetButton2.GetComponent<Button> ().interactable = false;
			AngSweetStatus2.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			AngSweetIcon2.GetComponent<Button> ().interactable = false;
			AngSweetButton.GetComponent<Button> ().interactable = false;
			AngSweetStatus.gameObject.GetComponent <Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
			// Last write of the round 10 case. After it, no stage button or icon of this category
			// is interactable.
			AngSweetIcon.GetComponent<Button> ().interactable = false;
			break;


		}
	}
}
