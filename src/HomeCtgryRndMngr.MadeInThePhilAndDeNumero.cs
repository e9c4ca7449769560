/*
 * Refreshes the home screen's progress display for two quiz categories from values saved in
 * PlayerPrefs, with one method per category built the same way. Each method reads three per-set
 * enabled flags and one progress count. It first makes the trophy of every enabled round set
 * silver and hides that set's text. It then uses the count to show that many of ten correct-answer
 * markers, make finished sets gold, and stop their button and icon from taking clicks. The two
 * methods share no state and may be called in either order, and anything a call leaves untouched
 * keeps its earlier state.
 */
using UnityEngine;

using UnityEngine.UI;

public partial class HomeCtgryRndMngr : MonoBehaviour {

	//MADE IN THE PHL
	public void CheckFinishedRndMadeInThePhil()
	{

		//PARTS OF PLAYERPREF
		int answerTypeMadeInDaPhil = PlayerPrefs.GetInt("pp_MadeInThePhil");
		// Each flag switches on the silver state for one of the three round sets only when it
		// equals exactly 1. PlayerPrefs returns 0 for a missing key, so an unsaved flag, like any
		// value other than 1, leaves that set's trophy and text as they were.
		int homeScreenStatMadeInDaPhil = PlayerPrefs.GetInt("pp_MadeInThePhilEnabled");
		int homeScreenStatMadeInDaPhil2 = PlayerPrefs.GetInt("pp_MadeInThePhilEnabled2");
		int homeScreenStatMadeInDaPhil3 = PlayerPrefs.GetInt("pp_MadeInThePhilEnabled3");

		//SILVER TROPHY PER ENABLED ROUND SET
		if (homeScreenStatMadeInDaPhil == 1) {

			//UNLOCK THE TROPHY 
			MadeInDaStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");

			// Only this flag check changes the text object; none of the count cases below touch
			// it.
			MadeInDaTxt.SetActive (false);
		} 

		// The three flags are checked independently, so any mix of sets can be silver at once;
		// flags 1, 0, 1 make the first and third trophies silver and leave the second alone.
		if (homeScreenStatMadeInDaPhil2 == 1) {
			// Each status object must carry an Image, and each button and icon object a Button. If
			// one is missing, GetComponent returns null and the assignment throws a
			// NullReferenceException, which stops the rest of the method.
			MadeInDaStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
			MadeInDaTxt2.SetActive (false);
		}

		// Sprites are loaded by path from a Resources folder on every assignment. If no sprite
		// exists at that path, Resources.Load returns null and the Image is left without a sprite.
		if (homeScreenStatMadeInDaPhil3 == 1) {
			MadeInDaStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
			MadeInDaTxt3.SetActive (false);
		}


		//GOLD TROPHY PER FINISHED ROUND SET
		switch(answerTypeMadeInDaPhil){

		// The count decides how many of the ten markers are on: markers 1 up to the count are
		// shown and the rest hidden. Every case sets all ten, so markers above the count end up
		// hidden whatever an earlier call showed. Counts 1 and 2 change markers only and leave
		// trophies and buttons as they are.
		case 1:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			MadeInDaPHhilCorrect1.SetActive (true);
			MadeInDaPHhilCorrect2.SetActive (false);
			MadeInDaPHhilCorrect3.SetActive (false);
			MadeInDaPHhilCorrect4.SetActive (false);
			MadeInDaPHhilCorrect5.SetActive (false);
			MadeInDaPHhilCorrect6.SetActive (false);
			MadeInDaPHhilCorrect7.SetActive (false);
			MadeInDaPHhilCorrect8.SetActive (false);
			MadeInDaPHhilCorrect9.SetActive (false);
			MadeInDaPHhilCorrect10.SetActive (false);
			break;

		case 2:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE

			MadeInDaPHhilCorrect1.SetActive (true);
			MadeInDaPHhilCorrect2.SetActive (true);
			MadeInDaPHhilCorrect3.SetActive (false);
			MadeInDaPHhilCorrect4.SetActive (false);
			MadeInDaPHhilCorrect5.SetActive (false);
			MadeInDaPHhilCorrect6.SetActive (false);
			MadeInDaPHhilCorrect7.SetActive (false);
			MadeInDaPHhilCorrect8.SetActive (false);
			MadeInDaPHhilCorrect9.SetActive (false);
			MadeInDaPHhilCorrect10.SetActive (false);
			break;

		// A count of 3 is the lowest that marks round set 1 finished: its button and icon stop
		// taking clicks and its trophy sprite becomes gold. This runs after the silver checks, so
		// gold replaces silver for a set whose flag is also 1. Putting the silver step after the
		// switch would leave that set silver.
		case 3:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			MadeInDaPHhilCorrect1.SetActive (true);
			MadeInDaPHhilCorrect2.SetActive (true);
			MadeInDaPHhilCorrect3.SetActive (true);
			MadeInDaPHhilCorrect4.SetActive (false);
			MadeInDaPHhilCorrect5.SetActive (false);
			MadeInDaPHhilCorrect6.SetActive (false);
			MadeInDaPHhilCorrect7.SetActive (false);
			MadeInDaPHhilCorrect8.SetActive (false);
			MadeInDaPHhilCorrect9.SetActive (false);
			MadeInDaPHhilCorrect10.SetActive (false);
			madeInBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon.GetComponent<Button>().interactable = false;

			break;

		// Counts 4 and 5 repeat the set-1 gold and lock of count 3 and add one more marker each.
		case 4:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE

			MadeInDaPHhilCorrect1.SetActive (true);
			MadeInDaPHhilCorrect2.SetActive (true);
			MadeInDaPHhilCorrect3.SetActive (true);
			MadeInDaPHhilCorrect4.SetActive (true);
			MadeInDaPHhilCorrect5.SetActive (false);
			MadeInDaPHhilCorrect6.SetActive (false);
			MadeInDaPHhilCorrect7.SetActive (false);
			MadeInDaPHhilCorrect8.SetActive (false);
			MadeInDaPHhilCorrect9.SetActive (false);
			MadeInDaPHhilCorrect10.SetActive (false);
			madeInBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon.GetComponent<Button>().interactable = false;
			break;

		case 5:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE

			MadeInDaPHhilCorrect1.SetActive (true);
			MadeInDaPHhilCorrect2.SetActive (true);
			MadeInDaPHhilCorrect3.SetActive (true);
			MadeInDaPHhilCorrect4.SetActive (true);
			MadeInDaPHhilCorrect5.SetActive (true);
			MadeInDaPHhilCorrect6.SetActive (false);
			MadeInDaPHhilCorrect7.SetActive (false);
			MadeInDaPHhilCorrect8.SetActive (false);
			MadeInDaPHhilCorrect9.SetActive (false);
			MadeInDaPHhilCorrect10.SetActive (false);
			madeInBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon.GetComponent<Button>().interactable = false;
			break;

		// From a count of 6, round set 2 is finished as well. Set 1 is golded and locked again
		// here because the switch has no fall-through, so each case must carry the full state for
		// its count. Removing the set-1 lines would leave set 1 as it was before the call.
		case 6:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			//MADEINDAPHIL ROUND 2 FINISHED
			MadeInDaPHhilCorrect1.SetActive (true);
			MadeInDaPHhilCorrect2.SetActive (true);
			MadeInDaPHhilCorrect3.SetActive (true);
			MadeInDaPHhilCorrect4.SetActive (true);
			MadeInDaPHhilCorrect5.SetActive (true);
			MadeInDaPHhilCorrect6.SetActive (true);
			MadeInDaPHhilCorrect7.SetActive (false);
			MadeInDaPHhilCorrect8.SetActive (false);
			MadeInDaPHhilCorrect9.SetActive (false);
			MadeInDaPHhilCorrect10.SetActive (false);
			madeInBtn2.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon2.GetComponent<Button>().interactable = false;

			madeInBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon.GetComponent<Button>().interactable = false;

			break;


		// Worked example: a count of 7 shows markers 1 to 7 and hides 8 to 10. It golds and locks
		// sets 1 and 2 and leaves set 3 exactly as the flag check made it.
		case 7:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE

			MadeInDaPHhilCorrect1.SetActive (true);
			MadeInDaPHhilCorrect2.SetActive (true);
			MadeInDaPHhilCorrect3.SetActive (true);
			MadeInDaPHhilCorrect4.SetActive (true);
			MadeInDaPHhilCorrect5.SetActive (true);
			MadeInDaPHhilCorrect6.SetActive (true);
			MadeInDaPHhilCorrect7.SetActive (true);
			MadeInDaPHhilCorrect8.SetActive (false);
			MadeInDaPHhilCorrect9.SetActive (false);
			MadeInDaPHhilCorrect10.SetActive (false);
			madeInBtn2.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon2.GetComponent<Button>().interactable = false;

			//MADEINDAPHIL ROUND 1 FINISHED
			madeInBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon.GetComponent<Button>().interactable = false;

			break;

		case 8:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE

			MadeInDaPHhilCorrect1.SetActive (true);
			MadeInDaPHhilCorrect2.SetActive (true);
			MadeInDaPHhilCorrect3.SetActive (true);
			MadeInDaPHhilCorrect4.SetActive (true);
			MadeInDaPHhilCorrect5.SetActive (true);
			MadeInDaPHhilCorrect6.SetActive (true);
			MadeInDaPHhilCorrect7.SetActive (true);
			MadeInDaPHhilCorrect8.SetActive (true);
			MadeInDaPHhilCorrect9.SetActive (false);
			MadeInDaPHhilCorrect10.SetActive (false);
			madeInBtn2.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon2.GetComponent<Button>().interactable = false;

			//MADEINDAPHIL ROUND 1 FINISHED
			madeInBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon.GetComponent<Button>().interactable = false;
			break;

		// A count of 9 is the first that finishes round set 3, so all three sets are golded and
		// locked in this case.
		case 9:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE

			MadeInDaPHhilCorrect1.SetActive (true);
			MadeInDaPHhilCorrect2.SetActive (true);
			MadeInDaPHhilCorrect3.SetActive (true);
			MadeInDaPHhilCorrect4.SetActive (true);
			MadeInDaPHhilCorrect5.SetActive (true);
			MadeInDaPHhilCorrect6.SetActive (true);
			MadeInDaPHhilCorrect7.SetActive (true);
			MadeInDaPHhilCorrect8.SetActive (true);
			MadeInDaPHhilCorrect9.SetActive (true);
			MadeInDaPHhilCorrect10.SetActive (false);
			// No lower count refers to madeInBtn3, MadeInDaStatus3 or madeInIcon3, so set 3 can
			// only turn gold at a count of 9 or 10.
			madeInBtn3.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon3.GetComponent<Button>().interactable = false;

			//MADEINDAPHIL ROUND 2 FINISHED
			madeInBtn2.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon2.GetComponent<Button>().interactable = false;

			//MADEINDAPHIL ROUND 1 FINISHED
			madeInBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon.GetComponent<Button>().interactable = false;

			break;

		// In this case all three round sets are locked and turned gold, as at 9.
		case 10:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE

			MadeInDaPHhilCorrect1.SetActive (true);
			MadeInDaPHhilCorrect2.SetActive (true);
			MadeInDaPHhilCorrect3.SetActive (true);
			MadeInDaPHhilCorrect4.SetActive (true);
			MadeInDaPHhilCorrect5.SetActive (true);
			MadeInDaPHhilCorrect6.SetActive (true);
			MadeInDaPHhilCorrect7.SetActive (true);
			MadeInDaPHhilCorrect8.SetActive (true);
			MadeInDaPHhilCorrect9.SetActive (true);
			// The tenth marker is shown only at this count; every lower case hides it.
			MadeInDaPHhilCorrect10.SetActive (true);
			//MADEINDAPHIL ROUND 1 FINISHED
			madeInBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			MadeInDaStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			madeInIcon.GetComponent<Button>().interactable = false;
			madeInBtn3.GetComponent<Button>().interactable = false;
			MadeInDaStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
			madeInIcon3.GetComponent<Button>().interactable = false;
			madeInBtn2.GetComponent<Button>().interactable = false;
			MadeInDaStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
			madeInIcon2.GetComponent<Button>().interactable = false;
			break;

		// Any count outside 1 to 10 lands here, including the 0 read for a missing
		// pp_MadeInThePhil key. The switch then changes no marker, button or trophy, though the
		// silver steps above have already run.
		default:
			break;
		}

	}








