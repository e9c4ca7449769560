/*
 * Reflects saved progress on the home screen's category panel by switching Unity UI buttons off
 * and changing trophy images. One method locks the second and third round of every listed category
 * in one pass, setting interactable to false on both the text button and the icon button of each
 * round. The other reads one saved PlayerPrefs integer for the PinoyKaNga category and turns on
 * that many of its ten tick objects. It then paints trophies gold and locks rounds once the value
 * reaches 3, 6 and 9. Both methods only disable buttons; nothing here turns one back on.
 */
using Parse;
using UnityEngine;
using UnityEngine.UI;

public partial class HomeCtgryRndMngr : MonoBehaviour {

	/// <summary>
	/// Locks rounds two and three across every category listed below. Each round has two clickable
	/// controls, a labelled button and an icon, and both are switched off because leaving either
	/// one interactable would keep that round clickable. GetComponent&lt;Button&gt;() is called on
	/// each field, so every field must reference an object that carries a Button component.
	/// Otherwise that line fails with an exception and the remaining lines never run.
	/// </summary>
	public void DisableCategoriesGroup2AND3(){

		// PinoyKaNga numbers its rounds differently from the other categories. Its first round has
		// no suffix, so round two uses suffix 1 and round three uses suffix 2, matching the trophy
		// and button pairs used in CheckFinishedRndPinoyKaNga below.
		PinoyKaNgaButton1.GetComponent<Button>().interactable = false;
		PinoyKaNgaIcon1.GetComponent<Button>().interactable = false;

		PinoyKaNgaButton2.GetComponent<Button>().interactable = false;
		PinoyKaNgaIcon2.GetComponent<Button>().interactable = false;

		// From here on, every category uses suffix 2 for its second round and suffix 3 for its
		// third, and no category's first-round controls are touched by this method.
		ChibuganTimeButton2.GetComponent<Button>().interactable = false;
		ChibuganTimeIcon2.GetComponent<Button>().interactable = false;
		ChibuganTimeButton3.GetComponent<Button>().interactable = false;
		ChibuganTimeIcon3.GetComponent<Button>().interactable = false;

		HayupKaButton2.GetComponent<Button>().interactable = false;
		HayupKaIcon2.GetComponent<Button>().interactable = false;
		HayupKaButton3.GetComponent<Button>().interactable = false;
		HayupKaIcon3.GetComponent<Button>().interactable = false;

		MatimatiksButton2.GetComponent<Button>().interactable = false;
		MatimatiksIcon2.GetComponent<Button>().interactable = false;
		MatimatiksButton3.GetComponent<Button>().interactable = false;
		MatimatiksIcon3.GetComponent<Button>().interactable = false;

		HUUButton2.GetComponent<Button>().interactable = false;
		HUUIcon2.GetComponent<Button>().interactable = false;
		HUUButton3.GetComponent<Button>().interactable = false;
		HUUIcon3.GetComponent<Button>().interactable = false;

		SalingPusaButton2.GetComponent<Button>().interactable = false;
		SalingPusaIcon2.GetComponent<Button>().interactable = false;
		SalingPusaButton3.GetComponent<Button>().interactable = false;
		SalingPusaIcon3.GetComponent<Button>().interactable = false;

		AngSweetButton2.GetComponent<Button>().interactable = false;
		AngSweetIcon2.GetComponent<Button>().interactable = false;
		AngSweetButton3.GetComponent<Button>().interactable = false;
		AngSweetIcon3.GetComponent<Button>().interactable = false;

		PnoySlangButton2.GetComponent<Button>().interactable = false;
		PnoySlangIcon2.GetComponent<Button>().interactable = false;
		PnoySlangButton3.GetComponent<Button>().interactable = false;
		PnoySlangIcon3.GetComponent<Button>().interactable = false;

		UsoYanButton2.GetComponent<Button>().interactable = false;
		UsoYanIcon2.GetComponent<Button>().interactable = false;
		UsoYanButton3.GetComponent<Button>().interactable = false;
		UsoYanIcon3.GetComponent<Button>().interactable = false;

		PaskoNaButton2.GetComponent<Button>().interactable = false;
		PaskoNaIcon2.GetComponent<Button>().interactable = false;
		PaskoNaButton3.GetComponent<Button>().interactable = false;
		PaskoNaIcon3.GetComponent<Button>().interactable = false;

		PnoyFolkLoreBtn2.GetComponent<Button>().interactable = false;
		PnoyFolkLoreIcon2.GetComponent<Button>().interactable = false;
		PnoyFolkLoreBtn3.GetComponent<Button>().interactable = false;
		PnoyFolkLoreIcon3.GetComponent<Button>().interactable = false;

		KasabihanBtn2.GetComponent<Button>().interactable = false;
		KasabihanIcon2.GetComponent<Button>().interactable = false;
		KasabihanBtn3.GetComponent<Button>().interactable = false;
		KasabihanIcon3.GetComponent<Button>().interactable = false;

		lakwatseraBtn2.GetComponent<Button>().interactable = false;
		lakwatseraIcon2.GetComponent<Button>().interactable = false;
		lakwatseraBtn3.GetComponent<Button>().interactable = false;
		lakwatseraIcon3.GetComponent<Button>().interactable = false;

		sportsBtn2.GetComponent<Button>().interactable = false;
		sportsIcon2.GetComponent<Button>().interactable = false;
		sportsBtn3.GetComponent<Button>().interactable = false;
		sportsIcon3.GetComponent<Button>().interactable = false;

		ShowbizBtn2.GetComponent<Button>().interactable = false;
		ShowbizIcon2.GetComponent<Button>().interactable = false;
		ShowbizBtn3.GetComponent<Button>().interactable = false;
		ShowbizIcon3.GetComponent<Button>().interactable = false;

		ChampBtn2.GetComponent<Button>().interactable = false;
		ChampIcon2.GetComponent<Button>().interactable = false;
		ChampBtn3.GetComponent<Button>().interactable = false;
		ChampIcon3.GetComponent<Button>().interactable = false;

		KasaysayanBtn2.GetComponent<Button>().interactable = false;
		KasaysayanIcon2.GetComponent<Button>().interactable = false;
		KasaysayanBtn3.GetComponent<Button>().interactable = false;
		KasaysayanIcon3.GetComponent<Button>().interactable = false;

		madeInBtn2.GetComponent<Button>().interactable = false;
		madeInIcon2.GetComponent<Button>().interactable = false;
		madeInBtn3.GetComponent<Button>().interactable = false;
		madeInIcon3.GetComponent<Button>().interactable = false;

		denumberBtn2.GetComponent<Button>().interactable = false;
		denumberIcon2.GetComponent<Button>().interactable = false;
		denumberBtn3.GetComponent<Button>().interactable = false;
		denumberIcon3.GetComponent<Button>().interactable = false;

		// Berde is the last category handled; the round two and three controls of any category not
		// listed in this method stay clickable after it runs.
		BerdeBtn2.GetComponent<Button>().interactable = false;
		BerdeIcon2.GetComponent<Button>().interactable = false;
		BerdeBtn3.GetComponent<Button>().interactable = false;
		BerdeIcon3.GetComponent<Button>().interactable = false;

	}

