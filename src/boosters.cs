/*
 * Runs the four in-game boosters of a three-option quiz: extra time (1), remove a wrong option
 * (2), show a clue (3) and skip the question (4). Each booster's remaining count is stored as a
 * string in PlayerPrefs and mirrored into a Text label. Each use method refuses when its label
 * reads "0", changes the question UI through the shared statics on LoadQuestions, then calls
 * DeductBoosterCount to lower both label and PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class boosters : MonoBehaviour {

    public GameObject CoverPanel;
    public GameObject OptionA;
    public GameObject OptionB;
    public GameObject OptionC;
    public GameObject Clue;
    public Text ClueTxt;

    public GameObject btnA;
    public GameObject btnB;
    public GameObject btnC;

    //Store
    public GameObject StorePanel;
    public Text txtBooster1;
    public Text txtBooster2;
    public Text txtBooster3;
    public Text txtBooster4;
    public Transform DisableBooster1;
    public Transform DisableBooster2;
    public Transform DisableBooster3;
    public Transform DisableBooster4;

    //Booster options
    public static int SkipQA1;
    public static int SkipQA2;
    public static int SkipQA3;
    /// <summary>
    /// Skip gate: 0 lets SkipBooster run and it then sets 1; here only Start puts it back to 0, so
    /// the skip works once per Start.
    /// </summary>
    public static int skipCtr;
    public static int skipBoosterIsOn;

    public StoreScript callStoreBooster;
    public ParseDefinitions callParseScript;
    public LoadPrefabs callOnLoadPrefabs;
    public LoadQuestions _LoadQuestionsScripts;

    void Start()
    {
        skipCtr = 0;
        txtBooster1.text = PlayerPrefs.GetString("pp_Boosters1Left");
        txtBooster2.text = PlayerPrefs.GetString("pp_Boosters2Left");
        txtBooster3.text = PlayerPrefs.GetString("pp_Boosters3Left");
        txtBooster4.text = PlayerPrefs.GetString("pp_Boosters4Left");
    }

    /// <summary>
    /// Re-reading PlayerPrefs every frame shows counts changed elsewhere, such as by a store
    /// purchase, with no refresh call.
    /// </summary>
    void Update()
    {
        txtBooster1.text = PlayerPrefs.GetString("pp_Boosters1Left");
        txtBooster2.text = PlayerPrefs.GetString("pp_Boosters2Left");
        txtBooster3.text = PlayerPrefs.GetString("pp_Boosters3Left");
        txtBooster4.text = PlayerPrefs.GetString("pp_Boosters4Left");
    }

    public void SkipBooster()
    {
        // The guard trusts the label text, which Update keeps in step with PlayerPrefs.
        if (txtBooster4.text == "0")
        {
            return; 
        }

        Debug.Log("SkipCtr is =:" + skipCtr);

        if (skipCtr == 0)
        {
            skipCtr = 1;
            // Records the current question id before the next one is loaded.
            SkipQA1 = LoadQuestions.intQID;
            ValidateAnswer oVal = gameObject.GetComponent<ValidateAnswer>();
            string strSelectQ = "S";
            oVal.GetButton(strSelectQ);
            DisableBooster4.GetComponent<Button>().interactable = false;

            Debug.Log("SkipID1 is...: " + SkipQA1);

            DeductBoosterCount("4");

            // The remove booster may have hidden one option, so all three are shown again before
            // the next question.
            OptionA.SetActive(true);
            btnA.SetActive(true);
            OptionB.SetActive(true);
            btnB.SetActive(true);
            OptionC.SetActive(true);
            btnC.SetActive(true);

            // readXml is called last, once the options are visible again.
            _LoadQuestionsScripts.readXml();
        }

    }

    public void CloseCoverPanel()
    {
        CoverPanel.SetActive(false);
    }

    public void ShowCoverPanel()
    {
        CoverPanel.SetActive(true);
    }

    /// <summary>
    /// Copies the current question's clue into the clue panel and raises the cover panel behind it.
    /// </summary>
    public void ShowBooster()
    {
        if (txtBooster3.text == "0")
        {
            return;
        }
        ClueTxt.text = LoadQuestions.strClue;
        Clue.SetActive(true);
        CoverPanel.SetActive(true);
        DeductBoosterCount("3");
        DisableBooster3.GetComponent<Button>().interactable = false;

    }

    public void HideObject()
    {
        Clue.SetActive(false);
    }

    public void RemoveBooster()
    {
        if (txtBooster2.text == "0")
        {
            return;
        }
        
        // Hides one wrong option per answer: A hides C, B hides A, C hides B; any other answer
        // hides nothing.
        if (LoadQuestions.strAnswer == "A")
        {
            OptionC.SetActive(false);
            btnC.SetActive(false);
        }

        if (LoadQuestions.strAnswer == "B")
        {
            OptionA.SetActive(false);
            btnA.SetActive(false);
        }

        if (LoadQuestions.strAnswer == "C")
        {
            OptionB.SetActive(false);
            btnB.SetActive(false);
        }
        // The count drops even if no option was hidden.
        DeductBoosterCount("2");
        DisableBooster2.GetComponent<Button>().interactable = false;
    }

    public void AdditionalTimeBooster()
    {
        if (txtBooster1.text == "0")
        {
            return;
        }
        // Only sets a static flag on Timer; unlike the other boosters this one leaves its button
        // enabled.
        Timer.AddOneMinute = true;
        DeductBoosterCount("1");
    }

    public void EnableOptions()
    {
        OptionA.SetActive(true);
        OptionB.SetActive(true);
        OptionC.SetActive(true);
        btnA.SetActive(true);
        btnB.SetActive(true);
        btnC.SetActive(true);
    }

    /// <summary>
    /// Parses the label, subtracts one and writes the new value to both label and PlayerPrefs, for
    /// example "3" becomes "2". int.Parse throws FormatException if the label is empty or not a
    /// number.
    /// </summary>
    public void DeductBoosterCount(string strBoosterType)
    {
        if (strBoosterType == "1")
        {
            int noBooster1 = int.Parse(txtBooster1.text);
            noBooster1 = noBooster1 - 1;
            txtBooster1.text = noBooster1.ToString();
            PlayerPrefs.SetString("pp_Boosters1Left", txtBooster1.text);
        }

        if (strBoosterType == "2")
        {
            int noBooster2 = int.Parse(txtBooster2.text);
            noBooster2 = noBooster2 - 1;
            txtBooster2.text = noBooster2.ToString();
            Debug.Log("Booster2: " + txtBooster2.text);
            PlayerPrefs.SetString("pp_Boosters2Left", txtBooster2.text);
        }

        if (strBoosterType == "3")
        {
            int noBooster3 = int.Parse(txtBooster3.text);
            noBooster3 = noBooster3 - 1;
            txtBooster3.text = noBooster3.ToString();
            PlayerPrefs.SetString("pp_Boosters3Left", txtBooster3.text);
        }

        if (strBoosterType == "4")
        {
            int noBooster4 = int.Parse(txtBooster4.text);
            noBooster4 = noBooster4 - 1;
            txtBooster4.text = noBooster4.ToString();
            PlayerPrefs.SetString("pp_Boosters4Left", txtBooster4.text);
        }
    }

    public void ShowStorePanel()
    {
        // Sets the flag before the panel opens, so the store code can tell it was opened during
        // play.
        callOnLoadPrefabs.storeIsInGamePlay = 1;
        StorePanel.SetActive(true);
        callStoreBooster.BoosterClick(1);
    }
}
