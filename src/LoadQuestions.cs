/*
 * Sets up one quiz screen and shows one multiple-choice question at a time from an XML text asset.
 * Start reads the category number saved in PlayerPrefs to pick a background sprite and the current
 * round. It then loads the XML named by the static strXMLFile and calls readXml. readXml picks a
 * question ID, either one saved by the skip booster or a fresh random ID from the round's block of
 * ten, then parses every question and hands the matching one to displayQADetails. That method puts
 * the correct answer on button A, B or C at random and publishes the answer letter, clue and ID
 * through static fields that other scripts can read.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml;
using System.Collections.Generic;
using System.Text;

public class LoadQuestions : MonoBehaviour {
	public Text QuestionTxt;
	public Text OptionATxt;
	public Text OptionBTxt;
	public Text OptionCTxt;

	public Text QuestionCoins;
	public Text PiggyCoins;

	public Text CategoryTitle;

	/// <summary>
	/// Letter, A, B or C, of the button that holds the correct answer for the question on screen;
	/// set by displayQADetails. Being static, it can be read without a reference to this component.
	/// </summary>
	public static string strAnswer;
	/// <summary>
	/// Clue1 text of the question currently displayed.
	/// </summary>
	public static string strClue;
	/// <summary>
	/// qid of the question currently displayed.
	/// </summary>
	public static int intQID;

	/// <summary>
	/// Resources path of the question XML, without extension. It must be set before Start runs,
	/// because Start copies it into fileName and loads it at once.
	/// </summary>
	public static string strXMLFile;
	/// <summary>
	/// Text that Start copies into CategoryTitle.
	/// </summary>
	public static string strCategoryTitle;

	/// <summary>
	/// Object whose Image component receives the category background sprite in Start; unloadBG
	/// releases that sprite.
	/// </summary>
	public GameObject bgGameplay;


	private XmlDocument xmlQuestions;
	/// <summary>
	/// Every parsed question. Each readXml call appends the whole file again, so the list grows by
	/// the file's question count for every question shown.
	/// </summary>
	private List<Question> Questions;
	

	private TextAsset textXml;

	private string fileName;
	private string strRandomQuestionCoins;

	/// <summary>
	/// ID of the question to show. readXml sets it before scanning; when no branch sets it, it
	/// keeps its last value, which is 0 at first.
	/// </summary>
	private int randomQID;
	/// <summary>
	/// One more than the number of IDs NewNumber has drawn, so it starts at 1; once it reaches 11,
	/// NewNumber stops drawing.
	/// </summary>
	private int ctrQA = 1;
	/// <summary>
	/// Round index read from PlayerPrefs in Start. readXml maps rounds 0 to 9 onto ID blocks 1-10
	/// through 91-100.
	/// </summary>
	private int CurrentRound;
	/// <summary>
	/// IDs that NewNumber has already returned, so none repeats during this component's life.
	/// </summary>
	private List<int> Randnumbers = new List<int>();


	/// <summary>
	/// One question parsed from a Questions element. readXml never assigns Clue2, so it stays null.
	/// </summary>
	struct Question {
		public int qid;
		public string questioned;
		public string CorrectAnswer;
		public string WrongAsnwer1;     
		public string WrongAsnwer2;
		public string Clue1;
		public string Clue2;
		public string Answered;
	}


	/// <summary>
	/// Empties the question and option labels before Start fills them, so no placeholder text
	/// shows. Questions is created here, before readXml adds to it.
	/// </summary>
	void Awake() {
		Questions = new List<Question>();
		QuestionTxt.text = string.Empty;
		OptionATxt.text = string.Empty;
		OptionBTxt.text = string.Empty;
		OptionCTxt.text = string.Empty;
	}

	// Use this for initialization
	void Start () {	

		Debug.Log ("NASA GAMELPLAY.." + PlayerPrefs.GetString("pp_EventLogs"));
		

		CategoryTitle.text = strCategoryTitle;
		
		fileName = strXMLFile;
		PiggyCoins.text = "0";
		// The category number saved in PlayerPrefs chooses both the background sprite and the
		// PlayerPrefs key that holds the current round. Cases 21 to 40 and 41 to 60 repeat cases 1
		// to 20 exactly, so 23 and 43 both behave as 3. Any other value, including the 0 returned
		// when the key is missing, leaves the scene's sprite in place and CurrentRound at 0.
		switch (PlayerPrefs.GetInt("pp_categoryDetect")) {
		case 1:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PnoyKaNgaRnd");
			break;
		case 2:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_ChibuganTime_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_ChibuganRnd");
			break;
		case 3:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_HayupKa_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_HayupKaRnd");
			break;
		case 4:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_BugtongChamp_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_MatmatiksRnd");
			break;
		case 5:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_KasabihanBlues_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_HUuRnd");
			break;
		case 6:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_Lakwatsera_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_SalangPusaRnd");
			break;
		case 7:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_LabanangIsports_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_AngSweetRnd");
			break;	
		case 8:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_FiestaOpisyal_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_FiestaRnd");
			break;	
		case 9:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_Matimatiks_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_UsoYanRnd");
			break;	
		case 10:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_TaoTones_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PaskoNaRnd");
			break;
		case 11:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PnoyFolkLore");
			break;
		case 12:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_ChibuganTime_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_Kasabihan");
			break;
		case 13:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_HayupKa_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_Lakwatsera");
			break;
		case 14:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_LabanangIsports_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_LabanangSports");
			break;
		case 15:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_FiestaOpisyal_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PnoyShowbiz");
			break;
		case 16:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_Matimatiks_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_BugtongChamp");
			break;
		case 17:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_FiestaOpisyal_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_Kasaysayan");
			break;
		case 18:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_MadeInThePhil");
			break;
		case 19:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_HayupKa_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_DeNumero");
			break;
		case 20:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_BerdengBerde");
			break;
		case 21:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PnoyKaNgaRnd");
			break;
		case 22:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_ChibuganTime_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_ChibuganRnd");
			break;
		case 23:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_HayupKa_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_HayupKaRnd");
			break;
		case 24:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_BugtongChamp_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_MatmatiksRnd");
			break;
		case 25:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_KasabihanBlues_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_HUuRnd");
			break;
		case 26:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_Lakwatsera_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_SalangPusaRnd");
			break;
		case 27:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_LabanangIsports_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_AngSweetRnd");
			break;	
		case 28:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_FiestaOpisyal_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_FiestaRnd");
			break;	
		case 29:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_Matimatiks_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_UsoYanRnd");
			break;	
		case 30:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_TaoTones_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PaskoNaRnd");
			break;
		case 31:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PnoyFolkLore");
			break;
		case 32:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_ChibuganTime_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_Kasabihan");
			break;
		case 33:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_HayupKa_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_Lakwatsera");
			break;
		case 34:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_LabanangIsports_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_LabanangSports");
			break;
		case 35:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_FiestaOpisyal_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PnoyShowbiz");
			break;
		case 36:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_Matimatiks_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_BugtongChamp");
			break;
		case 37:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_FiestaOpisyal_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_Kasaysayan");
			break;
		case 38:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_MadeInThePhil");
			break;
		case 39:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_HayupKa_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_DeNumero");
			break;
		case 40:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_BerdengBerde");
			break;
		case 41:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PnoyKaNgaRnd");
			break;
		case 42:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_ChibuganTime_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_ChibuganRnd");
			break;
		case 43:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_HayupKa_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_HayupKaRnd");
			break;
		case 44:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_BugtongChamp_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_MatmatiksRnd");
			break;
		case 45:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_KasabihanBlues_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_HUuRnd");
			break;
		case 46:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_Lakwatsera_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_SalangPusaRnd");
			break;
		case 47:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_LabanangIsports_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_AngSweetRnd");
			break;	
		case 48:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_FiestaOpisyal_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_FiestaRnd");
			break;	
		case 49:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_Matimatiks_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_UsoYanRnd");
			break;	
		case 50:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_TaoTones_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PaskoNaRnd");
			break;
		case 51:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PnoyFolkLore");
			break;
		case 52:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_ChibuganTime_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_Kasabihan");
			break;
		case 53:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_HayupKa_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_Lakwatsera");
			break;
		case 54:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_LabanangIsports_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_LabanangSports");
			break;
		case 55:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_FiestaOpisyal_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_PnoyShowbiz");
			break;
		case 56:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_Matimatiks_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_BugtongChamp");
			break;
		case 57:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_FiestaOpisyal_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_Kasaysayan");
			break;
		case 58:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_MadeInThePhil");
			break;
		case 59:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_HayupKa_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_DeNumero");
			break;
		case 60:
			bgGameplay.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite> ("BG/BG_PinoyKaNga_sprites");
			CurrentRound = PlayerPrefs.GetInt("pp_BerdengBerde");
			break;
		default:
			break;
		}
		
		// Order matters: readXml scans xmlQuestions, which exists only after loadXMLFromAssest
		// runs, and it needs CurrentRound from the switch above.
		loadXMLFromAssest();
		readXml ();

	}

	/// <summary>
	/// Releases the background sprite that Start loaded, through Resources.UnloadAsset.
	/// </summary>
	public void unloadBG() {
		Resources.UnloadAsset (bgGameplay.gameObject.GetComponent<Image>().sprite);
		Debug.Log ("REMOVED: " + bgGameplay.gameObject.GetComponent<Image>().sprite);
	}

	/// <summary>
	/// Loads fileName as a TextAsset from a Resources folder and parses it. If no such asset
	/// exists, the cast yields null and reading text throws a NullReferenceException; malformed XML
	/// makes LoadXml throw an XmlException.
	/// </summary>
	void loadXMLFromAssest()
	{
		textXml = Resources.Load (fileName) as TextAsset;      
		xmlQuestions = new XmlDocument();
		xmlQuestions.LoadXml(textXml.text);
	}

	/// <summary>
	/// Chooses randomQID, then walks every Questions element under the QuestionList root, adds each
	/// to Questions and displays the one whose qid matches. It is public, so it can be called again
	/// for each new question; every call reparses the whole document. If no qid matches, the labels
	/// keep the previous question's text.
	/// </summary>
	public void readXml () {

		// While the skip booster is on, skipCtr counts down from 3. A call with skipCtr 3 loads
		// SkipQA3 and leaves 2, the next loads SkipQA2, then SkipQA1, so the saved IDs are
		// replayed in reverse order.
		if (boosters.skipBoosterIsOn == 1) { //INITIALIZE BOOSTER "SKIP" WERE THE ITERATION OF THE QUESTIONS 1-3 ARE USED ONLY
			switch (boosters.skipCtr) {
			case 1:	//1st Booster "SKIP"
				randomQID = boosters.SkipQA1;
				boosters.skipCtr--;
				Debug.Log ("ToLoad SKIP1 QID: " + randomQID);
				break;
			case 2:	//2nd Booster "SKIP"
				randomQID = boosters.SkipQA2;
				boosters.skipCtr--;
				Debug.Log ("ToLoad SKIP2 QID: " + randomQID);
				break;
			case 3:	//3rd Booster "SKIP"
				randomQID = boosters.SkipQA3;
				boosters.skipCtr--;
				Debug.Log ("ToLoad SKIP3 QID: " + randomQID);
				break;
			// Once skipCtr is outside 1 to 3, the booster is switched off. randomQID is left as it
			// was on this call, so the scan below matches the last ID again.
			default:
				boosters.skipBoosterIsOn = 0;
				break;
			}
		} else { //CUSTOM ROUND LEVELS ARE INITIALIZE HERE...

			// Returns before any parsing once ValidationAnswer.AnswerCounter is 10, so no further
			// question is drawn or shown.
			if (ValidateAnswer.AnswerCounter == 10) { //KAILANGAN TO PARA MATAPOS AGAD YUNG GAME.. minsan lumalampas sa pagbilang ung game...
				return;
			}
			// Each round owns a block of ten IDs: round r calls NewNumber(10r+1, 10r+11), and the
			// upper bound is exclusive, so round 2 gets 21 to 30. A round outside 0 to 9 leaves
			// randomQID unchanged.
			switch (CurrentRound) {
			case 0:
				randomQID = NewNumber (1, 11);
				break;
			case 1:
				randomQID = NewNumber (11, 21);
				break;
			case 2:
				randomQID = NewNumber (21, 31);
				break;
			case 3:
				randomQID = NewNumber (31, 41);
				break;
			case 4:
				randomQID = NewNumber (41, 51);
				break;
			case 5:
				randomQID = NewNumber (51, 61);
				break;
			case 6:
				randomQID = NewNumber (61, 71);
				break;
			case 7:
				randomQID = NewNumber (71, 81);
				break;
			case 8:
				randomQID = NewNumber (81, 91);
				break;
			case 9:
				randomQID = NewNumber (91, 101);
				break;	
			}
		}
	// NAKAKALUNGKOT PERO ALLOCATION LANG TALAGA TO... LIMITED YUNG TIME KO...
			foreach (XmlElement node in xmlQuestions.SelectNodes("QuestionList/Questions")) {
				Question tempQuestion;
				tempQuestion = new Question();
					// int.Parse throws if the qid attribute is missing or not a number.
					// SelectSingleNode returns null for a missing child, so InnerText then throws.
					// Every Questions element must therefore carry all of these children.
					tempQuestion.qid = int.Parse(node.GetAttribute("qid"));
					tempQuestion.questioned = node.SelectSingleNode("Question").InnerText;
					tempQuestion.CorrectAnswer = node.SelectSingleNode("CorrectAnswer").InnerText;
					tempQuestion.WrongAsnwer1 = node.SelectSingleNode("WrongAnswer1").InnerText;
					tempQuestion.WrongAsnwer2 = node.SelectSingleNode("WrongAnswer2").InnerText;
					tempQuestion.Clue1 = node.SelectSingleNode("Clue1").InnerText;
					tempQuestion.Answered = node.SelectSingleNode("Answered").InnerText;
					Questions.Add(tempQuestion);
					// If several elements share the chosen qid, each one is displayed in turn with
					// a fresh answer shuffle, and the last one stays on screen.
					if (tempQuestion.qid == randomQID) {
						displayQADetails (tempQuestion);
					}
			}
	}

	/// <summary>
	/// Publishes the clue and ID through the static fields, fills the question label and the three
	/// option labels, then sets the coin label.
	/// </summary>
	private void displayQADetails(Question tempQuestions){
		// Random.Range with int arguments excludes the maximum, so this is 1, 2 or 3 with equal
		// chance and picks the slot for the correct answer. The two wrong answers fill the other
		// slots in their file order; for example, 2 gives A = WrongAnswer1, B = correct, C =
		// WrongAnswer2 and strAnswer "B".
		int RandomGenerator = UnityEngine.Random.Range(1, 4);

		strClue =  tempQuestions.Clue1;
		intQID =  tempQuestions.qid;
		if (RandomGenerator == 1) { //NAKALAGAY DITO YUNG CORRECT ANSWER PERO LUMABAS SYA SA BUTTON A, B or C RANDOMLY..
			QuestionTxt.text =  tempQuestions.questioned;
			OptionATxt.text = tempQuestions.CorrectAnswer;
			OptionBTxt.text = tempQuestions.WrongAsnwer1;
			OptionCTxt.text = tempQuestions.WrongAsnwer2;
			strAnswer = "A";
		}
		if (RandomGenerator == 2) { //NAKALAGAY DITO YUNG CORRECT ANSWER PERO LUMABAS SYA SA BUTTON A, B or C RANDOMLY..
			QuestionTxt.text =  tempQuestions.questioned;
			OptionATxt.text = tempQuestions.WrongAsnwer1;
			OptionBTxt.text = tempQuestions.CorrectAnswer;
			OptionCTxt.text = tempQuestions.WrongAsnwer2;
			strAnswer = "B";
		}
		if (RandomGenerator == 3) { //NAKALAGAY DITO YUNG CORRECT ANSWER PERO LUMABAS SYA SA BUTTON A, B or C RANDOMLY..
			QuestionTxt.text =  tempQuestions.questioned;
			OptionATxt.text = tempQuestions.WrongAsnwer1;
			OptionBTxt.text = tempQuestions.WrongAsnwer2;
			OptionCTxt.text = tempQuestions.CorrectAnswer;
			strAnswer = "C";
		}

		GenerateQuestionPoints ();

	}
	
	// GENERTE USUAL POINTS PER CATEGORIES OR ROUNDS...
	void GenerateQuestionPoints() {
			// Every question is worth a fixed 10 coins, whatever the category or round.
			QuestionCoins.text = "10";
	}

	//NEW NUMBER GENERATOR FUNCTION
	public int NewNumber(int Rndstart, int RndEnd) {
		// Returns an ID in [Rndstart, RndEnd) that has not been returned before, retrying random
		// draws until an unused one comes up; 0 marks "no value yet". The range must still hold an
		// unused value, or the loop never ends. Each round's block of ten fits, because ctrQA
		// reaches 11 after ten draws.
		int rndNum = 0;
		// After ten draws, ctrQA is 11 and every later call returns 10 without drawing, whatever
		// the range; nothing is added to Randnumbers then.
		if (ctrQA == 11) { //10 TIMES ANG LOOP DAPAT... KASI SA LAHAT NG ROUND, 10 LANG ANG LOAD NYA NG QUESTIONS.
			int tempQID = 10;
			return tempQID; //PAG NAGELEVEN, YUNG 10 BALIK YUNG ITUTURING
		}
		while (rndNum == 0) { //WALANG DAPAT NA ZERO
				rndNum = UnityEngine.Random.Range(Rndstart, RndEnd); //BATAY SA ROUNDS OR PARAMETER, MAGBABALIK YUNG NEW ID INSTANTIATE NG QUESLIST TEMP
				// Example: with NewNumber(1, 11) after 3 and 7 were drawn, a draw of 7 resets
				// rndNum to 0 and loops; a draw of 5 is stored, ctrQA goes up and 5 is returned.
				if (!Randnumbers.Contains(rndNum)) { //BUT KUNG HINDE MAG CONTAINS SYA LIST, WALA DAPAT MARETURN QUESTIONS NA NARETURN NA.
					Randnumbers.Add(rndNum); //ADD THEN RETURN NEW NUMBER
					ctrQA = ctrQA + 1; //INCREMENT COUNTER KUNG EHEM ANG NUMBER WAS ADDDED.
				} else { //ELSE KUNG ANG NEWLINE NACONTAIN NA IN TEMP, RETURN ZERO AGAIN AT HECK THE WHILE LOOP AGAIN...
					rndNum = 0;
				}
		}
		return rndNum; //THEN RETURN THE NUMBER
	}

	void Update () {
			
	}
}
