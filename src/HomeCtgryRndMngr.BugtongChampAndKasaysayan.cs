/*
 * Refreshes the home screen's round progress for two categories from values saved in PlayerPrefs,
 * and never writes them back. Each method reads a solved count and three per-tier enabled flags. A
 * flag equal to 1 swaps that tier's status image to the silver trophy sprite and hides its text. A
 * switch on the count then shows the first N of ten correct markers and hides the rest. From
 * counts 3, 6 and 9 upward it also puts the gold sprite on tiers 1, 1–2 and 1–3 and makes their
 * button and icon non-interactable. The flag checks run before the switch, so gold always
 * overwrites silver on the same tier.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;

public partial class HomeCtgryRndMngr : MonoBehaviour {
	
	/// <summary>
	/// Shows the saved progress for the bugtong champ rounds. Tiers unlock and complete
	/// independently: the enabled flags only give silver and hide text, while the count alone gives
	/// gold and locks buttons. Example: count 7 with all three flags set shows markers 1–7, hides
	/// 8–10, makes tiers 1 and 2 gold and locked, and leaves tier 3 silver and still clickable.
	/// </summary>
	public void CheckFinishedRndBugtongChamp(){
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install reads as zero solved
		// and goes through none of the switch cases below.
		int champiesSolved = PlayerPrefs.GetInt("pp_BugtongChamp");
		// Only the exact value 1 counts as enabled; 0, a missing key or any other number leaves
		// tier 1's sprite and text as they are in the scene.
		int iEnabled = PlayerPrefs.GetInt("pp_BugtongChampEnabled");
		
		if(iEnabled == 1){
			// Silver marks a tier that is unlocked but not yet finished; case 3 and above later
			// replace it with gold.
			bugtongChampStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
			bugtongChampTxt.SetActive(false);
		}
		// The flags for tiers 2 and 3 are read inline with the same rule: only 1 enables.
		if(PlayerPrefs.GetInt("pp_BugtongChampEnabled2") == 1){
			bugtongChampStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
			bugtongChampTxt2.SetActive(false);
		}
		if(PlayerPrefs.GetInt("pp_BugtongChampEnabled3") == 1){
			bugtongChampStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
			bugtongChampTxt3.SetActive(false);
		}
		// Each case sets all ten markers, so the display does not depend on earlier calls. There
		// is no default, though. A count of 0, a negative count or one above 10 leaves every
		// marker, sprite and button exactly as it was before the call.
		switch (champiesSolved){
			// Counts 1 and 2 only light markers; no tier has reached its threshold, so no trophy
			// or button changes here.
			case 1:
				BugtongChampCorrect1.SetActive(true);
				BugtongChampCorrect2.SetActive(false);
				BugtongChampCorrect3.SetActive(false);
				BugtongChampCorrect4.SetActive(false);
				BugtongChampCorrect5.SetActive(false);
				BugtongChampCorrect6.SetActive(false);
				BugtongChampCorrect7.SetActive(false);
				BugtongChampCorrect8.SetActive(false);
				BugtongChampCorrect9.SetActive(false);
				BugtongChampCorrect10.SetActive(false);
				break;
			case 2:
				BugtongChampCorrect1.SetActive(true);
				BugtongChampCorrect2.SetActive(true);
				BugtongChampCorrect3.SetActive(false);
				BugtongChampCorrect4.SetActive(false);
				BugtongChampCorrect5.SetActive(false);
				BugtongChampCorrect6.SetActive(false);
				BugtongChampCorrect7.SetActive(false);
				BugtongChampCorrect8.SetActive(false);
				BugtongChampCorrect9.SetActive(false);
				BugtongChampCorrect10.SetActive(false);
				break;
			// 3 is the threshold for completing tier 1, and cases 4 and 5 repeat this same tier‑1
			// result with more markers lit.
			case 3:
				BugtongChampCorrect1.SetActive(true);
				BugtongChampCorrect2.SetActive(true);
				BugtongChampCorrect3.SetActive(true);
				BugtongChampCorrect4.SetActive(false);
				BugtongChampCorrect5.SetActive(false);
				BugtongChampCorrect6.SetActive(false);
				BugtongChampCorrect7.SetActive(false);
				BugtongChampCorrect8.SetActive(false);
				BugtongChampCorrect9.SetActive(false);
				BugtongChampCorrect10.SetActive(false);
				
				// This runs after the flag check above, so a tier‑1 image that was set to silver
				// ends up gold.
				bugtongChampStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				// The button and its icon are both disabled so neither of them can restart a
				// completed tier.
				ChampBtn.GetComponent<Button>().interactable = false;
				ChampIcon.GetComponent<Button>().interactable = false;
				break;
			case 4:
				BugtongChampCorrect1.SetActive(true);
				BugtongChampCorrect2.SetActive(true);
				BugtongChampCorrect3.SetActive(true);
				BugtongChampCorrect4.SetActive(true);
				BugtongChampCorrect5.SetActive(false);
				BugtongChampCorrect6.SetActive(false);
				BugtongChampCorrect7.SetActive(false);
				BugtongChampCorrect8.SetActive(false);
				BugtongChampCorrect9.SetActive(false);
				BugtongChampCorrect10.SetActive(false);
				
				bugtongChampStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn.GetComponent<Button>().interactable = false;
				ChampIcon.GetComponent<Button>().interactable = false;
				break;
			case 5:
				BugtongChampCorrect1.SetActive(true);
				BugtongChampCorrect2.SetActive(true);
				BugtongChampCorrect3.SetActive(true);
				BugtongChampCorrect4.SetActive(true);
				BugtongChampCorrect5.SetActive(true);
				BugtongChampCorrect6.SetActive(false);
				BugtongChampCorrect7.SetActive(false);
				BugtongChampCorrect8.SetActive(false);
				BugtongChampCorrect9.SetActive(false);
				BugtongChampCorrect10.SetActive(false);
				
				bugtongChampStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn.GetComponent<Button>().interactable = false;
				ChampIcon.GetComponent<Button>().interactable = false;
				break;
			// 6 completes tier 2. Tier 1 is also set gold and locked again, because each case
			// writes the full state for every tier below its threshold.
			case 6:
				BugtongChampCorrect1.SetActive(true);
				BugtongChampCorrect2.SetActive(true);
				BugtongChampCorrect3.SetActive(true);
				BugtongChampCorrect4.SetActive(true);
				BugtongChampCorrect5.SetActive(true);
				BugtongChampCorrect6.SetActive(true);
				BugtongChampCorrect7.SetActive(false);
				BugtongChampCorrect8.SetActive(false);
				BugtongChampCorrect9.SetActive(false);
				BugtongChampCorrect10.SetActive(false);
				
				// Tier 2 is written before tier 1 here. The two parts touch separate objects, so
				// their order does not change the result.
				bugtongChampStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn2.GetComponent<Button>().interactable = false;
				ChampIcon2.GetComponent<Button>().interactable = false;
				
				bugtongChampStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn.GetComponent<Button>().interactable = false;
				ChampIcon.GetComponent<Button>().interactable = false;
				break;
			// Case 7 gives the same trophy result as 6, with the seventh marker now shown as well.
			case 7:
				BugtongChampCorrect1.SetActive(true);
				BugtongChampCorrect2.SetActive(true);
				BugtongChampCorrect3.SetActive(true);
				BugtongChampCorrect4.SetActive(true);
				BugtongChampCorrect5.SetActive(true);
				BugtongChampCorrect6.SetActive(true);
				BugtongChampCorrect7.SetActive(true);
				BugtongChampCorrect8.SetActive(false);
				BugtongChampCorrect9.SetActive(false);
				BugtongChampCorrect10.SetActive(false);
				
				bugtongChampStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn2.GetComponent<Button>().interactable = false;
				ChampIcon2.GetComponent<Button>().interactable = false;
				
				bugtongChampStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn.GetComponent<Button>().interactable = false;
				ChampIcon.GetComponent<Button>().interactable = false;
				break;
			// Case 8 gives the same result again, with markers 1 to 8 shown.
			case 8:
				BugtongChampCorrect1.SetActive(true);
				BugtongChampCorrect2.SetActive(true);
				BugtongChampCorrect3.SetActive(true);
				BugtongChampCorrect4.SetActive(true);
				BugtongChampCorrect5.SetActive(true);
				BugtongChampCorrect6.SetActive(true);
				BugtongChampCorrect7.SetActive(true);
				BugtongChampCorrect8.SetActive(true);
				BugtongChampCorrect9.SetActive(false);
				BugtongChampCorrect10.SetActive(false);
				
				bugtongChampStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn2.GetComponent<Button>().interactable = false;
				ChampIcon2.GetComponent<Button>().interactable = false;
				
				bugtongChampStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn.GetComponent<Button>().interactable = false;
				ChampIcon.GetComponent<Button>().interactable = false;
				break;
			// 9 completes tier 3, so all three tiers get gold and locked buttons; only marker 10
			// stays hidden.
			case 9:
				BugtongChampCorrect1.SetActive(true);
				BugtongChampCorrect2.SetActive(true);
				BugtongChampCorrect3.SetActive(true);
				BugtongChampCorrect4.SetActive(true);
				BugtongChampCorrect5.SetActive(true);
				BugtongChampCorrect6.SetActive(true);
				BugtongChampCorrect7.SetActive(true);
				BugtongChampCorrect8.SetActive(true);
				BugtongChampCorrect9.SetActive(true);
				BugtongChampCorrect10.SetActive(false);
				
				// Tiers are set from highest to lowest, 3, 2, 1. The result is the same in any
				// order, since each line touches its own objects.
				bugtongChampStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn3.GetComponent<Button>().interactable = false;
				ChampIcon3.GetComponent<Button>().interactable = false;
				
				bugtongChampStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn2.GetComponent<Button>().interactable = false;
				ChampIcon2.GetComponent<Button>().interactable = false;
				
				bugtongChampStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn.GetComponent<Button>().interactable = false;
				ChampIcon.GetComponent<Button>().interactable = false;
				break;
			// 10 is the top case: all markers are shown and every tier is gold and locked, the
			// same as 9 except for marker 10.
			case 10:
				BugtongChampCorrect1.SetActive(true);
				BugtongChampCorrect2.SetActive(true);
				BugtongChampCorrect3.SetActive(true);
				BugtongChampCorrect4.SetActive(true);
				BugtongChampCorrect5.SetActive(true);
				BugtongChampCorrect6.SetActive(true);
				BugtongChampCorrect7.SetActive(true);
				BugtongChampCorrect8.SetActive(true);
				BugtongChampCorrect9.SetActive(true);
				BugtongChampCorrect10.SetActive(true);
				
				bugtongChampStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn3.GetComponent<Button>().interactable = false;
				ChampIcon3.GetComponent<Button>().interactable = false;
				
				bugtongChampStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				ChampBtn2.GetComponent<Button>().interactable = false;
				ChampIcon2.GetComponent<Button>().interactable = false;
				
				bugtongChampStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

				ChampBtn.GetComponent<Button>().interactable = false;
				ChampIcon.GetComponent<Button>().interactable = false;
				break;
		}
	}
	
	/// <summary>
	/// Shows the saved progress for the kasaysayan rounds in the same way as the bugtong champ
	/// method. It uses its own PlayerPrefs keys and its own fields, so the two categories never
	/// affect each other. Example: count 4 with no flags set shows markers 1–4, makes tier 1 gold
	/// and locked, and leaves tiers 2 and 3 as they are in the scene.
	/// </summary>
	public void CheckFinishedRndKasaysayan(){
		// A missing key reads as 0, which no case below handles, so the markers keep their scene
		// state.
		int kasaysayansSolved = PlayerPrefs.GetInt("pp_Kasaysayan");
		// As above, only the value 1 counts as enabled for tier 1; the tier 2 and tier 3 flags are
		// read inline below.
		int iEnabled = PlayerPrefs.GetInt("pp_KasaysayanEnabled");
		
		if(iEnabled == 1){
			// Silver shows the tier is open. The switch below may still turn it gold, since it
			// runs afterwards.
			KasaysayanStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
			KasaysayanTxt.SetActive(false);
		}
		// The tier‑2 flag only changes the sprite and the text, never the button; the button is
		// locked only once the count reaches 6.
		if(PlayerPrefs.GetInt("pp_KasaysayanEnabled2") == 1){
			KasaysayanStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
			KasaysayanTxt2.SetActive(false);
		}
		// The tier‑3 flag follows the same rule; that tier's button is locked only from count 9.
		if(PlayerPrefs.GetInt("pp_KasaysayanEnabled3") == 1){
			KasaysayanStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
			KasaysayanTxt3.SetActive(false);
		}
		// As in the other method, every case writes all ten markers but there is no default. A
		// count outside 1–10 leaves the display unchanged rather than clearing it.
		switch (kasaysayansSolved){
			// Counts 1 and 2 show markers only; trophies and buttons are left to the flag checks
			// above.
			case 1:
				KasaysayanCorrect1.SetActive(true);
				KasaysayanCorrect2.SetActive(false);
				KasaysayanCorrect3.SetActive(false);
				KasaysayanCorrect4.SetActive(false);
				KasaysayanCorrect5.SetActive(false);
				KasaysayanCorrect6.SetActive(false);
				KasaysayanCorrect7.SetActive(false);
				KasaysayanCorrect8.SetActive(false);
				KasaysayanCorrect9.SetActive(false);
				KasaysayanCorrect10.SetActive(false);
				break;
			case 2:
				KasaysayanCorrect1.SetActive(true);
				KasaysayanCorrect2.SetActive(true);
				KasaysayanCorrect3.SetActive(false);
				KasaysayanCorrect4.SetActive(false);
				KasaysayanCorrect5.SetActive(false);
				KasaysayanCorrect6.SetActive(false);
				KasaysayanCorrect7.SetActive(false);
				KasaysayanCorrect8.SetActive(false);
				KasaysayanCorrect9.SetActive(false);
				KasaysayanCorrect10.SetActive(false);
				break;
			// 3 completes tier 1: gold replaces any silver set above, and its button and icon stop
			// taking clicks.
			case 3:
				KasaysayanCorrect1.SetActive(true);
				KasaysayanCorrect2.SetActive(true);
				KasaysayanCorrect3.SetActive(true);
				KasaysayanCorrect4.SetActive(false);
				KasaysayanCorrect5.SetActive(false);
				KasaysayanCorrect6.SetActive(false);
				KasaysayanCorrect7.SetActive(false);
				KasaysayanCorrect8.SetActive(false);
				KasaysayanCorrect9.SetActive(false);
				KasaysayanCorrect10.SetActive(false);
				
				KasaysayanStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn.GetComponent<Button>().interactable = false;
				KasaysayanIcon.GetComponent<Button>().interactable = false;
				break;
			// Case 4 repeats the tier‑1 result of case 3 with one more marker shown.
			case 4:
				KasaysayanCorrect1.SetActive(true);
				KasaysayanCorrect2.SetActive(true);
				KasaysayanCorrect3.SetActive(true);
				KasaysayanCorrect4.SetActive(true);
				KasaysayanCorrect5.SetActive(false);
				KasaysayanCorrect6.SetActive(false);
				KasaysayanCorrect7.SetActive(false);
				KasaysayanCorrect8.SetActive(false);
				KasaysayanCorrect9.SetActive(false);
				KasaysayanCorrect10.SetActive(false);
				
				KasaysayanStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn.GetComponent<Button>().interactable = false;
				KasaysayanIcon.GetComponent<Button>().interactable = false;
				break;
			// Case 5 also repeats it; tier 2 does not change until 6.
			case 5:
				KasaysayanCorrect1.SetActive(true);
				KasaysayanCorrect2.SetActive(true);
				KasaysayanCorrect3.SetActive(true);
				KasaysayanCorrect4.SetActive(true);
				KasaysayanCorrect5.SetActive(true);
				KasaysayanCorrect6.SetActive(false);
				KasaysayanCorrect7.SetActive(false);
				KasaysayanCorrect8.SetActive(false);
				KasaysayanCorrect9.SetActive(false);
				KasaysayanCorrect10.SetActive(false);
				
				KasaysayanStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn.GetComponent<Button>().interactable = false;
				KasaysayanIcon.GetComponent<Button>().interactable = false;
				break;
			// 6 completes tier 2 and sets tier 1 again, so the result is right even if tier 1 was
			// never set gold before.
			case 6:
				KasaysayanCorrect1.SetActive(true);
				KasaysayanCorrect2.SetActive(true);
				KasaysayanCorrect3.SetActive(true);
				KasaysayanCorrect4.SetActive(true);
				KasaysayanCorrect5.SetActive(true);
				KasaysayanCorrect6.SetActive(true);
				KasaysayanCorrect7.SetActive(false);
				KasaysayanCorrect8.SetActive(false);
				KasaysayanCorrect9.SetActive(false);
				KasaysayanCorrect10.SetActive(false);
				
				KasaysayanStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				// Disabling both the button and the icon keeps either of them from reopening the
				// finished tier.
				KasaysayanBtn2.GetComponent<Button>().interactable = false;
				KasaysayanIcon2.GetComponent<Button>().interactable = false;
				
				KasaysayanStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn.GetComponent<Button>().interactable = false;
				KasaysayanIcon.GetComponent<Button>().interactable = false;
				break;
			// Case 7 has the same tier result as 6, with marker 7 now shown.
			case 7:
				KasaysayanCorrect1.SetActive(true);
				KasaysayanCorrect2.SetActive(true);
				KasaysayanCorrect3.SetActive(true);
				KasaysayanCorrect4.SetActive(true);
				KasaysayanCorrect5.SetActive(true);
				KasaysayanCorrect6.SetActive(true);
				KasaysayanCorrect7.SetActive(true);
				KasaysayanCorrect8.SetActive(false);
				KasaysayanCorrect9.SetActive(false);
				KasaysayanCorrect10.SetActive(false);
				
				KasaysayanStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn2.GetComponent<Button>().interactable = false;
				KasaysayanIcon2.GetComponent<Button>().interactable = false;
				
				KasaysayanStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn.GetComponent<Button>().interactable = false;
				KasaysayanIcon.GetComponent<Button>().interactable = false;
				break;
			// Case 8 is the same again, with markers up to 8 shown.
			case 8:
				KasaysayanCorrect1.SetActive(true);
				KasaysayanCorrect2.SetActive(true);
				KasaysayanCorrect3.SetActive(true);
				KasaysayanCorrect4.SetActive(true);
				KasaysayanCorrect5.SetActive(true);
				KasaysayanCorrect6.SetActive(true);
				KasaysayanCorrect7.SetActive(true);
				KasaysayanCorrect8.SetActive(true);
				KasaysayanCorrect9.SetActive(false);
				KasaysayanCorrect10.SetActive(false);
				
				KasaysayanStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn2.GetComponent<Button>().interactable = false;
				KasaysayanIcon2.GetComponent<Button>().interactable = false;
				
				KasaysayanStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn.GetComponent<Button>().interactable = false;
				KasaysayanIcon.GetComponent<Button>().interactable = false;
				break;
			// 9 completes tier 3; all three tiers are set gold and locked, from highest to lowest.
			case 9:
				KasaysayanCorrect1.SetActive(true);
				KasaysayanCorrect2.SetActive(true);
				KasaysayanCorrect3.SetActive(true);
				KasaysayanCorrect4.SetActive(true);
				KasaysayanCorrect5.SetActive(true);
				KasaysayanCorrect6.SetActive(true);
				KasaysayanCorrect7.SetActive(true);
				KasaysayanCorrect8.SetActive(true);
				KasaysayanCorrect9.SetActive(true);
				KasaysayanCorrect10.SetActive(false);
				
				KasaysayanStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn3.GetComponent<Button>().interactable = false;
				KasaysayanIcon3.GetComponent<Button>().interactable = false;
				
				KasaysayanStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn2.GetComponent<Button>().interactable = false;
				KasaysayanIcon2.GetComponent<Button>().interactable = false;
				
				KasaysayanStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn.GetComponent<Button>().interactable = false;
				KasaysayanIcon.GetComponent<Button>().interactable = false;
				break;
			// 10 shows every marker; the tier results match case 9.
			case 10:
				KasaysayanCorrect1.SetActive(true);
				KasaysayanCorrect2.SetActive(true);
				KasaysayanCorrect3.SetActive(true);
				KasaysayanCorrect4.SetActive(true);
				KasaysayanCorrect5.SetActive(true);
				KasaysayanCorrect6.SetActive(true);
				KasaysayanCorrect7.SetActive(true);
				KasaysayanCorrect8.SetActive(true);
				KasaysayanCorrect9.SetActive(true);
				KasaysayanCorrect10.SetActive(true);
				
				KasaysayanStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn3.GetComponent<Button>().interactable = false;
				KasaysayanIcon3.GetComponent<Button>().interactable = false;
				
				KasaysayanStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
				
				KasaysayanBtn2.GetComponent<Button>().interactable = false;
				KasaysayanIcon2.GetComponent<Button>().interactable = false;
				
				// Tier 1 is written last in every multi‑tier case, but no step reads what an
				// earlier one wrote, so the order can change safely.
				KasaysayanStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");

				KasaysayanBtn.GetComponent<Button>().interactable = false;
				KasaysayanIcon.GetComponent<Button>().interactable = false;
				break;
		}
	}
}
