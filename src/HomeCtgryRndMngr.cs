/*
 * Refreshes the home screen's category state in a Unity scene. On Start, and again whenever
 * CheckAllCategories is called, it writes "0" to the persisted PlayerPrefs key pp_CurrentRound,
 * runs DisableCategoriesGroup2AND3, then the Cat2 and Cat3 checks, and then one CheckFinishedRnd
 * call for each of twenty categories. The public GameObject fields are scene references assigned
 * in the Unity Inspector, laid out per category as three button/icon copies, ten numbered Correct
 * objects and three status copies. The static RndFinished string is one value shared by every
 * instance and kept across scene loads while the app runs. Update does no work.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class HomeCtgryRndMngr : MonoBehaviour {

	/// <summary>
	/// Each category below gets three Button/Icon pairs, and each pair is a separate Inspector
	/// slot. A slot left unassigned in the Inspector stays null, so every pair has to be wired in
	/// the scene for each copy to exist at runtime.
	/// </summary>
	public GameObject PinoyKaNgaButton;
	public GameObject PinoyKaNgaIcon;
	/// <summary>
	/// PinoyKaNga numbers its copies with no suffix, then 1, then 2. Every other category uses no
	/// suffix, then 2, then 3, so code that walks the copies by suffix must treat this category
	/// separately.
	/// </summary>
	public GameObject PinoyKaNgaButton1;
	public GameObject PinoyKaNgaIcon1;
	public GameObject PinoyKaNgaButton2;
	public GameObject PinoyKaNgaIcon2;
	/// <summary>
	/// From here each category follows the same layout of Button, Icon, Button2, Icon2, Button3 and
	/// Icon3, in the same category order that the CheckFinishedRnd calls in Start use.
	/// </summary>
	public GameObject ChibuganTimeButton;
	public GameObject ChibuganTimeIcon;
	public GameObject ChibuganTimeButton2;
	public GameObject ChibuganTimeIcon2;
	public GameObject ChibuganTimeButton3;
	public GameObject ChibuganTimeIcon3;
	public GameObject HayupKaButton;
	public GameObject HayupKaIcon;
	public GameObject HayupKaButton2;
	public GameObject HayupKaIcon2;
	public GameObject HayupKaButton3;
	public GameObject HayupKaIcon3;
	public GameObject MatimatiksButton;
	public GameObject MatimatiksIcon;
	public GameObject MatimatiksButton2;
	public GameObject MatimatiksIcon2;
	public GameObject MatimatiksButton3;
	public GameObject MatimatiksIcon3;
	public GameObject HUUButton;
	public GameObject HUUIcon;
	public GameObject HUUButton2;
	public GameObject HUUIcon2;
	public GameObject HUUButton3;
	public GameObject HUUIcon3;
	public GameObject SalingPusaButton;
	public GameObject SalingPusaIcon;
	public GameObject SalingPusaButton2;
	public GameObject SalingPusaIcon2;
	public GameObject SalingPusaButton3;
	public GameObject SalingPusaIcon3;	
	public GameObject AngSweetButton;
	public GameObject AngSweetIcon;
	public GameObject AngSweetButton2;
	public GameObject AngSweetIcon2;
	public GameObject AngSweetButton3;
	public GameObject AngSweetIcon3;	
	/// <summary>
	/// The PnoySlang copies hold the eighth category slot. In the Correct sets and the
	/// CheckFinishedRnd calls, that slot is named Fiesta, and in the status block it is named
	/// PinoySlang.
	/// </summary>
	public GameObject PnoySlangButton;
	public GameObject PnoySlangIcon;
	public GameObject PnoySlangButton2;
	public GameObject PnoySlangIcon2;
	public GameObject PnoySlangButton3;
	public GameObject PnoySlangIcon3;
	public GameObject UsoYanButton;
	public GameObject UsoYanIcon;
	public GameObject UsoYanButton2;
	public GameObject UsoYanIcon2;
	public GameObject UsoYanButton3;
	public GameObject UsoYanIcon3;
	public GameObject PaskoNaButton;
	public GameObject PaskoNaIcon;
	public GameObject PaskoNaButton2;
	public GameObject PaskoNaIcon2;
	public GameObject PaskoNaButton3;
	public GameObject PaskoNaIcon3;
	/// <summary>
	/// From this category on, several groups shorten Button to Btn, and some start with a lowercase
	/// letter. The role of each field is the same as in the groups above, so the Inspector labels
	/// have to be matched by these exact names.
	/// </summary>
	public GameObject PnoyFolkLoreBtn;
	public GameObject PnoyFolkLoreIcon;
	public GameObject PnoyFolkLoreBtn2;
	public GameObject PnoyFolkLoreIcon2;
	public GameObject PnoyFolkLoreBtn3;
	public GameObject PnoyFolkLoreIcon3;
	public GameObject KasabihanBtn;
	public GameObject KasabihanIcon;
	public GameObject KasabihanBtn2;
	public GameObject KasabihanIcon2;
	public GameObject KasabihanBtn3;
	public GameObject KasabihanIcon3;
	public GameObject lakwatseraBtn;
	public GameObject lakwatseraIcon;
	public GameObject lakwatseraBtn2;
	public GameObject lakwatseraIcon2;
	public GameObject lakwatseraBtn3;
	public GameObject lakwatseraIcon3;
	public GameObject sportsBtn;
	public GameObject sportsIcon;
	public GameObject sportsBtn2;
	public GameObject sportsIcon2;
	public GameObject sportsBtn3;
	public GameObject sportsIcon3;
	public GameObject ShowbizBtn;
	public GameObject ShowbizIcon;
	public GameObject ShowbizBtn2;
	public GameObject ShowbizIcon2;
	public GameObject ShowbizBtn3;
	public GameObject ShowbizIcon3;
	public GameObject ChampBtn;
	public GameObject ChampIcon;
	public GameObject ChampBtn2;
	public GameObject ChampIcon2;
	public GameObject ChampBtn3;
	public GameObject ChampIcon3;
	public GameObject KasaysayanBtn;
	public GameObject KasaysayanIcon;
	public GameObject KasaysayanBtn2;
	public GameObject KasaysayanIcon2;
	public GameObject KasaysayanBtn3;
	public GameObject KasaysayanIcon3;
	public GameObject madeInBtn;
	public GameObject madeInIcon;
	public GameObject madeInBtn2;
	public GameObject madeInIcon2;
	public GameObject madeInBtn3;
	public GameObject madeInIcon3;
	public GameObject denumberBtn;
	public GameObject denumberIcon;
	public GameObject denumberBtn2;
	public GameObject denumberIcon2;
	public GameObject denumberBtn3;
	public GameObject denumberIcon3;
	public GameObject BerdeBtn;
	public GameObject BerdeIcon;
	public GameObject BerdeBtn2;
	public GameObject BerdeIcon2;
	public GameObject BerdeBtn3;
	public GameObject BerdeIcon3;

	//===========PinoyKaNgaCorrect 
	public GameObject PnoyKaNgaCorrect1;
	/// <summary>
	/// This field and PnoyKaNgaCorrect1 above it start a block of ten numbered references, 1 to 10,
	/// for each category. Every later block uses the same numbering. All twenty blocks follow the
	/// category order of the button groups and the CheckFinishedRnd calls, so the tenth reference
	/// of a category is always its last one.
	/// </summary>
	public GameObject PnoyKaNgaCorrect2;
	public GameObject PnoyKaNgaCorrect3;
	public GameObject PnoyKaNgaCorrect4;
	public GameObject PnoyKaNgaCorrect5;
	public GameObject PnoyKaNgaCorrect6;
	public GameObject PnoyKaNgaCorrect7;
	public GameObject PnoyKaNgaCorrect8;
	public GameObject PnoyKaNgaCorrect9;
	public GameObject PnoyKaNgaCorrect10;

	//===========ChibuganCorrect
	public GameObject ChibuganCorrect1;
	public GameObject ChibuganCorrect2;
	public GameObject ChibuganCorrect3;
	public GameObject ChibuganCorrect4;
	public GameObject ChibuganCorrect5;
	public GameObject ChibuganCorrect6;
	public GameObject ChibuganCorrect7;
	public GameObject ChibuganCorrect8;
	public GameObject ChibuganCorrect9;
	public GameObject ChibuganCorrect10;

	//===========HayupKaCorrect 
	public GameObject HayupKaCorrect1;
	public GameObject HayupKaCorrect2;
	public GameObject HayupKaCorrect3;
	public GameObject HayupKaCorrect4;
	public GameObject HayupKaCorrect5;
	public GameObject HayupKaCorrect6;
	public GameObject HayupKaCorrect7;
	public GameObject HayupKaCorrect8;
	public GameObject HayupKaCorrect9;
	public GameObject HayupKaCorrect10;

	//===========MatiksCorrect
	public GameObject MatiksCorrect1;
	public GameObject MatiksCorrect2;
	public GameObject MatiksCorrect3;
	public GameObject MatiksCorrect4;
	public GameObject MatiksCorrect5;
	public GameObject MatiksCorrect6;
	public GameObject MatiksCorrect7;
	public GameObject MatiksCorrect8;
	public GameObject MatiksCorrect9;
	public GameObject MatiksCorrect10;

	//===========HuUCorrect 
	public GameObject HuUCorrect1;
	public GameObject HuUCorrect2;
	public GameObject HuUCorrect3;
	public GameObject HuUCorrect4;
	public GameObject HuUCorrect5;
	public GameObject HuUCorrect6;
	public GameObject HuUCorrect7;
	public GameObject HuUCorrect8;
	public GameObject HuUCorrect9;
	public GameObject HuUCorrect10;

	//===========SalingPusaCorrect
	public GameObject SalingPusaCorrect1;
	public GameObject SalingPusaCorrect2;
	public GameObject SalingPusaCorrect3;
	public GameObject SalingPusaCorrect4;
	public GameObject SalingPusaCorrect5;
	public GameObject SalingPusaCorrect6;
	public GameObject SalingPusaCorrect7;
	public GameObject SalingPusaCorrect8;
	public GameObject SalingPusaCorrect9;
	public GameObject SalingPusaCorrect10;
	
	//===========AngSweetCorrect
	public GameObject AngSweetCorrect1;
	public GameObject AngSweetCorrect2;
	public GameObject AngSweetCorrect3;
	public GameObject AngSweetCorrect4;
	public GameObject AngSweetCorrect5;
	public GameObject AngSweetCorrect6;
	public GameObject AngSweetCorrect7;
	public GameObject AngSweetCorrect8;
	public GameObject AngSweetCorrect9;
	public GameObject AngSweetCorrect10;

	//===========FiestaCorrect
	public GameObject FiestaCorrect1;
	/// <summary>
	/// The Fiesta block takes the eighth slot, matching CheckFinishedRndFiesta in the call
	/// sequence. It sits where the button groups place PnoySlang.
	/// </summary>
	public GameObject FiestaCorrect2;
	public GameObject FiestaCorrect3;
	public GameObject FiestaCorrect4;
	public GameObject FiestaCorrect5;
	public GameObject FiestaCorrect6;
	public GameObject FiestaCorrect7;
	public GameObject FiestaCorrect8;
	public GameObject FiestaCorrect9;
	public GameObject FiestaCorrect10;

	//===========UsoYanCorrect
	public GameObject UsoYanCorrect1;
	public GameObject UsoYanCorrect2;
	public GameObject UsoYanCorrect3;
	public GameObject UsoYanCorrect4;
	public GameObject UsoYanCorrect5;
	public GameObject UsoYanCorrect6;
	public GameObject UsoYanCorrect7;
	public GameObject UsoYanCorrect8;
	public GameObject UsoYanCorrect9;
	public GameObject UsoYanCorrect10;

	//===========PaskoNaCorrect
	public GameObject PaskoNaCorrect1;
	public GameObject PaskoNaCorrect2;
	public GameObject PaskoNaCorrect3;
	public GameObject PaskoNaCorrect4;
	public GameObject PaskoNaCorrect5;
	public GameObject PaskoNaCorrect6;
	public GameObject PaskoNaCorrect7;
	public GameObject PaskoNaCorrect8;
	public GameObject PaskoNaCorrect9;
	public GameObject PaskoNaCorrect10;

	//===========PinoyFolkloreCorrect
	public GameObject PinoyFolkloreCorrect1;
	public GameObject PinoyFolkloreCorrect2;
	public GameObject PinoyFolkloreCorrect3;
	public GameObject PinoyFolkloreCorrect4;
	public GameObject PinoyFolkloreCorrect5;
	public GameObject PinoyFolkloreCorrect6;
	public GameObject PinoyFolkloreCorrect7;
	public GameObject PinoyFolkloreCorrect8;
	public GameObject PinoyFolkloreCorrect9;
	public GameObject PinoyFolkloreCorrect10;

	//===========KasabihanCorrect
	public GameObject KasabihanCorrect1;
	public GameObject KasabihanCorrect2;
	public GameObject KasabihanCorrect3;
	public GameObject KasabihanCorrect4;
	public GameObject KasabihanCorrect5;
	public GameObject KasabihanCorrect6;
	public GameObject KasabihanCorrect7;
	public GameObject KasabihanCorrect8;
	public GameObject KasabihanCorrect9;
	public GameObject KasabihanCorrect10;

	//===========LakwatseraCorrect
	public GameObject LakwatseraCorrect1;
	public GameObject LakwatseraCorrect2;
	public GameObject LakwatseraCorrect3;
	public GameObject LakwatseraCorrect4;
	public GameObject LakwatseraCorrect5;
	public GameObject LakwatseraCorrect6;
	public GameObject LakwatseraCorrect7;
	public GameObject LakwatseraCorrect8;
	public GameObject LakwatseraCorrect9;
	public GameObject LakwatseraCorrect10;

	//===========LabanangSportsCorrect
	public GameObject LabanangSportsCorrect1;
	public GameObject LabanangSportsCorrect2;
	public GameObject LabanangSportsCorrect3;
	public GameObject LabanangSportsCorrect4;
	public GameObject LabanangSportsCorrect5;
	public GameObject LabanangSportsCorrect6;
	public GameObject LabanangSportsCorrect7;
	public GameObject LabanangSportsCorrect8;
	public GameObject LabanangSportsCorrect9;
	public GameObject LabanangSportsCorrect10;

	//===========PnoyShowbizCorrect
	public GameObject PnoyShowbizCorrect1;
	public GameObject PnoyShowbizCorrect2;
	public GameObject PnoyShowbizCorrect3;
	public GameObject PnoyShowbizCorrect4;
	public GameObject PnoyShowbizCorrect5;
	public GameObject PnoyShowbizCorrect6;
	public GameObject PnoyShowbizCorrect7;
	public GameObject PnoyShowbizCorrect8;
	public GameObject PnoyShowbizCorrect9;
	public GameObject PnoyShowbizCorrect10;

	//===========BugtongChampCorrect
	public GameObject BugtongChampCorrect1;
	public GameObject BugtongChampCorrect2;
	public GameObject BugtongChampCorrect3;
	public GameObject BugtongChampCorrect4;
	public GameObject BugtongChampCorrect5;
	public GameObject BugtongChampCorrect6;
	public GameObject BugtongChampCorrect7;
	public GameObject BugtongChampCorrect8;
	public GameObject BugtongChampCorrect9;
	public GameObject BugtongChampCorrect10;

	//===========KasaysayanCorrect
	public GameObject KasaysayanCorrect1;
	public GameObject KasaysayanCorrect2;
	public GameObject KasaysayanCorrect3;
	public GameObject KasaysayanCorrect4;
	public GameObject KasaysayanCorrect5;
	public GameObject KasaysayanCorrect6;
	public GameObject KasaysayanCorrect7;
	public GameObject KasaysayanCorrect8;
	public GameObject KasaysayanCorrect9;
	public GameObject KasaysayanCorrect10;

	//===========MadeInDaPHhilCorrect
	public GameObject MadeInDaPHhilCorrect1;
	public GameObject MadeInDaPHhilCorrect2;
	public GameObject MadeInDaPHhilCorrect3;
	public GameObject MadeInDaPHhilCorrect4;
	public GameObject MadeInDaPHhilCorrect5;
	public GameObject MadeInDaPHhilCorrect6;
	public GameObject MadeInDaPHhilCorrect7;
	public GameObject MadeInDaPHhilCorrect8;
	public GameObject MadeInDaPHhilCorrect9;
	public GameObject MadeInDaPHhilCorrect10;

	//===========DeNumeroCorrect
	public GameObject DeNumeroCorrect1;
	public GameObject DeNumeroCorrect2;
	public GameObject DeNumeroCorrect3;
	public GameObject DeNumeroCorrect4;
	public GameObject DeNumeroCorrect5;
	public GameObject DeNumeroCorrect6;
	public GameObject DeNumeroCorrect7;
	public GameObject DeNumeroCorrect8;
	public GameObject DeNumeroCorrect9;
	public GameObject DeNumeroCorrect10;

	//===========BerdeCorrect
	public GameObject BerdeCorrect1;
	public GameObject BerdeCorrect2;
	public GameObject BerdeCorrect3;
	public GameObject BerdeCorrect4;
	public GameObject BerdeCorrect5;
	public GameObject BerdeCorrect6;
	public GameObject BerdeCorrect7;
	public GameObject BerdeCorrect8;
	public GameObject BerdeCorrect9;
	public GameObject BerdeCorrect10;


	//===========================

	public static string RndFinished;
	/// <summary>
	/// From here the references come in threes per category, matching the three button copies.
	/// PinoyKaNga and Chibugan use Trophy objects, HayupKa uses Unlock objects and Mathematics uses
	/// a Status object. The remaining sixteen categories each pair a Status object with a Txt
	/// object per copy.
	/// </summary>
	public GameObject TrophyPinoyKaNga;
	public GameObject TrophyPinoyKaNga2;
	public GameObject TrophyPinoyKaNga3;
	public GameObject TrophyChibugan;
	public GameObject TrophyChibugan2;
	public GameObject TrophyChibugan3;

	/// <summary>
	/// HayupKa, the third category, has its own three Unlock references instead of Trophy or Status
	/// objects.
	/// </summary>
	public GameObject UnlockHayupKa;
	public GameObject UnlockHayupKa2;
	public GameObject UnlockHayupKa3;

	/// <summary>
	/// Mathematics has only Status objects and no Txt partner, unlike the categories that follow.
	/// </summary>
	public GameObject MathematicsStatus;
	public GameObject MathematicsStatus2;
	public GameObject MathematicsStatus3;

	/// <summary>
	/// Starting with huU, each copy is a Status and Txt pair. The pairs are in the same order as
	/// the button groups, so copy 2 of a category lines up with its Button2 and Icon2.
	/// </summary>
	public GameObject huUStatus;
	public GameObject huUTxt;
	public GameObject huUStatus2;
	public GameObject huUTxt2;
	public GameObject huUStatus3;
	public GameObject huUTxt3;

	public GameObject salingPusaStatus;
	public GameObject salingPusaTxt;
	public GameObject salingPusaStatus2;
	public GameObject salingPusaTxt2;
	public GameObject salingPusaStatus3;
	public GameObject salingPusaTxt3;

	public GameObject AngSweetStatus;
	public GameObject AngSweetTxt;
	public GameObject AngSweetStatus2;
	public GameObject AngSweetTxt2;
	public GameObject AngSweetStatus3;
	public GameObject AngSweetTxt3;

	/// <summary>
	/// PinoySlang takes the eighth status slot, the same slot as the PnoySlang buttons and the
	/// Fiesta Correct set.
	/// </summary>
	public GameObject PinoySlangStatus;
	public GameObject PinoySlangTxt;
	public GameObject PinoySlangStatus2;
	public GameObject PinoySlangTxt2;
	public GameObject PinoySlangStatus3;
	public GameObject PinoySlangTxt3;
	
	public GameObject UsoYanStatus;
	public GameObject UsoYanTxt;
	public GameObject UsoYanStatus2;
	public GameObject UsoYanTxt2;
	public GameObject UsoYanStatus3;
	public GameObject UsoYanTxt3;

	public GameObject paskoNaStatus;
	public GameObject paskoNaTxt;
	public GameObject paskoNaStatus2;
	public GameObject paskoNaTxt2;
	public GameObject paskoNaStatus3;
	public GameObject paskoNaTxt3;

	public GameObject pinoyFolkloreStatus;
	public GameObject pinoyFolkloreTxt;
	public GameObject pinoyFolkloreStatus2;
	public GameObject pinoyFolkloreTxt2;
	public GameObject pinoyFolkloreStatus3;
	public GameObject pinoyFolkloreTxt3;

	public GameObject kasabihanStatus;
	public GameObject kasabihanTxt;
	public GameObject kasabihanStatus2;
	public GameObject kasabihanTxt2;
	public GameObject kasabihanStatus3;
	public GameObject kasabihanTxt3;

	public GameObject lakwatsaStatus;
	public GameObject lakwatsaTxt;
	public GameObject lakwatsaStatus2;
	public GameObject lakwatsaTxt2;
	public GameObject lakwatsaStatus3;
	public GameObject lakwatsaTxt3;

	public GameObject labanangSportsStatus;
	public GameObject labanangSportsTxt;
	public GameObject labanangSportsStatus2;
	public GameObject labanangSportsTxt2;
	public GameObject labanangSportsStatus3;
	public GameObject labanangSportsTxt3;

	public GameObject pinoyShowbisStatus;
	public GameObject pinoyShowbisTxt;
	public GameObject pinoyShowbisStatus2;
	public GameObject pinoyShowbisTxt2;
	public GameObject pinoyShowbisStatus3;
	public GameObject pinoyShowbisTxt3;

	public GameObject bugtongChampStatus;
	public GameObject bugtongChampTxt;
	public GameObject bugtongChampStatus2;
	public GameObject bugtongChampTxt2;
	public GameObject bugtongChampStatus3;
	public GameObject bugtongChampTxt3;

	public GameObject KasaysayanStatus;
	public GameObject KasaysayanTxt;
	public GameObject KasaysayanStatus2;
	public GameObject KasaysayanTxt2;
	public GameObject KasaysayanStatus3;
	public GameObject KasaysayanTxt3;

	public GameObject MadeInDaStatus;
	public GameObject MadeInDaTxt;
	public GameObject MadeInDaStatus2;
	public GameObject MadeInDaTxt2;
	public GameObject MadeInDaStatus3;
	public GameObject MadeInDaTxt3;

	public GameObject DenumeroStatus;
	public GameObject DenumeroTxt;
	public GameObject DenumeroStatus2;
	public GameObject DenumeroTxt2;
	public GameObject DenumeroStatus3;
	public GameObject DenumeroTxt3;

	/// <summary>
	/// Berde is the twentieth and last category here, matching the last CheckFinishedRnd call.
	/// </summary>
	public GameObject BerdeStatus;
	public GameObject BerdeTxt;
	public GameObject BerdeStatus2;
	public GameObject BerdeTxt2;
	public GameObject BerdeStatus3;
	public GameObject BerdeTxt3;

	// Use this for initialization
	void Start () {

		// The value is stored with SetString, so any code reading pp_CurrentRound must read it as
		// a string. PlayerPrefs keeps a value saved this way under the string type, separate from
		// int values. The write replaces whatever value the key held, and it happens on every
		// Start.
		PlayerPrefs.SetString("pp_CurrentRound", "0");

		// The disabling call runs before both enable checks. Whatever Cat2 and Cat3 set therefore
		// stays in place, because the disabling call does not run again later in this sequence.
		DisableCategoriesGroup2AND3 ();
		// Cat2 is checked before Cat3. Reordering these two lines changes which check sees the
		// other's result, if either one reads state the other sets.
		CheckIfCat2CanBeEnable ();
		CheckIfCat3CanBeEnable ();

		// The twenty per-category checks run only after the group step, so each one starts from
		// the enablement the group step left. The calls follow the same category order as the
		// field groups above.
		CheckFinishedRndPinoyKaNga ();
		CheckFinishedRndChibugan ();
		CheckFinishedRndHayupKa ();
		CheckFinishedRndMatiks ();
		CheckFinishedRndHuU ();
		CheckFinishedRndSalingPusa ();
		CheckFinishedRndAngSweet ();
		// Fiesta holds the eighth slot in this sequence, where the button fields hold PnoySlang
		// and the status fields hold PinoySlang.
		CheckFinishedRndFiesta ();
		CheckFinishedRndUsoYan ();
		CheckFinishedRndPaskoNa ();
		CheckFinishedRndPnoyFolkLore();
		CheckFinishedRndKasabihan();
		CheckFinishedRndLakwatsera();
		// The method name spells LananangSports, while the matching fields use labanangSports. Any
		// call added or renamed must use the method's spelling as it stands.
		CheckFinishedRndLananangSports();
		CheckFinishedRndPnoyShowbiz();
		CheckFinishedRndBugtongChamp();
		CheckFinishedRndKasaysayan();
		CheckFinishedRndMadeInThePhil();
		CheckFinishedRndDeNumero();
		// Berde runs last. Nothing later in Start can overwrite what it sets.
		CheckFinishedRndBerde();
	}
	
	/// <summary>
	/// Runs the same sequence as Start, and it is public, so a UI event or another component can
	/// re-run the refresh at any time. Each call also writes "0" to pp_CurrentRound again. A caller
	/// in the middle of a round would therefore clear that stored value.
	/// </summary>
	public void CheckAllCategories () {

		// As in Start, this overwrites pp_CurrentRound with "0" before any category check runs.
		// The checks that follow therefore see the reset value, not the previous one.
		PlayerPrefs.SetString("pp_CurrentRound", "0");

		// This body repeats Start step for step. A change to the order or to the set of calls must
		// be made in both places, or the first load and later refreshes will show different
		// category states.
		DisableCategoriesGroup2AND3 ();
		CheckIfCat2CanBeEnable ();
		CheckIfCat3CanBeEnable ();

		// These calls follow the same twenty-category order as in Start. They run after the group
		// step, so the enablement from Cat2 and Cat3 is already applied when each category is
		// checked.
		CheckFinishedRndPinoyKaNga ();
		CheckFinishedRndChibugan ();
		CheckFinishedRndHayupKa ();
		CheckFinishedRndMatiks ();
		CheckFinishedRndHuU ();
		CheckFinishedRndSalingPusa ();
		CheckFinishedRndAngSweet ();
		CheckFinishedRndFiesta ();
		CheckFinishedRndUsoYan ();
		CheckFinishedRndPaskoNa ();
		CheckFinishedRndPnoyFolkLore();
		CheckFinishedRndKasabihan();
		CheckFinishedRndLakwatsera();
		CheckFinishedRndLananangSports();
		CheckFinishedRndPnoyShowbiz();
		CheckFinishedRndBugtongChamp();
		CheckFinishedRndKasaysayan();
		CheckFinishedRndMadeInThePhil();
		CheckFinishedRndDeNumero();
		// Berde is again the last check. When CheckAllCategories returns, every category has been
		// re-evaluated once, and pp_CurrentRound holds "0".
		CheckFinishedRndBerde();
	}
	
	// Update is called once per frame
	void Update () {
	}
}
