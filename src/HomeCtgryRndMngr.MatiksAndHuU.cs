/*
 * Refreshes a home-screen category panel from progress values stored in PlayerPrefs, with one
 * method for the Matiks category and one for HuU that follow the same pattern. Each method first
 * turns tier trophy images silver where a stored flag reads exactly 1. It then switches on a
 * stored correct count to light that many of ten progress markers. At the thresholds 3, 6 and 9 it
 * turns tier trophies gold and makes the matching button and icon non-interactable. Neither method
 * writes PlayerPrefs or re-enables a button, so repeated calls can only move trophies toward gold
 * and buttons toward disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class HomeCtgryRndMngr : MonoBehaviour {
	
	/// <summary>
	/// Reads the Matiks count and tier flags and applies them to the panel; calling it again is
	/// harmless because every marker's state is rewritten for counts 1 to 10.
	/// </summary>
	public void CheckFinishedRndMatiks(){
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh install reaches
		// the default case and leaves markers, gold trophies and buttons as the scene already had
		// them.
		int lastCorrectCount = PlayerPrefs.GetInt("pp_MatmatiksRnd");
		
		string isRegistered = PlayerPrefs.GetString("pp_Registered");
		
		
		// The first Matiks tier's silver trophy depends on the subscription key rather than a
		// per-tier enable key, while tiers two and three below use their own keys; each check
		// compares to exactly 1, so any other stored value leaves the image unchanged.
		if(PlayerPrefs.GetInt("pp_CurrentlySubscribe") == 1 ){
			
			// Resources.Load resolves the path relative to a Resources folder without a file
			// extension; if no such asset exists it returns null and the Image is left with no
			// sprite.
			MathematicsStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites") as Sprite ;
			
			
		}
		
		// Tiers two and three each read their own flag and change only their own trophy image.
		if(PlayerPrefs.GetInt("pp_MatmatiksRndEnabled2") == 1 ){
			
			MathematicsStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites") as Sprite ;
			
			
		}
		
		if(PlayerPrefs.GetInt("pp_MatmatiksRndEnabled3") == 1 ){
			
			MathematicsStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites") as Sprite ;
			
			
		}
		
		
		// Each case lights markers 1 through n and hides the rest, so the row reads as n out of
		// ten; all ten are written every time because an earlier call may have left more of them
		// active.
		switch(lastCorrectCount)
		{
		// Counts 1 and 2 touch only the markers: no trophy turns gold and no button is disabled,
		// so a silver trophy set above still shows.
		case 1:
			
			MatiksCorrect1.SetActive(true);
			MatiksCorrect2.SetActive(false);
			MatiksCorrect3.SetActive(false);
			MatiksCorrect4.SetActive(false);
			MatiksCorrect5.SetActive(false);
			MatiksCorrect6.SetActive(false);
			MatiksCorrect7.SetActive(false);
			MatiksCorrect8.SetActive(false);
			MatiksCorrect9.SetActive(false);
			MatiksCorrect10.SetActive(false);
			
			
			break;
		case 2:
			
			MatiksCorrect1.SetActive(true);
			MatiksCorrect2.SetActive(true);
			MatiksCorrect3.SetActive(false);
			MatiksCorrect4.SetActive(false);
			MatiksCorrect5.SetActive(false);
			MatiksCorrect6.SetActive(false);
			MatiksCorrect7.SetActive(false);
			MatiksCorrect8.SetActive(false);
			MatiksCorrect9.SetActive(false);
			MatiksCorrect10.SetActive(false);
			
			
			
			break;
		// From 3 on, the first tier counts as complete. Its trophy turns gold, replacing any
		// silver from the checks above because the switch runs after them. Its button and icon
		// also stop taking clicks.
		case 3:
			
			MatiksCorrect1.SetActive(true);
			MatiksCorrect2.SetActive(true);
			MatiksCorrect3.SetActive(true);
			MatiksCorrect4.SetActive(false);
			MatiksCorrect5.SetActive(false);
			MatiksCorrect6.SetActive(false);
			MatiksCorrect7.SetActive(false);
			MatiksCorrect8.SetActive(false);
			MatiksCorrect9.SetActive(false);
			MatiksCorrect10.SetActive(false);
			
			
			MathematicsStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			// Only interactable is cleared; nothing in this method sets it back to true, so a
			// disabled button stays disabled for as long as no other code resets it.
			MatimatiksButton.GetComponent<Button>().interactable = false;
			MatimatiksIcon.GetComponent<Button>().interactable = false;
	
			break;
		case 4:
			
			MatiksCorrect1.SetActive(true);
			MatiksCorrect2.SetActive(true);
			MatiksCorrect3.SetActive(true);
			MatiksCorrect4.SetActive(true);
			MatiksCorrect5.SetActive(false);
			MatiksCorrect6.SetActive(false);
			MatiksCorrect7.SetActive(false);
			MatiksCorrect8.SetActive(false);
			MatiksCorrect9.SetActive(false);
			MatiksCorrect10.SetActive(false);
			
			
			MathematicsStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			MatimatiksButton.GetComponent<Button>().interactable = false;
			MatimatiksIcon.GetComponent<Button>().interactable = false;
			
			break;
			
		case 5:
			
			MatiksCorrect1.SetActive(true);
			MatiksCorrect2.SetActive(true);
			MatiksCorrect3.SetActive(true);
			MatiksCorrect4.SetActive(true);
			MatiksCorrect5.SetActive(true);
			MatiksCorrect6.SetActive(false);
			MatiksCorrect7.SetActive(false);
			MatiksCorrect8.SetActive(false);
			MatiksCorrect9.SetActive(false);
			MatiksCorrect10.SetActive(false);
			
			
			
			MathematicsStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			
			MatimatiksButton.GetComponent<Button>().interactable = false;
			MatimatiksIcon.GetComponent<Button>().interactable = false;
			
			break;
		// At 6 the second tier is complete too, so both the first and second trophies go gold and
		// both button and icon pairs are disabled; 7 and 8 repeat this. For example, a stored 7
		// turns markers 1–7 on and 8–10 off, golds tiers one and two, and leaves the third trophy
		// as its silver check set it.
		case 6:
			
			MatiksCorrect1.SetActive(true);
			MatiksCorrect2.SetActive(true);
			MatiksCorrect3.SetActive(true);
			MatiksCorrect4.SetActive(true);
			MatiksCorrect5.SetActive(true);
			MatiksCorrect6.SetActive(true);
			MatiksCorrect7.SetActive(false);
			MatiksCorrect8.SetActive(false);
			MatiksCorrect9.SetActive(false);
			MatiksCorrect10.SetActive(false);
			
			// Tier two is handled before tier one here; the order does not matter because each
			// tier writes separate fields.
			MathematicsStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			MatimatiksButton2.GetComponent<Button>().interactable = false;
			MatimatiksIcon2.GetComponent<Button>().interactable = false;	
			
			MathematicsStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			MatimatiksButton.GetComponent<Button>().interactable = false;
			MatimatiksIcon.GetComponent<Button>().interactable = false;
			
			break;
			
		case 7:
			
			MatiksCorrect1.SetActive(true);
			MatiksCorrect2.SetActive(true);
			MatiksCorrect3.SetActive(true);
			MatiksCorrect4.SetActive(true);
			MatiksCorrect5.SetActive(true);
			MatiksCorrect6.SetActive(true);
			MatiksCorrect7.SetActive(true);
			MatiksCorrect8.SetActive(false);
			MatiksCorrect9.SetActive(false);
			MatiksCorrect10.SetActive(false);
			
			
			MathematicsStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			MatimatiksButton2.GetComponent<Button>().interactable = false;
			MatimatiksIcon2.GetComponent<Button>().interactable = false;	
			
			MathematicsStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			MatimatiksButton.GetComponent<Button>().interactable = false;
			MatimatiksIcon.GetComponent<Button>().interactable = false;
			
			break;
		case 8:
			
			MatiksCorrect1.SetActive(true);
			MatiksCorrect2.SetActive(true);
			MatiksCorrect3.SetActive(true);
			MatiksCorrect4.SetActive(true);
			MatiksCorrect5.SetActive(true);
			MatiksCorrect6.SetActive(true);
			MatiksCorrect7.SetActive(true);
			MatiksCorrect8.SetActive(true);
			MatiksCorrect9.SetActive(false);
			MatiksCorrect10.SetActive(false);
			
			
			MathematicsStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			MatimatiksButton2.GetComponent<Button>().interactable = false;
			MatimatiksIcon2.GetComponent<Button>().interactable = false;	
			
			MathematicsStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			MatimatiksButton.GetComponent<Button>().interactable = false;
			MatimatiksIcon.GetComponent<Button>().interactable = false;
			
			break;
			
		// At 9 and 10 all three tiers are complete, so every trophy turns gold and all three
		// button and icon pairs are disabled.
		case 9:
			
			MatiksCorrect1.SetActive(true);
			MatiksCorrect2.SetActive(true);
			MatiksCorrect3.SetActive(true);
			MatiksCorrect4.SetActive(true);
			MatiksCorrect5.SetActive(true);
			MatiksCorrect6.SetActive(true);
			MatiksCorrect7.SetActive(true);
			MatiksCorrect8.SetActive(true);
			
			MatiksCorrect9.SetActive(true);
			MatiksCorrect10.SetActive(false);
			
			MathematicsStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			MatimatiksButton3.GetComponent<Button>().interactable = false;
			MatimatiksIcon3.GetComponent<Button>().interactable = false;	
			
			MathematicsStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			MatimatiksButton2.GetComponent<Button>().interactable = false;
			MatimatiksIcon2.GetComponent<Button>().interactable = false;	
			
			MathematicsStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			MatimatiksButton.GetComponent<Button>().interactable = false;
			MatimatiksIcon.GetComponent<Button>().interactable = false;
			
			
			break;
		// 10 differs from 9 only in also lighting the tenth marker.
		case 10:
			
			MatiksCorrect1.SetActive(true);
			MatiksCorrect2.SetActive(true);
			MatiksCorrect3.SetActive(true);
			MatiksCorrect4.SetActive(true);
			MatiksCorrect5.SetActive(true);
			MatiksCorrect6.SetActive(true);
			MatiksCorrect7.SetActive(true);
			MatiksCorrect8.SetActive(true);
			
			MatiksCorrect9.SetActive(true);
			MatiksCorrect10.SetActive(true);
			MathematicsStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			MatimatiksButton3.GetComponent<Button>().interactable = false;
			MatimatiksIcon3.GetComponent<Button>().interactable = false;	
			MathematicsStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			MatimatiksButton2.GetComponent<Button>().interactable = false;
			MatimatiksIcon2.GetComponent<Button>().interactable = false;	
			MathematicsStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			MatimatiksButton.GetComponent<Button>().interactable = false;
			MatimatiksIcon.GetComponent<Button>().interactable = false;
			
			break;
		// Zero, negative values and anything above 10 land here and change nothing, so the markers
		// keep whatever active state they already had.
		default:
			
			
			
			break;
		}		
	}
	
	/// <summary>
	/// Follows the same flow as the Matiks method but for the HuU panel. It sets silver per tier
	/// from the three HuU enable keys, then sets markers and gold tiers from the stored count using
	/// the same thresholds of 3, 6 and 9.
	/// </summary>
	public void CheckFinishedRndHuU(){
		int lastCorrectCount = PlayerPrefs.GetInt("pp_HUuRnd");
		
		int lastCorrectCountEnabled = PlayerPrefs.GetInt("pp_HUuRndEnabled");
		
		
		// Unlike the Matiks checks, each HuU silver step also hides that tier's text object;
		// nothing in this method makes the text visible again when the flag later reads something
		// other than 1.
		if(lastCorrectCountEnabled == 1 ){
			
			huUStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites") as Sprite ;
			huUTxt.SetActive(false);
			
		}
		
		if(PlayerPrefs.GetInt("pp_HUuRndEnabled2") == 1 ){
			
			huUStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites") as Sprite ;
			huUTxt2.SetActive(false);
			
		}
		
		if(PlayerPrefs.GetInt("pp_HUuRndEnabled3") == 1 ){
			
			huUStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites") as Sprite ;
			huUTxt3.SetActive(false);
			
		}
		
		
		// As in the Matiks switch, every case writes all ten markers, so for counts 1 to 10 the
		// number of active markers equals the stored value.
		switch(lastCorrectCount)
		{
		// Counts 1 and 2 change only markers, leaving trophies and buttons as the silver checks or
		// earlier calls left them.
		case 1:
			
			
			HuUCorrect1.SetActive(true);
			HuUCorrect2.SetActive(false);
			HuUCorrect3.SetActive(false);
			HuUCorrect4.SetActive(false);
			HuUCorrect5.SetActive(false);
			HuUCorrect6.SetActive(false);
			HuUCorrect7.SetActive(false);
			HuUCorrect8.SetActive(false);
			HuUCorrect9.SetActive(false);
			HuUCorrect10.SetActive(false);
			break;
		case 2:
			
			HuUCorrect1.SetActive(true);
			HuUCorrect2.SetActive(true);
			HuUCorrect3.SetActive(false);
			HuUCorrect4.SetActive(false);
			HuUCorrect5.SetActive(false);
			HuUCorrect6.SetActive(false);
			HuUCorrect7.SetActive(false);
			HuUCorrect8.SetActive(false);
			HuUCorrect9.SetActive(false);
			HuUCorrect10.SetActive(false);
			
			
			
			break;
		// Tier one completes at 3: its button and icon are disabled and its trophy turns gold,
		// overriding silver set above; the button is handled before the sprite, but the two steps
		// are independent.
		case 3:
			
			HuUCorrect1.SetActive(true);
			HuUCorrect2.SetActive(true);
			HuUCorrect3.SetActive(true);
			HuUCorrect4.SetActive(false);
			HuUCorrect5.SetActive(false);
			HuUCorrect6.SetActive(false);
			HuUCorrect7.SetActive(false);
			HuUCorrect8.SetActive(false);
			HuUCorrect9.SetActive(false);
			HuUCorrect10.SetActive(false);
			
			
			HUUButton.GetComponent<Button>().interactable = false;
			
			huUStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon.GetComponent<Button>().interactable = false;
			
			break;
		case 4:
			
			HuUCorrect1.SetActive(true);
			HuUCorrect2.SetActive(true);
			HuUCorrect3.SetActive(true);
			HuUCorrect4.SetActive(true);
			HuUCorrect5.SetActive(false);
			HuUCorrect6.SetActive(false);
			HuUCorrect7.SetActive(false);
			HuUCorrect8.SetActive(false);
			HuUCorrect9.SetActive(false);
			HuUCorrect10.SetActive(false);
			
			HUUButton.GetComponent<Button>().interactable = false;
			
			
			huUStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon.GetComponent<Button>().interactable = false;
			
			break;
			
		case 5:
			
			HuUCorrect1.SetActive(true);
			HuUCorrect2.SetActive(true);
			HuUCorrect3.SetActive(true);
			HuUCorrect4.SetActive(true);
			HuUCorrect5.SetActive(true);
			HuUCorrect6.SetActive(false);
			HuUCorrect7.SetActive(false);
			HuUCorrect8.SetActive(false);
			HuUCorrect9.SetActive(false);
			HuUCorrect10.SetActive(false);
			
			HUUButton.GetComponent<Button>().interactable = false;
			
			
			huUStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon.GetComponent<Button>().interactable = false;
			
			break;
		// From 6 the first and second tiers are both done. The second tier is handled first, then
		// the first, and both end gold with their button and icon disabled. Cases 7 and 8 do the
		// same.
		case 6:
			
			HuUCorrect1.SetActive(true);
			HuUCorrect2.SetActive(true);
			HuUCorrect3.SetActive(true);
			HuUCorrect4.SetActive(true);
			HuUCorrect5.SetActive(true);
			HuUCorrect6.SetActive(true);
			HuUCorrect7.SetActive(false);
			HuUCorrect8.SetActive(false);
			HuUCorrect9.SetActive(false);
			HuUCorrect10.SetActive(false);

			HUUButton2.GetComponent<Button>().interactable = false;
			
			huUStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon2.GetComponent<Button>().interactable = false;
			
			HUUButton.GetComponent<Button>().interactable = false;
			
			huUStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon.GetComponent<Button>().interactable = false;
			
			break;
			
		case 7:
			
			HuUCorrect1.SetActive(true);
			HuUCorrect2.SetActive(true);
			HuUCorrect3.SetActive(true);
			HuUCorrect4.SetActive(true);
			HuUCorrect5.SetActive(true);
			
			HuUCorrect6.SetActive(true);
			HuUCorrect7.SetActive(true);
			
			HuUCorrect8.SetActive(false);
			HuUCorrect9.SetActive(false);
			HuUCorrect10.SetActive(false);
			
			HUUButton2.GetComponent<Button>().interactable = false;
			
			
			huUStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon2.GetComponent<Button>().interactable = false;
			
			HUUButton.GetComponent<Button>().interactable = false;
			
			huUStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon.GetComponent<Button>().interactable = false;
			
			break;
		case 8:
			
			HuUCorrect1.SetActive(true);
			HuUCorrect2.SetActive(true);
			HuUCorrect3.SetActive(true);
			HuUCorrect4.SetActive(true);
			HuUCorrect5.SetActive(true);
			
			HuUCorrect6.SetActive(true);
			HuUCorrect7.SetActive(true);
			HuUCorrect8.SetActive(true);
			
			
			HuUCorrect9.SetActive(false);
			HuUCorrect10.SetActive(false);
			
			HUUButton2.GetComponent<Button>().interactable = false;
			
			huUStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon2.GetComponent<Button>().interactable = false;
			
			HUUButton.GetComponent<Button>().interactable = false;
			
			
			huUStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon.GetComponent<Button>().interactable = false;
			
			
			break;
			
		// At 9 the third tier joins, so all three trophies go gold and all three button and icon
		// pairs are disabled; text objects hidden by the silver checks stay hidden because the
		// switch never reactivates them.
		case 9:
			
			HuUCorrect1.SetActive(true);
			HuUCorrect2.SetActive(true);
			HuUCorrect3.SetActive(true);
			HuUCorrect4.SetActive(true);
			HuUCorrect5.SetActive(true);
			
			HuUCorrect6.SetActive(true);
			HuUCorrect7.SetActive(true);
			HuUCorrect8.SetActive(true);
			
			HuUCorrect9.SetActive(true);
			HuUCorrect10.SetActive(false);
			
			HUUButton3.GetComponent<Button>().interactable = false;
			
			huUStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon3.GetComponent<Button>().interactable = false;
			
			HUUButton2.GetComponent<Button>().interactable = false;
			
			huUStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon2.GetComponent<Button>().interactable = false;
			
			HUUButton.GetComponent<Button>().interactable = false;
			
			
			huUStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			
			
			HUUIcon.GetComponent<Button>().interactable = false;
			
			break;
		// 10 lights every marker and then repeats the tier changes made for 9.
		case 10:
			
			HuUCorrect1.SetActive(true);
			HuUCorrect2.SetActive(true);
			HuUCorrect3.SetActive(true);
			HuUCorrect4.SetActive(true);
			HuUCorrect5.SetActive(true);
			
			HuUCorrect6.SetActive(true);
			HuUCorrect7.SetActive(true);
			HuUCorrect8.SetActive(true);
			HuUCorrect9.SetActive(true);
			HuUCorrect10.SetActive(true);
			HUUButton3.GetComponent<Button>().interactable = false;
			huUStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			HUUIcon3.GetComponent<Button>().interactable = false;
			HUUButton2.GetComponent<Button>().interactable = false;
			huUStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			HUUIcon2.GetComponent<Button>().interactable = false;
			HUUButton.GetComponent<Button>().interactable = false;
			huUStatus.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites") as Sprite ;
			HUUIcon.GetComponent<Button>().interactable = false;
			
			break;
			
		// Counts outside 1 to 10, including the 0 that GetInt gives for a missing key, leave
		// markers, trophies and buttons untouched.
		default:
			
			
			break;
			
		}
	}
}