	//pinoykanga

	public void CheckFinishedRndPinoyKaNga()
	{

		// This saved value decides how many ticks show. GetInt returns 0 when the key has never
		// been saved, and 0 falls to the default case below, leaving every tick, gold trophy and
		// button as the scene or earlier calls left them.
		int PnoyKaNgaRnd = PlayerPrefs.GetInt ("pp_PnoyKaNgaRnd");

		// A flag equal to exactly 1 paints the round-two trophy silver; any other value, including
		// 0 for an unset key, skips it. The silver assignments run before the switch so that cases
		// 6 and above can overwrite them with gold. Moved after the switch, they would make a
		// finished round show silver instead of gold.
		if (PlayerPrefs.GetInt ("pp_PinoyKaNgaEnabled2") == 1) {
			TrophyPinoyKaNga2.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophySilver_sprites");
		}
		if (PlayerPrefs.GetInt ("pp_PinoyKaNgaEnabled3") == 1) {
			TrophyPinoyKaNga3.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophySilver_sprites");
		}

		// A saved value n from 1 to 10 shows the first n ticks and hides the other 10 − n, so the
		// visible ticks always form an unbroken run from tick 1. From 3, trophy 1 turns gold and
		// round 1 locks; from 6, trophy 2 and round 2 follow; from 9, trophy 3 and round 3 follow.
		// For example, n = 7 shows ticks 1–7, hides 8–10, golds the first two trophies and locks
		// the first two rounds, leaving round three open.
		switch(PnoyKaNgaRnd){
		// Cases 1 and 2 change only the ticks. Below 3 no trophy is painted and no button is
		// locked, and nothing here re-enables a button that was disabled before.
		case 1:
			PnoyKaNgaCorrect1.SetActive (true); 
			PnoyKaNgaCorrect2.SetActive (false); 
			PnoyKaNgaCorrect3.SetActive (false); 
			PnoyKaNgaCorrect4.SetActive (false);
			PnoyKaNgaCorrect5.SetActive (false); 
			PnoyKaNgaCorrect6.SetActive (false); 
			PnoyKaNgaCorrect7.SetActive (false); 
			PnoyKaNgaCorrect8.SetActive (false);
			PnoyKaNgaCorrect9.SetActive (false); 
			PnoyKaNgaCorrect10.SetActive (false); 
			break;

		case 2:
			PnoyKaNgaCorrect1.SetActive (true); 
			PnoyKaNgaCorrect2.SetActive (true); 
			PnoyKaNgaCorrect3.SetActive (false); 
			PnoyKaNgaCorrect4.SetActive (false);
			PnoyKaNgaCorrect5.SetActive (false); 
			PnoyKaNgaCorrect6.SetActive (false); 
			PnoyKaNgaCorrect7.SetActive (false); 
			PnoyKaNgaCorrect8.SetActive (false);
			PnoyKaNgaCorrect9.SetActive (false); 
			PnoyKaNgaCorrect10.SetActive (false); 
			break;
		case 3:
			PnoyKaNgaCorrect1.SetActive (true); 
			PnoyKaNgaCorrect2.SetActive (true); 
			PnoyKaNgaCorrect3.SetActive (true); 
			PnoyKaNgaCorrect4.SetActive (false);
			PnoyKaNgaCorrect5.SetActive (false); 
			PnoyKaNgaCorrect6.SetActive (false); 
			PnoyKaNgaCorrect7.SetActive (false); 
			PnoyKaNgaCorrect8.SetActive (false);
			PnoyKaNgaCorrect9.SetActive (false); 
			PnoyKaNgaCorrect10.SetActive (false); 
			// From case 3 on, round one counts as finished: its trophy turns gold and both of its
			// controls are disabled. Cases 4 and 5 repeat exactly this with more ticks shown.
			TrophyPinoyKaNga.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon.GetComponent<Button>().interactable = false;
			break;

		case 4:
			PnoyKaNgaCorrect1.SetActive (true); 
			PnoyKaNgaCorrect2.SetActive (true); 
			PnoyKaNgaCorrect3.SetActive (true); 
			PnoyKaNgaCorrect4.SetActive (true);
			PnoyKaNgaCorrect5.SetActive (false); 
			PnoyKaNgaCorrect6.SetActive (false); 
			PnoyKaNgaCorrect7.SetActive (false); 
			PnoyKaNgaCorrect8.SetActive (false);
			PnoyKaNgaCorrect9.SetActive (false); 
			PnoyKaNgaCorrect10.SetActive (false); 
			TrophyPinoyKaNga.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon.GetComponent<Button>().interactable = false;
			break;

		case 5:
			PnoyKaNgaCorrect1.SetActive (true); 
			PnoyKaNgaCorrect2.SetActive (true); 
			PnoyKaNgaCorrect3.SetActive (true); 
			PnoyKaNgaCorrect4.SetActive (true);
			PnoyKaNgaCorrect5.SetActive (true); 
			PnoyKaNgaCorrect6.SetActive (false); 
			PnoyKaNgaCorrect7.SetActive (false); 
			PnoyKaNgaCorrect8.SetActive (false);
			PnoyKaNgaCorrect9.SetActive (false); 
			PnoyKaNgaCorrect10.SetActive (false); 
			TrophyPinoyKaNga.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon.GetComponent<Button>().interactable = false;
			break;

		// Case 6 is the first to finish round two. Besides round one's gold trophy and lock, it
		// paints TrophyPinoyKaNga2 gold and disables the suffix-1 button and icon. Cases 7 and 8
		// apply the same set with more ticks.
		case 6:			
			PnoyKaNgaCorrect1.SetActive (true); 
			PnoyKaNgaCorrect2.SetActive (true); 
			PnoyKaNgaCorrect3.SetActive (true); 
			PnoyKaNgaCorrect4.SetActive (true);
			PnoyKaNgaCorrect5.SetActive (true); 
			PnoyKaNgaCorrect6.SetActive (true); 
			PnoyKaNgaCorrect7.SetActive (false); 
			PnoyKaNgaCorrect8.SetActive (false);
			PnoyKaNgaCorrect9.SetActive (false); 
			PnoyKaNgaCorrect10.SetActive (false); 
			TrophyPinoyKaNga2.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton1.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon1.GetComponent<Button>().interactable = false;
			TrophyPinoyKaNga.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon.GetComponent<Button>().interactable = false;
			break;

		case 7:
			PnoyKaNgaCorrect1.SetActive (true); 
			PnoyKaNgaCorrect2.SetActive (true); 
			PnoyKaNgaCorrect3.SetActive (true); 
			PnoyKaNgaCorrect4.SetActive (true);
			PnoyKaNgaCorrect5.SetActive (true); 
			PnoyKaNgaCorrect6.SetActive (true); 
			PnoyKaNgaCorrect7.SetActive (true); 
			PnoyKaNgaCorrect8.SetActive (false);
			PnoyKaNgaCorrect9.SetActive (false); 
			PnoyKaNgaCorrect10.SetActive (false); 
			TrophyPinoyKaNga2.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton1.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon1.GetComponent<Button>().interactable = false;
			TrophyPinoyKaNga.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon.GetComponent<Button>().interactable = false;
			break;

		case 8:
			PnoyKaNgaCorrect1.SetActive (true); 
			PnoyKaNgaCorrect2.SetActive (true); 
			PnoyKaNgaCorrect3.SetActive (true); 
			PnoyKaNgaCorrect4.SetActive (true);
			PnoyKaNgaCorrect5.SetActive (true); 
			PnoyKaNgaCorrect6.SetActive (true); 
			PnoyKaNgaCorrect7.SetActive (true); 
			PnoyKaNgaCorrect8.SetActive (true);
			PnoyKaNgaCorrect9.SetActive (false); 
			PnoyKaNgaCorrect10.SetActive (false); 
			TrophyPinoyKaNga2.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton1.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon1.GetComponent<Button>().interactable = false;
			TrophyPinoyKaNga.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon.GetComponent<Button>().interactable = false;
			break;

		// At 9 the third round is also finished. Cases 9 and 10 list the three trophy blocks in
		// different orders, but each block sets a different image and different buttons, so the
		// order does not change the result.
		case 9:
			PnoyKaNgaCorrect1.SetActive (true); 
			PnoyKaNgaCorrect2.SetActive (true); 
			PnoyKaNgaCorrect3.SetActive (true); 
			PnoyKaNgaCorrect4.SetActive (true);
			PnoyKaNgaCorrect5.SetActive (true); 
			PnoyKaNgaCorrect6.SetActive (true); 
			PnoyKaNgaCorrect7.SetActive (true); 
			PnoyKaNgaCorrect8.SetActive (true);
			PnoyKaNgaCorrect9.SetActive (true); 
			PnoyKaNgaCorrect10.SetActive (false); 
			// Resources.Load is called again for every trophy. If no sprite exists at that path it
			// returns null, which leaves the Image without a sprite instead of stopping the
			// method.
			TrophyPinoyKaNga3.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton2.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon2.GetComponent<Button>().interactable = false;
			TrophyPinoyKaNga.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon.GetComponent<Button>().interactable = false;
			TrophyPinoyKaNga2.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton1.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon1.GetComponent<Button>().interactable = false;
			break;

		// Case 10 sets all ten ticks and, as case 9 does, makes all three trophies gold and locks
		// all three rounds.
		case 10:
			PnoyKaNgaCorrect1.SetActive (true); 
			PnoyKaNgaCorrect2.SetActive (true); 
			PnoyKaNgaCorrect3.SetActive (true); 
			PnoyKaNgaCorrect4.SetActive (true);
			PnoyKaNgaCorrect5.SetActive (true); 
			PnoyKaNgaCorrect6.SetActive (true); 
			PnoyKaNgaCorrect7.SetActive (true); 
			PnoyKaNgaCorrect8.SetActive (true);
			PnoyKaNgaCorrect9.SetActive (true); 
			PnoyKaNgaCorrect10.SetActive (true); 
			TrophyPinoyKaNga.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon.GetComponent<Button>().interactable = false;
			TrophyPinoyKaNga3.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton2.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon2.GetComponent<Button>().interactable = false;
			TrophyPinoyKaNga2.gameObject.GetComponent <Image> ().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			PinoyKaNgaButton1.GetComponent<Button>().interactable = false;
			PinoyKaNgaIcon1.GetComponent<Button>().interactable = false;

			break;


		// Any value outside 1 to 10 changes no tick, trophy or button. This covers 0 for a missing
		// key, negative numbers and values above 10. Only the silver trophies set before the
		// switch can have changed.
		default:
			break;
		}

	}

}
