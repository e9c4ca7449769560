/*
 * Restores the Berde category's progress display and opens later category tiers, using round
 * counts saved in PlayerPrefs. CheckFinishedRndBerde reads the Berde count and shows that many
 * correct markers. Once the count reaches 3, 6 and 9 it turns tiers 1, 2 and 3 gold and locks
 * their button and icon. CheckIfCat2CanBeEnable and CheckIfCat3CanBeEnable need all twenty saved
 * counts to reach 3 or 6 before calling EnableCategoryGroup2 or EnableCategoryGroup3. Those calls
 * make a tier's button and icon pairs interactable, and that includes the Berde pair the round
 * check may have locked, so call order decides the final state.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class HomeCtgryRndMngr : MonoBehaviour {
	
	/// <summary>
	/// Brings the Berde row in line with saved progress by changing scene objects only; it never
	/// writes to PlayerPrefs.
	/// </summary>
	public void CheckFinishedRndBerde()
	{
		// A key that was never saved reads as 0, which matches no case below, so the markers and
		// the locks keep whatever state the scene already had.
		int berde = PlayerPrefs.GetInt ("pp_BerdengBerde");
		
		// Each enabled flag turns its tier's trophy silver and hides its text. These checks run
		// before the switch, so a gold sprite set below replaces the silver one for any tier the
		// count has already finished.
		if (PlayerPrefs.GetInt ("pp_BerdengBerdeEnabled") == 1) {
			BerdeStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			BerdeTxt.SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("pp_BerdengBerdeEnabled2") == 1) {
			BerdeStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			BerdeTxt2.SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("pp_BerdengBerdeEnabled3") == 1) {
			BerdeStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
			BerdeTxt3.SetActive (false);
		}
		
		// Case N turns markers 1 to N on and the rest off, so loading a lower count also clears
		// later markers. For example, 7 shows markers 1 to 7 and makes tiers 1 and 2 gold and
		// locked, while tier 3 keeps its silver or default sprite. A count above 10 or below 1
		// matches no case and changes nothing.
		switch(berde)
		{
		case 1:
			BerdeCorrect1.SetActive(true);
			
			BerdeCorrect2.SetActive(false);
			BerdeCorrect3.SetActive(false);
			BerdeCorrect4.SetActive(false);
			BerdeCorrect5.SetActive(false);
			BerdeCorrect6.SetActive(false);
			BerdeCorrect7.SetActive(false);
			BerdeCorrect8.SetActive(false);
			BerdeCorrect9.SetActive(false);
			BerdeCorrect10.SetActive(false);
		break;
			
		case 2:
			BerdeCorrect1.SetActive(true);
			BerdeCorrect2.SetActive(true);
			
			BerdeCorrect3.SetActive(false);
			BerdeCorrect4.SetActive(false);
			BerdeCorrect5.SetActive(false);
			BerdeCorrect6.SetActive(false);
			BerdeCorrect7.SetActive(false);
			BerdeCorrect8.SetActive(false);
			BerdeCorrect9.SetActive(false);
			BerdeCorrect10.SetActive(false);
		break;
			
		case 3:
			
			BerdeCorrect1.SetActive(true);
			BerdeCorrect2.SetActive(true);
			BerdeCorrect3.SetActive(true);
			BerdeCorrect4.SetActive(false);
			BerdeCorrect5.SetActive(false);
			BerdeCorrect6.SetActive(false);
			BerdeCorrect7.SetActive(false);
			BerdeCorrect8.SetActive(false);
			BerdeCorrect9.SetActive(false);
			BerdeCorrect10.SetActive(false);
			
			// From round 3 on, tier 1 counts as finished: its button and icon stop taking clicks
			// and its trophy turns gold.
			BerdeBtn.GetComponent<Button>().interactable = false;
			BerdeStatus.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon.GetComponent<Button>().interactable = false;
		break;
			
		case 4:
			BerdeCorrect1.SetActive(true);
			BerdeCorrect2.SetActive(true);
			BerdeCorrect3.SetActive(true);
			BerdeCorrect4.SetActive(true);
			BerdeCorrect5.SetActive(false);
			BerdeCorrect6.SetActive(false);
			BerdeCorrect7.SetActive(false);
			BerdeCorrect8.SetActive(false);
			BerdeCorrect9.SetActive(false);
			BerdeCorrect10.SetActive(false);
			BerdeBtn.GetComponent<Button>().interactable = false;
			BerdeStatus.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon.GetComponent<Button>().interactable = false;
		break;
			
		case 5:
			BerdeCorrect1.SetActive(true);
			BerdeCorrect2.SetActive(true);
			BerdeCorrect3.SetActive(true);
			BerdeCorrect4.SetActive(true);
			BerdeCorrect5.SetActive(true);
			BerdeCorrect6.SetActive(false);
			BerdeCorrect7.SetActive(false);
			BerdeCorrect8.SetActive(false);
			BerdeCorrect9.SetActive(false);
			BerdeCorrect10.SetActive(false);
			BerdeBtn.GetComponent<Button>().interactable = false;
			BerdeStatus.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon.GetComponent<Button>().interactable = false;
		break;
			
		case 6:
			BerdeCorrect1.SetActive(true);
			BerdeCorrect2.SetActive(true);
			BerdeCorrect3.SetActive(true);
			BerdeCorrect4.SetActive(true);
			BerdeCorrect5.SetActive(true);
			BerdeCorrect6.SetActive(true);
			BerdeCorrect7.SetActive(false);
			BerdeCorrect8.SetActive(false);
			BerdeCorrect9.SetActive(false);
			BerdeCorrect10.SetActive(false);
			// Round 6 finishes tier 2 as well. Tier 1 is set again here because each case applies
			// its whole state on its own rather than building on a lower case.
			BerdeBtn2.GetComponent<Button>().interactable = false;
			BerdeStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon2.GetComponent<Button>().interactable = false;
			BerdeBtn.GetComponent<Button>().interactable = false;
			BerdeStatus.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon.GetComponent<Button>().interactable = false;
		break;
			
		case 7:
			BerdeCorrect1.SetActive(true);
			BerdeCorrect2.SetActive(true);
			BerdeCorrect3.SetActive(true);
			BerdeCorrect4.SetActive(true);
			BerdeCorrect5.SetActive(true);
			BerdeCorrect6.SetActive(true);
			BerdeCorrect7.SetActive(true);
			BerdeCorrect8.SetActive(false);
			BerdeCorrect9.SetActive(false);
			BerdeCorrect10.SetActive(false);
			BerdeBtn2.GetComponent<Button>().interactable = false;
			BerdeStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon2.GetComponent<Button>().interactable = false;
			BerdeBtn.GetComponent<Button>().interactable = false;
			BerdeStatus.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon.GetComponent<Button>().interactable = false;
			
		break;
			
		case 8:
			BerdeCorrect1.SetActive(true);
			BerdeCorrect2.SetActive(true);
			BerdeCorrect3.SetActive(true);
			BerdeCorrect4.SetActive(true);
			BerdeCorrect5.SetActive(true);
			BerdeCorrect6.SetActive(true);
			BerdeCorrect7.SetActive(true);
			BerdeCorrect8.SetActive(true);
			BerdeCorrect9.SetActive(false);
			BerdeCorrect10.SetActive(false);
			BerdeBtn2.GetComponent<Button>().interactable = false;
			BerdeStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon2.GetComponent<Button>().interactable = false;
			BerdeBtn.GetComponent<Button>().interactable = false;
			BerdeStatus.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon.GetComponent<Button>().interactable = false;
			
		break;
			
		case 9:
			BerdeCorrect1.SetActive(true);
			BerdeCorrect2.SetActive(true);
			BerdeCorrect3.SetActive(true);
			BerdeCorrect4.SetActive(true);
			BerdeCorrect5.SetActive(true);
			BerdeCorrect6.SetActive(true);
			BerdeCorrect7.SetActive(true);
			BerdeCorrect8.SetActive(true);
			BerdeCorrect9.SetActive(true);
			BerdeCorrect10.SetActive(false);
			// Round 9 reaches the last tier, so from here all three tiers are gold and locked.
			BerdeBtn3.GetComponent<Button>().interactable = false;
			BerdeStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon3.GetComponent<Button>().interactable = false;
			BerdeBtn2.GetComponent<Button>().interactable = false;
			BerdeStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon2.GetComponent<Button>().interactable = false;
			BerdeBtn.GetComponent<Button>().interactable = false;
			BerdeStatus.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon.GetComponent<Button>().interactable = false;
			
		break;
			
		case 10:
			BerdeCorrect1.SetActive(true);
			BerdeCorrect2.SetActive(true);
			BerdeCorrect3.SetActive(true);
			BerdeCorrect4.SetActive(true);
			BerdeCorrect5.SetActive(true);
			BerdeCorrect6.SetActive(true);
			BerdeCorrect7.SetActive(true);
			BerdeCorrect8.SetActive(true);
			BerdeCorrect9.SetActive(true);
			BerdeCorrect10.SetActive(true);
			// Round 10 applies gold and the lock to all three tiers, as from round 9 on.
			BerdeBtn.GetComponent<Button>().interactable = false;
			BerdeStatus.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon.GetComponent<Button>().interactable = false;
			BerdeBtn3.GetComponent<Button>().interactable = false;
			BerdeStatus3.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon3.GetComponent<Button>().interactable = false;
			BerdeBtn2.GetComponent<Button>().interactable = false;
			BerdeStatus2.gameObject.GetComponent<Image>().sprite = Resources.Load <Sprite>("Sprites/trophyGold_sprites");
			BerdeIcon2.GetComponent<Button>().interactable = false;
		break;
		}		
	}
	
	/// <summary>
	/// Sets interactable on each second-tier category's button and icon pair, and on PinoyKaNga's
	/// first pair. It only ever turns controls on, so a second call has no further effect.
	/// </summary>
	public void EnableCategoryGroup2()
	{
		PinoyKaNgaButton1.GetComponent<Button>().interactable = true;
		PinoyKaNgaIcon1.GetComponent<Button>().interactable = true;
		
		ChibuganTimeButton2.GetComponent<Button>().interactable = true;
		ChibuganTimeIcon2.GetComponent<Button>().interactable = true;
		HayupKaButton2.GetComponent<Button>().interactable = true;
		HayupKaIcon2.GetComponent<Button>().interactable = true;
		
		MatimatiksButton2.GetComponent<Button>().interactable = true;
		MatimatiksIcon2.GetComponent<Button>().interactable = true;
		HUUButton2.GetComponent<Button>().interactable = true;
		HUUIcon2.GetComponent<Button>().interactable = true;
		
		SalingPusaButton2.GetComponent<Button>().interactable = true;
		SalingPusaIcon2.GetComponent<Button>().interactable = true;
		AngSweetButton2.GetComponent<Button>().interactable = true;
		AngSweetIcon2.GetComponent<Button>().interactable = true;
		
		PnoySlangButton2.GetComponent<Button>().interactable = true;
		PnoySlangIcon2.GetComponent<Button>().interactable = true;
		UsoYanButton2.GetComponent<Button>().interactable = true;
		UsoYanIcon2.GetComponent<Button>().interactable = true;
		
		PaskoNaButton2.GetComponent<Button>().interactable = true;
		PaskoNaIcon2.GetComponent<Button>().interactable = true;
		PnoyFolkLoreBtn2.GetComponent<Button>().interactable = true;
		PnoyFolkLoreIcon2.GetComponent<Button>().interactable = true;
		
		KasabihanBtn2.GetComponent<Button>().interactable = true;
		KasabihanIcon2.GetComponent<Button>().interactable = true;
		lakwatseraBtn2.GetComponent<Button>().interactable = true;
		lakwatseraIcon2.GetComponent<Button>().interactable = true;
		
		sportsBtn2.GetComponent<Button>().interactable = true;
		sportsIcon2.GetComponent<Button>().interactable = true;
		ShowbizBtn2.GetComponent<Button>().interactable = true;
		ShowbizIcon2.GetComponent<Button>().interactable = true;
		
		ChampBtn2.GetComponent<Button>().interactable = true;
		ChampIcon2.GetComponent<Button>().interactable = true;
		KasaysayanBtn2.GetComponent<Button>().interactable = true;
		KasaysayanIcon2.GetComponent<Button>().interactable = true;
		
		madeInBtn2.GetComponent<Button>().interactable = true;
		madeInIcon2.GetComponent<Button>().interactable = true;
		denumberBtn2.GetComponent<Button>().interactable = true;
		denumberIcon2.GetComponent<Button>().interactable = true;
		// This re-enables Berde's tier 2 controls even if CheckFinishedRndBerde locked them for a
		// count of 6 or more. Run the round check after this call to keep them locked.
		BerdeBtn2.GetComponent<Button>().interactable = true;
		BerdeIcon2.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Works like EnableCategoryGroup2 one tier up: PinoyKaNga uses its second pair and every other
	/// category uses its third.
	/// </summary>
	public void EnableCategoryGroup3()
	{
		PinoyKaNgaButton2.GetComponent<Button>().interactable = true;
		PinoyKaNgaIcon2.GetComponent<Button>().interactable = true;
		
		ChibuganTimeButton3.GetComponent<Button>().interactable = true;
		ChibuganTimeIcon3.GetComponent<Button>().interactable = true;
		HayupKaButton3.GetComponent<Button>().interactable = true;
		HayupKaIcon3.GetComponent<Button>().interactable = true;
		
		MatimatiksButton3.GetComponent<Button>().interactable = true;
		MatimatiksIcon3.GetComponent<Button>().interactable = true;
		HUUButton3.GetComponent<Button>().interactable = true;
		HUUIcon3.GetComponent<Button>().interactable = true;
		
		SalingPusaButton3.GetComponent<Button>().interactable = true;
		SalingPusaIcon3.GetComponent<Button>().interactable = true;
		AngSweetButton3.GetComponent<Button>().interactable = true;
		AngSweetIcon3.GetComponent<Button>().interactable = true;
		
		PnoySlangButton3.GetComponent<Button>().interactable = true;
		PnoySlangIcon3.GetComponent<Button>().interactable = true;
		UsoYanButton3.GetComponent<Button>().interactable = true;
		UsoYanIcon3.GetComponent<Button>().interactable = true;
		
		PaskoNaButton3.GetComponent<Button>().interactable = true;
		PaskoNaIcon3.GetComponent<Button>().interactable = true;
		PnoyFolkLoreBtn3.GetComponent<Button>().interactable = true;
		PnoyFolkLoreIcon3.GetComponent<Button>().interactable = true;
		
		KasabihanBtn3.GetComponent<Button>().interactable = true;
		KasabihanIcon3.GetComponent<Button>().interactable = true;
		lakwatseraBtn3.GetComponent<Button>().interactable = true;
		lakwatseraIcon3.GetComponent<Button>().interactable = true;
		
		sportsBtn3.GetComponent<Button>().interactable = true;
		sportsIcon3.GetComponent<Button>().interactable = true;
		ShowbizBtn3.GetComponent<Button>().interactable = true;
		ShowbizIcon3.GetComponent<Button>().interactable = true;
		
		ChampBtn3.GetComponent<Button>().interactable = true;
		ChampIcon3.GetComponent<Button>().interactable = true;
		KasaysayanBtn3.GetComponent<Button>().interactable = true;
		KasaysayanIcon3.GetComponent<Button>().interactable = true;
		
		madeInBtn3.GetComponent<Button>().interactable = true;
		madeInIcon3.GetComponent<Button>().interactable = true;
		denumberBtn3.GetComponent<Button>().interactable = true;
		denumberIcon3.GetComponent<Button>().interactable = true;
		// Like the tier 2 case, this undoes the lock CheckFinishedRndBerde applies to Berde's tier
		// 3 from a count of 9 on, unless the round check runs afterwards.
		BerdeBtn3.GetComponent<Button>().interactable = true;
		BerdeIcon3.GetComponent<Button>().interactable = true;
	}
	
	/// <summary>
	/// Opens tier 2 only when all twenty saved counts are at least 3. A missing key reads 0 and
	/// blocks the unlock. There is no else branch, so failing the check never locks anything that
	/// is already open.
	/// </summary>
	public void CheckIfCat2CanBeEnable()
	{
		// The Berde key in this list is the same one CheckFinishedRndBerde reads, so this
		// threshold of 3 lines up with the point where Berde's first trophy turns gold.
		if ( PlayerPrefs.GetInt("pp_PnoyKaNgaRnd") >= 3 &&
		    PlayerPrefs.GetInt("pp_ChibuganRnd") >= 3 && 
		    PlayerPrefs.GetInt("pp_HayupKaRnd") >= 3 && 
		    PlayerPrefs.GetInt("pp_HUuRnd") >= 3 && 
		    PlayerPrefs.GetInt("pp_SalangPusaRnd") >= 3 && 
		    PlayerPrefs.GetInt("pp_AngSweetRnd") >= 3 && 
		    PlayerPrefs.GetInt("pp_UsoYanRnd") >= 3 && 
		    PlayerPrefs.GetInt("pp_FiestaRnd") >= 3 && 
		    PlayerPrefs.GetInt("pp_MatmatiksRnd") >= 3 && 
		    PlayerPrefs.GetInt("pp_PaskoNaRnd") >= 3 && 
		    PlayerPrefs.GetInt("pp_PnoyFolkLore") >= 3 && 
		    PlayerPrefs.GetInt("pp_Kasabihan") >= 3 && 
		    PlayerPrefs.GetInt("pp_Lakwatsera") >= 3 && 
		    PlayerPrefs.GetInt("pp_LabanangSports") >= 3 && 
		    PlayerPrefs.GetInt("pp_PnoyShowbiz") >= 3 && 
		    PlayerPrefs.GetInt("pp_BugtongChamp") >= 3 && 
		    PlayerPrefs.GetInt("pp_Kasaysayan") >= 3 && 
		    PlayerPrefs.GetInt("pp_MadeInThePhil") >= 3 && 
		    PlayerPrefs.GetInt("pp_DeNumero") >= 3 && 
		    PlayerPrefs.GetInt("pp_BerdengBerde") >= 3)
		{
			EnableCategoryGroup2();
		}
	}
	
	/// <summary>
	/// Uses the same twenty keys with a threshold of 6. It neither checks nor calls the tier 2
	/// unlock, so tier 2 opens only if its own check is also run.
	/// </summary>
	public void CheckIfCat3CanBeEnable()
	{
		if ( PlayerPrefs.GetInt("pp_PnoyKaNgaRnd") >= 6 &&
		    PlayerPrefs.GetInt("pp_ChibuganRnd") >= 6 && 
		    PlayerPrefs.GetInt("pp_HayupKaRnd") >= 6 && 
		    PlayerPrefs.GetInt("pp_HUuRnd") >= 6 && 
		    PlayerPrefs.GetInt("pp_SalangPusaRnd") >= 6 && 
		    PlayerPrefs.GetInt("pp_AngSweetRnd") >= 6 && 
		    PlayerPrefs.GetInt("pp_UsoYanRnd") >= 6 && 
		    PlayerPrefs.GetInt("pp_FiestaRnd") >= 6 && 
		    PlayerPrefs.GetInt("pp_MatmatiksRnd") >= 6 && 
		    PlayerPrefs.GetInt("pp_PaskoNaRnd") >= 6 && 
		    PlayerPrefs.GetInt("pp_PnoyFolkLore") >= 6 && 
		    PlayerPrefs.GetInt("pp_Kasabihan") >= 6 && 
		    PlayerPrefs.GetInt("pp_Lakwatsera") >= 6 && 
		    PlayerPrefs.GetInt("pp_LabanangSports") >= 6 && 
		    PlayerPrefs.GetInt("pp_PnoyShowbiz") >= 6 && 
		    PlayerPrefs.GetInt("pp_BugtongChamp") >= 6 && 
		    PlayerPrefs.GetInt("pp_Kasaysayan") >= 6 && 
		    PlayerPrefs.GetInt("pp_MadeInThePhil") >= 6 && 
		    PlayerPrefs.GetInt("pp_DeNumero") >= 6 && 
		    PlayerPrefs.GetInt("pp_BerdengBerde") >= 6)
		{
			EnableCategoryGroup3();
		}
	}
}