	//TO CHECK THE STATUS IF THEY FINISHED OR NOT EN AND TRANSFER 
	//THEM TO TROPHY FOR THEIR PROGRESS
	//DE NUMERO
	public void CheckFinishedRndDeNumero()
	{

		//RETRIEVE THE PART 
		int answerTypeDeNumero= PlayerPrefs.GetInt("pp_DeNumero");

		// Reads the same four kinds of values as the other category, under its own pp_DeNumero
		// keys, and drives its own markers, trophies, texts, buttons and icons. The count
		// thresholds match the other category: 3 finishes set 1, 6 adds set 2, and 9 adds set 3.
		int homeScreenStatDeNumero = PlayerPrefs.GetInt("pp_DeNumeroEnabled");
		int homeScreenStatDeNumero2 = PlayerPrefs.GetInt("pp_DeNumeroEnabled2");
		int homeScreenStatDeNumero3 = PlayerPrefs.GetInt("pp_DeNumeroEnabled3");


		//SILVER TROPHY PER ENABLED ROUND SET
		if (homeScreenStatDeNumero == 1) {

			//UNLOCK THE TROPHY 
			DenumeroStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");

			// As in the other category, only a flag of exactly 1 hides this text; the count cases
			// never touch it.
			DenumeroTxt.SetActive (false);
		} 

		// The flags are independent: flags 0, 1, 0 make only the second trophy silver and hide
		// only DenumeroTxt2, leaving sets 1 and 3 as they were.
		if (homeScreenStatDeNumero2 == 1) {
			DenumeroStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
			DenumeroTxt2.SetActive (false);
		}

		if (homeScreenStatDeNumero3 == 1) {
			DenumeroStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
			DenumeroTxt3.SetActive (false);
		}


		//GOLD TROPHY PER FINISHED ROUND SET
		switch(answerTypeDeNumero){

		// Each case lists all ten markers so the marker row always matches the count. For example,
		// a count of 2 shows DeNumeroCorrect1 and DeNumeroCorrect2, hides 3 through 10, and
		// changes no trophy or button.
		case 1:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			DeNumeroCorrect1.SetActive (true);
			DeNumeroCorrect2.SetActive (false);
			DeNumeroCorrect3.SetActive (false);
			DeNumeroCorrect4.SetActive (false);
			DeNumeroCorrect5.SetActive (false);
			DeNumeroCorrect6.SetActive (false);
			DeNumeroCorrect7.SetActive (false);
			DeNumeroCorrect8.SetActive (false);
			DeNumeroCorrect9.SetActive (false);
			DeNumeroCorrect10.SetActive (false);
			break;

		case 2:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			DeNumeroCorrect1.SetActive (true);
			DeNumeroCorrect2.SetActive (true);
			DeNumeroCorrect3.SetActive (false);
			DeNumeroCorrect4.SetActive (false);
			DeNumeroCorrect5.SetActive (false);
			DeNumeroCorrect6.SetActive (false);
			DeNumeroCorrect7.SetActive (false);
			DeNumeroCorrect8.SetActive (false);
			DeNumeroCorrect9.SetActive (false);
			DeNumeroCorrect10.SetActive (false);
			break;

		// At 3, round set 1 is done: the gold sprite goes on and its button and icon stop taking
		// clicks. Because this follows the silver step, gold is what remains for a set whose flag
		// is also 1.
		case 3:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			DeNumeroCorrect1.SetActive (true);
			DeNumeroCorrect2.SetActive (true);
			DeNumeroCorrect3.SetActive (true);
			DeNumeroCorrect4.SetActive (false);
			DeNumeroCorrect5.SetActive (false);
			DeNumeroCorrect6.SetActive (false);
			DeNumeroCorrect7.SetActive (false);
			DeNumeroCorrect8.SetActive (false);
			DeNumeroCorrect9.SetActive (false);
			DeNumeroCorrect10.SetActive (false);
			// Setting interactable to false makes the Unity UI Button ignore clicks and show its
			// disabled look. Nothing in this method sets it back to true.
			denumberBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon.GetComponent<Button>().interactable = false;

			break;

		// Counts 4 and 5 keep the set-1 state of 3 and add one marker each.
		case 4:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			DeNumeroCorrect1.SetActive (true);
			DeNumeroCorrect2.SetActive (true);
			DeNumeroCorrect3.SetActive (true);
			DeNumeroCorrect4.SetActive (true);
			DeNumeroCorrect5.SetActive (false);
			DeNumeroCorrect6.SetActive (false);
			DeNumeroCorrect7.SetActive (false);
			DeNumeroCorrect8.SetActive (false);
			DeNumeroCorrect9.SetActive (false);
			DeNumeroCorrect10.SetActive (false);
			denumberBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon.GetComponent<Button>().interactable = false;
			break;

		case 5:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			DeNumeroCorrect1.SetActive (true);
			DeNumeroCorrect2.SetActive (true);
			DeNumeroCorrect3.SetActive (true);
			DeNumeroCorrect4.SetActive (true);
			DeNumeroCorrect5.SetActive (true);
			DeNumeroCorrect6.SetActive (false);
			DeNumeroCorrect7.SetActive (false);
			DeNumeroCorrect8.SetActive (false);
			DeNumeroCorrect9.SetActive (false);
			DeNumeroCorrect10.SetActive (false);
			denumberBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon.GetComponent<Button>().interactable = false;
			break;

		// At 6, set 2 is finished too. Set 1 is stated again because each case stands alone with
		// no fall-through; without those lines, a count of 6 would leave set 1 as it was before
		// the call.
		case 6:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			DeNumeroCorrect1.SetActive (true);
			DeNumeroCorrect2.SetActive (true);
			DeNumeroCorrect3.SetActive (true);
			DeNumeroCorrect4.SetActive (true);
			DeNumeroCorrect5.SetActive (true);
			DeNumeroCorrect6.SetActive (true);
			DeNumeroCorrect7.SetActive (false);
			DeNumeroCorrect8.SetActive (false);
			DeNumeroCorrect9.SetActive (false);
			DeNumeroCorrect10.SetActive (false);
			denumberBtn2.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon2.GetComponent<Button>().interactable = false;

			denumberBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon.GetComponent<Button>().interactable = false;

			break;


		// Counts 7 and 8 match 6 in trophy and button state and differ only in how many markers
		// are shown.
		case 7:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			DeNumeroCorrect1.SetActive (true);
			DeNumeroCorrect2.SetActive (true);
			DeNumeroCorrect3.SetActive (true);
			DeNumeroCorrect4.SetActive (true);
			DeNumeroCorrect5.SetActive (true);
			DeNumeroCorrect6.SetActive (true);
			DeNumeroCorrect7.SetActive (true);
			DeNumeroCorrect8.SetActive (false);
			DeNumeroCorrect9.SetActive (false);
			DeNumeroCorrect10.SetActive (false);
			denumberBtn2.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon2.GetComponent<Button>().interactable = false;

			denumberBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon.GetComponent<Button>().interactable = false;
			break;

		case 8:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			DeNumeroCorrect1.SetActive (true);
			DeNumeroCorrect2.SetActive (true);
			DeNumeroCorrect3.SetActive (true);
			DeNumeroCorrect4.SetActive (true);
			DeNumeroCorrect5.SetActive (true);
			DeNumeroCorrect6.SetActive (true);
			DeNumeroCorrect7.SetActive (true);
			DeNumeroCorrect8.SetActive (true);
			DeNumeroCorrect9.SetActive (false);
			DeNumeroCorrect10.SetActive (false);
			denumberBtn2.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon2.GetComponent<Button>().interactable = false;

			denumberBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon.GetComponent<Button>().interactable = false;

			break;

		// Worked example: a saved count of 9 with all three flags at 1 shows markers 1 to 9 and
		// hides marker 10. All three trophies are first made silver, then gold, and all three
		// buttons and icons stop taking clicks.
		case 9:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			DeNumeroCorrect1.SetActive (true);
			DeNumeroCorrect2.SetActive (true);
			DeNumeroCorrect3.SetActive (true);
			DeNumeroCorrect4.SetActive (true);
			DeNumeroCorrect5.SetActive (true);
			DeNumeroCorrect6.SetActive (true);
			DeNumeroCorrect7.SetActive (true);
			DeNumeroCorrect8.SetActive (true);
			DeNumeroCorrect9.SetActive (true);
			DeNumeroCorrect10.SetActive (false);
			// Set 3's button, trophy and icon are first referenced at this count, so set 3 turns
			// gold only at 9 or 10.
			denumberBtn3.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon3.GetComponent<Button>().interactable = false;

			denumberBtn2.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon2.GetComponent<Button>().interactable = false;

			denumberBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon.GetComponent<Button>().interactable = false;

			break;

		// As in the other category, a count of 10 shows every marker and locks and golds all
		// three round sets.
		case 10:
			//BACKGROUND IMAGES CORRECT ANSWERS PER ROUND DONE
			DeNumeroCorrect1.SetActive (true);
			DeNumeroCorrect2.SetActive (true);
			DeNumeroCorrect3.SetActive (true);
			DeNumeroCorrect4.SetActive (true);
			DeNumeroCorrect5.SetActive (true);
			DeNumeroCorrect6.SetActive (true);
			DeNumeroCorrect7.SetActive (true);
			DeNumeroCorrect8.SetActive (true);
			DeNumeroCorrect9.SetActive (true);
			DeNumeroCorrect10.SetActive (true);

			// Apart from showing DeNumeroCorrect10, this case sets the same trophies and buttons
			// as case 9, handling set 1 first, then set 3, then set 2.
			denumberBtn.GetComponent<Button>().interactable = false;
			//UNLOCK THE TROPHY 
			DenumeroStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

			denumberIcon.GetComponent<Button>().interactable = false;
			denumberBtn3.GetComponent<Button>().interactable = false;
			DenumeroStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
			denumberIcon3.GetComponent<Button>().interactable = false;
			denumberBtn2.GetComponent<Button>().interactable = false;
			DenumeroStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
			denumberIcon2.GetComponent<Button>().interactable = false;
			break;

		// Counts below 1 or above 10 fall through to here, including the 0 read when pp_DeNumero
		// was never saved. All markers, buttons and trophies are then left untouched by the
		// switch.
		default:
			break;
		}

	}



		

}
