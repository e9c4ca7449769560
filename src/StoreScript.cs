/*
 * Runs an in-game store where a coin balance, kept in PlayerPrefs as a string, is spent on four
 * kinds of booster and on lives. The page methods (ArrowRight, ArrowLeft, BoosterClick and the
 * four shortcut methods) set SwipeCtr, which decides the visible page and its 1-item button. The
 * tier methods then record a quantity and a price for that page. BuyBoosterNow or
 * PerformBuyOfLives checks the balance, adds to the matching PlayerPrefs counter and writes back
 * the reduced balance. StoreMessageHolder shows the outcome and clears the booster selection, and
 * HideStore closes the message and, unless it was the NoOptions message, the whole store panel.
 */
using UnityEngine;
using UnityEngine.UI;
public class StoreScript : MonoBehaviour {
    public GameObject storePanel;
    public GameObject storePanelLife;

    public GameObject boosterPanel;
    public GameObject StoreBooster1;
    public GameObject StoreBooster2;
    public GameObject StoreBooster3;
    public GameObject StoreBooster4;
    public GameObject StoreLife;
    public GameObject btnTime1;
    public GameObject btnRemove1;
    public GameObject btnSkip1;
    public GameObject btnClue1;
    public GameObject btnLife1;
    public GameObject btn1;
    public GameObject btn2;
    public GameObject btn3;
    public GameObject btnExit;

    public GameObject btn1Life;
    public GameObject btn2Life;
    public GameObject btn3Life;

    public GameObject HideThePig;
    public GameObject TotalExitButtonOne;
    public GameObject TotalExitButtonTwo;   

    public Text UpdateLifeCtr;
    public Text PlayerCurrentCoins;
    public Text PlayerCurrentCoinsAtHomeScene;

    /// <summary>
    /// Orange highlight (full red, 0.68 green, no blue) marks the chosen button, and white resets
    /// it. Start fills both, converting Color to Color32 on assignment, so neither holds a usable
    /// colour before Start runs.
    /// </summary>
    private Color32 colorBtnHighlight;
    private Color32 colorBtnWhite;

    /// <summary>
    /// Quantity picked by PlusTwo, PlusFive or PlusSeven, where 0 means nothing is picked.
    /// BuyBoosterNow refuses at 0 with the NoOptions message. The arrows, HideStore and three of
    /// the message types set it back to 0.
    /// </summary>
    private int totalBoosterToBuy;
    /// <summary>
    /// Selection for the separate life panel, set only by PlusTwoLife, PlusFiveLife and
    /// PlusSevenLife. No method in this class resets it, so it stays in place after a purchase.
    /// </summary>
    private int totalLifeToBuy;
    /// <summary>
    /// Price in coins of the pack picked for the current page. It is only read by BuyBoosterNow,
    /// and only when totalBoosterToBuy is non-zero.
    /// </summary>
    private int boosterAmount;
    private int LifeAmount;

    public GameObject piggyBankAnim;
    private Animation animation;

    public GameObject MessageHolder;
    public Text MessageHolderText;
    public Text MessageHolderTextShadow;
    public GameObject btnOne;
    public GameObject btnTwo;
    public GameObject btnThree;

    /// <summary>
    /// Set to 1 only by the NoOptions message. HideStore then closes just the message panel, keeps
    /// the store open and puts the flag back to 0.
    /// </summary>
    public int JustHideMessagePanel;
    
    // BOOSTER STORE BASED ON ARRANGEMENT
    private int SwipeCtr = 1;
    /// <summary>
    /// Price table with one row per page and one column per tier of 1, 5 and 7 items. For example,
    /// 5 removes cost remove2 = 30000 coins, and 7 lives on page 5 cost lives3 = 50000.
    /// </summary>
    private int time1 = 1000;
    private int time2 = 30000;
    private int time3 = 50000;
    private int remove1 = 1000;
    private int remove2 = 30000;
    private int remove3 = 50000;
    private int clue1 = 1000;
    private int clue2 = 30000;
    private int clue3 = 50000;
    private int skip1 = 1000;
    private int skip2 = 30000;
    private int skip3 = 50000;
    private int lives1 = 1000;
    private int lives2 = 30000;
    private int lives3 = 50000;

    /// <summary>
    /// Raw balance string from the last Start or UpdateCurrentCoins. BuyBoosterNow subtracts the
    /// price from this cached value, so it is refreshed at the top of that method.
    /// </summary>
    private string CurrentCoins;

    public BannerAdLoad CallOnBannerAdLoad;
    public EventLogging CallOnEventLogging;


	void Start () {
        colorBtnHighlight = new Color(255f / 255f, 0.68f, 0f/255f);
        colorBtnWhite = new Color(255f / 255f, 255f / 255f, 255f / 255f);     

        // The stored value must be an integer string, or int.Parse throws and the label is never
        // set. "n0" adds group separators and no decimals, so 31000 shows as "31,000" under a
        // comma-grouping culture.
        CurrentCoins = PlayerPrefs.GetString("pp_PlayerCurrentCoins");
        int a = int.Parse(CurrentCoins);
        PlayerCurrentCoins.text = a.ToString("n0");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Steps one page forward: 1→2→3→4→5. At page 5 no branch matches, so only the colour reset and
    /// the clearing run. Clearing matters because the price was picked for the old page while
    /// BuyBoosterNow credits the counter of the new SwipeCtr.
    /// </summary>
    public void ArrowRight() 
    {
        btnTime1.GetComponent<Image>().color = colorBtnWhite;
        btnRemove1.GetComponent<Image>().color = colorBtnWhite;
        btnClue1.GetComponent<Image>().color = colorBtnWhite;
        btnSkip1.GetComponent<Image>().color = colorBtnWhite;
        btnLife1.GetComponent<Image>().color = colorBtnWhite;
        totalBoosterToBuy = 0;

        // Each branch shows exactly one of the five page objects and its one matching 1-item
        // button, and hides the other four of each.
        if (SwipeCtr == 1) {
            StoreBooster2.SetActive(true);
            StoreBooster1.SetActive(false);
            StoreBooster3.SetActive(false);
            StoreBooster4.SetActive(false);
            StoreLife.SetActive(false);

            btnTime1.SetActive(false);
            btnRemove1.SetActive(true);
            btnSkip1.SetActive(false);
            btnClue1.SetActive(false);
            btnLife1.SetActive(false);

            SwipeCtr = 2;
        } else if (SwipeCtr == 2) {
            StoreBooster3.SetActive(true);
            StoreBooster1.SetActive(false);
            StoreBooster2.SetActive(false);
            StoreBooster4.SetActive(false);
            StoreLife.SetActive(false);

            btnTime1.SetActive(false);
            btnRemove1.SetActive(false);
            btnSkip1.SetActive(false);
            btnClue1.SetActive(true);
            btnLife1.SetActive(false);

            SwipeCtr = 3;
        } else if (SwipeCtr == 3) {
            StoreBooster4.SetActive(true);
            StoreBooster1.SetActive(false);
            StoreBooster2.SetActive(false);
            StoreBooster3.SetActive(false);
            StoreLife.SetActive(false);

            btnTime1.SetActive(false);
            btnRemove1.SetActive(false);
            btnSkip1.SetActive(true);
            btnClue1.SetActive(false);
            btnLife1.SetActive(false);

            SwipeCtr = 4;
        } else if (SwipeCtr == 4) {
            StoreLife.SetActive(true);
            StoreBooster1.SetActive(false);
            StoreBooster2.SetActive(false);
            StoreBooster3.SetActive(false);
            StoreBooster4.SetActive(false);

            btnTime1.SetActive(false);
            btnRemove1.SetActive(false);
            btnSkip1.SetActive(false);
            btnClue1.SetActive(false);
            btnLife1.SetActive(true);

            SwipeCtr = 5;
        }      
    }

    /// <summary>
    /// Mirror of ArrowRight, stepping 5→4→3→2→1. At page 1 no branch matches, so the call only
    /// resets colours and clears totalBoosterToBuy.
    /// </summary>
    public void ArrowLeft() {
        btnTime1.GetComponent<Image>().color = colorBtnWhite;
        btnRemove1.GetComponent<Image>().color = colorBtnWhite;
        btnClue1.GetComponent<Image>().color = colorBtnWhite;
        btnSkip1.GetComponent<Image>().color = colorBtnWhite;
        btnLife1.GetComponent<Image>().color = colorBtnWhite;
        totalBoosterToBuy = 0;

        if (SwipeCtr == 5) {
            StoreBooster4.SetActive(true);
            StoreBooster1.SetActive(false);
            StoreBooster2.SetActive(false);
            StoreBooster3.SetActive(false);
            StoreLife.SetActive(false);

            btnTime1.SetActive(false);
            btnRemove1.SetActive(false);
            btnSkip1.SetActive(true);
            btnClue1.SetActive(false);
            btnLife1.SetActive(false);

            SwipeCtr = 4;
        } else if (SwipeCtr == 4) {
            StoreBooster3.SetActive(true);
            StoreBooster1.SetActive(false);
            StoreBooster2.SetActive(false);
            StoreBooster4.SetActive(false);
            StoreLife.SetActive(false);
            btnLife1.SetActive(false);
            btnTime1.SetActive(false);
            btnRemove1.SetActive(false);
            btnSkip1.SetActive(false);
            btnClue1.SetActive(true);
            btnLife1.SetActive(false);

            SwipeCtr = 3;
        } else if (SwipeCtr == 3) {
            StoreBooster2.SetActive(true);
            StoreBooster1.SetActive(false);
            StoreBooster3.SetActive(false);
            StoreBooster4.SetActive(false);
            StoreLife.SetActive(false);
            
            btnTime1.SetActive(false);
            btnRemove1.SetActive(true);
            btnSkip1.SetActive(false);
            btnClue1.SetActive(false);
            btnLife1.SetActive(false);

            SwipeCtr = 2;
        } else if (SwipeCtr == 2) {
            StoreBooster1.SetActive(true);
            StoreBooster2.SetActive(false);
            StoreBooster3.SetActive(false);
            StoreBooster4.SetActive(false);
            StoreLife.SetActive(false);
            btnTime1.SetActive(true);
            btnRemove1.SetActive(false);
            btnSkip1.SetActive(false);
            btnClue1.SetActive(false);
            btnLife1.SetActive(false);

            SwipeCtr = 1;
        }
    }

    /// <summary>
    /// Picks the 1-item pack for the current page and whitens the 5- and 7-item buttons. Any
    /// SwipeCtr other than 1 to 4 falls to the lives price.
    /// </summary>
    public void PlusTwo() {
        btn2.gameObject.GetComponent<Image>().color = colorBtnWhite;
        btn3.gameObject.GetComponent<Image>().color = colorBtnWhite;
        switch(SwipeCtr) {
            case 1: totalBoosterToBuy = 1; boosterAmount = time1; break;
            case 2: totalBoosterToBuy = 1; boosterAmount = remove1; break;
            case 3: totalBoosterToBuy = 1; boosterAmount = clue1; break;
            case 4: totalBoosterToBuy = 1; boosterAmount = skip1; break;
            default: totalBoosterToBuy = 1; boosterAmount = lives1; break;
        }      
    }

    /// <summary>
    /// btnNum uses the same 1 to 5 numbering as SwipeCtr. The matching 1-item button turns orange
    /// and the rest turn white, and other values leave every colour alone. Only the colour changes;
    /// the quantity and price come from PlusTwo.
    /// </summary>
    public void highlightButton(int btnNum) {
        switch (btnNum) {
            case 1:
                btnTime1.GetComponent<Image>().color = colorBtnHighlight;
                btnRemove1.GetComponent<Image>().color = colorBtnWhite;
                btnClue1.GetComponent<Image>().color = colorBtnWhite;
                btnSkip1.GetComponent<Image>().color = colorBtnWhite;
                btnLife1.GetComponent<Image>().color = colorBtnWhite;
                break;

            case 2:
                btnTime1.GetComponent<Image>().color = colorBtnWhite;
                btnRemove1.GetComponent<Image>().color = colorBtnHighlight;
                btnClue1.GetComponent<Image>().color = colorBtnWhite;
                btnSkip1.GetComponent<Image>().color = colorBtnWhite;
                btnLife1.GetComponent<Image>().color = colorBtnWhite;
                break;

            case 3:
                btnTime1.GetComponent<Image>().color = colorBtnWhite;
                btnRemove1.GetComponent<Image>().color = colorBtnWhite;
                btnClue1.GetComponent<Image>().color = colorBtnHighlight;
                btnSkip1.GetComponent<Image>().color = colorBtnWhite;
                btnLife1.GetComponent<Image>().color = colorBtnWhite;
                break;

            case 4:
                btnTime1.GetComponent<Image>().color = colorBtnWhite;
                btnRemove1.GetComponent<Image>().color = colorBtnWhite;
                btnClue1.GetComponent<Image>().color = colorBtnWhite;
                btnSkip1.GetComponent<Image>().color = colorBtnHighlight;
                btnLife1.GetComponent<Image>().color = colorBtnWhite;
                break;

            case 5:
                btnTime1.GetComponent<Image>().color = colorBtnWhite;
                btnRemove1.GetComponent<Image>().color = colorBtnWhite;
                btnClue1.GetComponent<Image>().color = colorBtnWhite;
                btnSkip1.GetComponent<Image>().color = colorBtnWhite;
                btnLife1.GetComponent<Image>().color = colorBtnHighlight;
                break;
            default:
                break;
        }
        
    }

    /// <summary>
    /// Picks the 5-item tier at the second price column. There is no default case, so if SwipeCtr
    /// is outside 1 to 5 the earlier quantity and price stay as they were.
    /// </summary>
    public void PlusFive() {
        btn1.gameObject.GetComponent<Image>().color = colorBtnWhite;
        btn2.gameObject.GetComponent<Image>().color = colorBtnHighlight;
        btn3.gameObject.GetComponent<Image>().color = colorBtnWhite;

        switch (SwipeCtr) {
            case 1: totalBoosterToBuy = 5; boosterAmount = time2; break;
            case 2: totalBoosterToBuy = 5; boosterAmount = remove2; break;
            case 3: totalBoosterToBuy = 5; boosterAmount = clue2; break;
            case 4: totalBoosterToBuy = 5; boosterAmount = skip2; break;
            case 5: totalBoosterToBuy = 5; boosterAmount = lives2; break;
        }
    }

    /// <summary>
    /// Picks the 7-item tier at the third price column. As in PlusFive, a SwipeCtr outside 1 to 5
    /// leaves the earlier selection as it was.
    /// </summary>
    public void PlusSeven() {
        btn1.gameObject.GetComponent<Image>().color = colorBtnWhite;
        btn2.gameObject.GetComponent<Image>().color = colorBtnWhite;
        btn3.gameObject.GetComponent<Image>().color = colorBtnHighlight;

        switch (SwipeCtr) {
            case 1: totalBoosterToBuy = 7; boosterAmount = time3; break;
            case 2: totalBoosterToBuy = 7; boosterAmount = remove3; break;
            case 3: totalBoosterToBuy = 7; boosterAmount = clue3; break;
            case 4: totalBoosterToBuy = 7; boosterAmount = skip3; break;
            case 5: totalBoosterToBuy = 7; boosterAmount = lives3; break;
        }
    }

    /// <summary>
    /// Example: with 31000 coins, on page 2 after PlusFive, the price is 30000 and the quantity 5.
    /// Since 31000 ≥ 30000, pp_Boosters2Left grows by 5 and the balance becomes 1000.
    /// </summary>
    public void BuyBoosterNow() {
        UpdateCurrentCoins();
        Debug.Log("Ilan ang bibilin" + totalBoosterToBuy);
        // The selection is checked before the balance, so with nothing picked the user sees
        // NoOptions even when coins are short.
        if (totalBoosterToBuy == 0) {
            StoreMessageHolder("NoOptions");
            Debug.Log("WALANG OPTIONS");
        } else {
            // The check reads the balance fresh from PlayerPrefs. The deductions below use
            // CurrentCoins, which UpdateCurrentCoins has just read from the same key, so both use
            // one value.
            int PlayerCoins = int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
            if (PlayerCoins < boosterAmount) {
                btnTime1.GetComponent<Image>().color = colorBtnWhite;
                btnRemove1.GetComponent<Image>().color = colorBtnWhite;
                btnClue1.GetComponent<Image>().color = colorBtnWhite;
                btnSkip1.GetComponent<Image>().color = colorBtnWhite;
                btnLife1.GetComponent<Image>().color = colorBtnWhite;
                StoreMessageHolder("NoCoins");
            } else {
                btnTime1.GetComponent<Image>().color = colorBtnWhite;
                btnRemove1.GetComponent<Image>().color = colorBtnWhite;
                btnClue1.GetComponent<Image>().color = colorBtnWhite;
                btnSkip1.GetComponent<Image>().color = colorBtnWhite;
                btnLife1.GetComponent<Image>().color = colorBtnWhite;
                // Each case adds totalBoosterToBuy to its own PlayerPrefs counter, which must
                // already hold an integer string. It then stores the new balance, shows the
                // success message and logs an event. Case 5 credits lives rather than a booster.
                switch (SwipeCtr) {
                    case 1:
                        int Boosters1Left = int.Parse(PlayerPrefs.GetString("pp_Boosters1Left"));
                        Boosters1Left = Boosters1Left + totalBoosterToBuy;
                        PlayerPrefs.SetString("pp_Boosters1Left", Boosters1Left.ToString());
                        int Coinz1 = int.Parse(CurrentCoins) - boosterAmount;
                        PlayerPrefs.SetString("pp_PlayerCurrentCoins", Coinz1.ToString());
                        // The label gets the unformatted stored string, such as "1000" rather than
                        // "1,000", until UpdateCurrentCoins runs again.
                        PlayerCurrentCoins.text = PlayerPrefs.GetString("pp_PlayerCurrentCoins");
                        // StoreMessageHolder resets totalBoosterToBuy here, so pressing buy again
                        // without choosing a tier shows NoOptions.
                        StoreMessageHolder("SuccessBooster");
                        CallOnEventLogging.SaveNONButtonEvents("BUY_TIME", "1");
                    break;

                    case 2:
                        int Boosters2Left = int.Parse(PlayerPrefs.GetString("pp_Boosters2Left"));
                        Boosters2Left = Boosters2Left + totalBoosterToBuy;
                        PlayerPrefs.SetString("pp_Boosters2Left", Boosters2Left.ToString());
                        int Coinz2 = int.Parse(CurrentCoins) - boosterAmount;
                        PlayerPrefs.SetString("pp_PlayerCurrentCoins", Coinz2.ToString());
                        PlayerCurrentCoins.text = PlayerPrefs.GetString("pp_PlayerCurrentCoins");
                        StoreMessageHolder("SuccessBooster");
                        CallOnEventLogging.SaveNONButtonEvents("BUY_REMOVE", "1");
                    break;

                    case 3:
                        int Boosters3Left = int.Parse(PlayerPrefs.GetString("pp_Boosters3Left"));
                        Boosters3Left = Boosters3Left + totalBoosterToBuy;
                        PlayerPrefs.SetString("pp_Boosters3Left", Boosters3Left.ToString());
                        int Coinz3 = int.Parse(CurrentCoins) - boosterAmount;
                        PlayerPrefs.SetString("pp_PlayerCurrentCoins", Coinz3.ToString());
                        PlayerCurrentCoins.text = PlayerPrefs.GetString("pp_PlayerCurrentCoins");
                        StoreMessageHolder("SuccessBooster");
                        CallOnEventLogging.SaveNONButtonEvents("BUY_CLUE", "1");
                        break;

                    case 4:
                        int Boosters4Left = int.Parse(PlayerPrefs.GetString("pp_Boosters4Left"));
                        Boosters4Left = Boosters4Left + totalBoosterToBuy;
                        PlayerPrefs.SetString("pp_Boosters4Left", Boosters4Left.ToString());
                        int Coinz4 = int.Parse(CurrentCoins) - boosterAmount;
                        PlayerPrefs.SetString("pp_PlayerCurrentCoins", Coinz4.ToString());
                        PlayerCurrentCoins.text = PlayerPrefs.GetString("pp_PlayerCurrentCoins");
                        StoreMessageHolder("SuccessBooster");
                        CallOnEventLogging.SaveNONButtonEvents("BUY_SKIP", "1");
                        break;

                    case 5:
                        int DaPlayerLife = int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentLife"));
                        DaPlayerLife = DaPlayerLife + totalBoosterToBuy; // increase life ctr
                        PlayerPrefs.SetString("pp_PlayerCurrentLife", DaPlayerLife.ToString());
                        int Coinz5 = int.Parse(CurrentCoins) - boosterAmount;
                        PlayerPrefs.SetString("pp_PlayerCurrentCoins", Coinz5.ToString());
                        PlayerCurrentCoins.text = PlayerPrefs.GetString("pp_PlayerCurrentCoins");
                        // The life counter label is refreshed only on this page, since the booster
                        // cases do not touch lives.
                        UpdateLifeCtr.text = PlayerPrefs.GetString("pp_PlayerCurrentLife");
                        StoreMessageHolder("SuccessLife");
                        CallOnEventLogging.SaveNONButtonEvents("BUY_LIFE", "1");
                        break;
                }

                Debug.Log("UPDATED COINS AFTER BUY:" + PlayerPrefs.GetString("pp_PlayerCurrentCoins")); 
                // Runs even when SwipeCtr matches no case. In that case the balance is unchanged
                // and the home label just gets a copy of it.
                PlayerCurrentCoinsAtHomeScene.text = PlayerPrefs.GetString("pp_PlayerCurrentCoins");  

            }
        }              
    }

    /// <summary>
    /// Jumps straight to a page. Unlike the arrows, it does not clear totalBoosterToBuy or button
    /// colours. Values outside 1 to 5 change nothing.
    /// </summary>
    public void BoosterClick(int boosterNumber) {
        if (boosterNumber == 1) {
            StoreBooster1.SetActive(true);
            StoreBooster2.SetActive(false);
            StoreBooster3.SetActive(false);
            StoreBooster4.SetActive(false);
            StoreLife.SetActive(false);

            SwipeCtr = 1;

            btnTime1.SetActive(true);
            btnRemove1.SetActive(false);
            btnSkip1.SetActive(false);
            btnClue1.SetActive(false);
            btnLife1.SetActive(false);

            
        } else if (boosterNumber == 2) {
            StoreBooster2.SetActive(true);
            StoreBooster1.SetActive(false);
            StoreBooster3.SetActive(false);
            StoreBooster4.SetActive(false);
            StoreLife.SetActive(false);

            SwipeCtr = 2;

            btnTime1.SetActive(false);
            btnRemove1.SetActive(true);
            btnSkip1.SetActive(false);
            btnClue1.SetActive(false);
            btnLife1.SetActive(false);

            
        } else if (boosterNumber == 3) {
            StoreBooster3.SetActive(true);
            StoreBooster1.SetActive(false);
            StoreBooster2.SetActive(false);
            StoreBooster4.SetActive(false);
            StoreLife.SetActive(false);

            SwipeCtr = 3;

            btnTime1.SetActive(false);
            btnRemove1.SetActive(false);
            btnSkip1.SetActive(false);
            btnClue1.SetActive(true);
            btnLife1.SetActive(false);

            
        } else if (boosterNumber == 4) {
            StoreBooster4.SetActive(true);
            StoreBooster1.SetActive(false);
            StoreBooster2.SetActive(false);
            StoreBooster3.SetActive(false);
            StoreLife.SetActive(false);

            SwipeCtr = 4;

            btnTime1.SetActive(false);
            btnRemove1.SetActive(false);
            btnSkip1.SetActive(true);
            btnClue1.SetActive(false);
            btnLife1.SetActive(false);
        } else if (boosterNumber == 5) {
            StoreLife.SetActive(true);
            StoreBooster4.SetActive(false);
            StoreBooster1.SetActive(false);
            StoreBooster2.SetActive(false);
            StoreBooster3.SetActive(false);

            btnTime1.SetActive(false);
            btnRemove1.SetActive(false);
            btnSkip1.SetActive(false);
            btnClue1.SetActive(false);
            btnLife1.SetActive(true);

            SwipeCtr = 5;
        }
    }

    /// <summary>
    /// The life panel has its own tiers: 2 lives for 5000, 5 for 10000 and 7 for 15000. These are
    /// separate from the page-5 prices that BuyBoosterNow uses, and PerformBuyOfLives reads them.
    /// </summary>
    public void PlusTwoLife() {
        btn1Life.gameObject.GetComponent<Image>().color = colorBtnHighlight;
        btn2Life.gameObject.GetComponent<Image>().color = colorBtnWhite;
        btn3Life.gameObject.GetComponent<Image>().color = colorBtnWhite;
        totalLifeToBuy = 2;
        LifeAmount = 5000;
    }

    public void PlusFiveLife() {
        btn1Life.gameObject.GetComponent<Image>().color = colorBtnWhite;
        btn2Life.gameObject.GetComponent<Image>().color = colorBtnHighlight;
        btn3Life.gameObject.GetComponent<Image>().color = colorBtnWhite;
        totalLifeToBuy = 5;
        LifeAmount = 10000;
    }

    public void PlusSevenLife() {
        btn1Life.gameObject.GetComponent<Image>().color = colorBtnWhite;
        btn2Life.gameObject.GetComponent<Image>().color = colorBtnWhite;
        btn3Life.gameObject.GetComponent<Image>().color = colorBtnHighlight;
        totalLifeToBuy = 7;
        LifeAmount = 15000;
    }

    /// <summary>
    /// Whitens the tier buttons and hides the message. After a NoOptions message the store stays
    /// open and the flag is cleared; otherwise the whole store panel is hidden. The booster
    /// selection is cleared on both paths, but the life selection is not.
    /// </summary>
    public void HideStore() {
        btn1.gameObject.GetComponent<Image>().color = colorBtnWhite;
        btn2.gameObject.GetComponent<Image>().color = colorBtnWhite;
        btn3.gameObject.GetComponent<Image>().color = colorBtnWhite;
        MessageHolder.SetActive(false);

        if (JustHideMessagePanel == 0)
        {
            storePanel.SetActive(false);
        }
        else
        {
            JustHideMessagePanel = 0;
        }

        Timer.HoldTime = 0;

        totalBoosterToBuy = 0;
    }

    /// <summary>
    /// Buys lives using the balance read back from the on-screen label, which UpdateCurrentCoins
    /// first refreshes from PlayerPrefs. NumberStyles.Number lets the "n0" group separators such
    /// as "31,000" parse.
    /// </summary>
    public void PerformBuyOfLives() {
        UpdateCurrentCoins();
        int PlayerCoins = int.Parse(PlayerCurrentCoins.text, System.Globalization.NumberStyles.Number);
        // Example: with the label at "12,000" after PlusFiveLife, 12000 ≥ 10000, so lives grow by
        // 5 and the balance is stored as 2000.
        if (totalLifeToBuy == 0) {
            StoreMessageHolder("NoOptions");
        } else if (PlayerCoins < LifeAmount) {
            StoreMessageHolder("NoCoins");
        } else {
            int DaPlayerLife = int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentLife"));
            DaPlayerLife = DaPlayerLife + totalLifeToBuy; // increase life ctr
            PlayerPrefs.SetString("pp_PlayerCurrentLife", DaPlayerLife.ToString());

            // The label is parsed again rather than reusing PlayerCoins. Both reads give the same
            // value because nothing between them changes the label. Both balance labels, the
            // store's and the home scene's, show the new balance.
            int Coins = int.Parse(PlayerCurrentCoins.text, System.Globalization.NumberStyles.Number) - LifeAmount;
            PlayerPrefs.SetString("pp_PlayerCurrentCoins", Coins.ToString());
            PlayerCurrentCoins.text = PlayerPrefs.GetString("pp_PlayerCurrentCoins");
            PlayerCurrentCoinsAtHomeScene.text = PlayerPrefs.GetString("pp_PlayerCurrentCoins");

            UpdateLifeCtr.text = PlayerPrefs.GetString("pp_PlayerCurrentLife");

            StoreMessageHolder("SuccessLife");
        }
    }

    /// <summary>
    /// Every type writes the same text to the main label and its shadow, hides btnOne, shows btnTwo
    /// and whitens the three tier buttons. The comparisons are exact and case-sensitive, so an
    /// unknown string does nothing.
    /// </summary>
    public void StoreMessageHolder(string messageType) {
        if (messageType == "SuccessBooster") {
            MessageHolder.SetActive(true);
            MessageHolderText.text = "Salamat! Success ka sa pagbili mo ng booster!";
            MessageHolderTextShadow.text = "Salamat! Success ka sa pagbili mo ng booster!";
            btnOne.SetActive(false);
            btnTwo.SetActive(true);

            totalBoosterToBuy = 0;
            btn1.gameObject.GetComponent<Image>().color = colorBtnWhite;
            btn2.gameObject.GetComponent<Image>().color = colorBtnWhite;
            btn3.gameObject.GetComponent<Image>().color = colorBtnWhite;
        }

        // Only totalBoosterToBuy is cleared here. A life-panel purchase keeps totalLifeToBuy set.
        if (messageType == "SuccessLife") {
            MessageHolder.SetActive(true);
            MessageHolderText.text = "Success! May additional life ka na!";
            MessageHolderTextShadow.text = "Success! May additional life ka na!";
            totalBoosterToBuy = 0;
            btnOne.SetActive(false);
            btnTwo.SetActive(true);
            btn1.gameObject.GetComponent<Image>().color = colorBtnWhite;
            btn2.gameObject.GetComponent<Image>().color = colorBtnWhite;
            btn3.gameObject.GetComponent<Image>().color = colorBtnWhite;
        }

        // The selection is cleared after a failed purchase as well, so the user has to choose a
        // tier again.
        if (messageType == "NoCoins") {
            MessageHolder.SetActive(true);
            MessageHolderText.text = "Sayang Kulang ang coins mo. Get coins by texting the following:TMPISO = 3,000 coins, TMTWOFIFTY = 10,000 coins and send to 5550.";
            MessageHolderTextShadow.text = "Sayang Kulang ang coins mo. Get coins by texting the following:TMPISO = 3,000 coins, TMTWOFIFTY = 10,000 coins and send to 5550.";
            totalBoosterToBuy = 0;
            btnOne.SetActive(false);
            btnTwo.SetActive(true);
            btn1.gameObject.GetComponent<Image>().color = colorBtnWhite;
            btn2.gameObject.GetComponent<Image>().color = colorBtnWhite;
            btn3.gameObject.GetComponent<Image>().color = colorBtnWhite;
        }

        // This is the only type that does not clear the selection. Instead it sets the flag so
        // that HideStore keeps the store open after the message is closed.
        if (messageType == "NoOptions")
        {
            JustHideMessagePanel = 1;
            MessageHolder.SetActive(true);
            MessageHolderText.text = "Pumili ng gustong bilin";
            MessageHolderTextShadow.text = "Pumili ng gustong bilin";
            btnOne.SetActive(false);
            btnTwo.SetActive(true);
            Debug.Log("NO OPTIONS TEXT MUST BE SHOWN");
            btn1.gameObject.GetComponent<Image>().color = colorBtnWhite;
            btn2.gameObject.GetComponent<Image>().color = colorBtnWhite;
            btn3.gameObject.GetComponent<Image>().color = colorBtnWhite;
        }
    }

    /// <summary>
    /// Refreshes both the cached string and the formatted label from PlayerPrefs, under the same
    /// integer rule as Start. Both purchase methods call this first.
    /// </summary>
    public void UpdateCurrentCoins() {
        CurrentCoins = PlayerPrefs.GetString("pp_PlayerCurrentCoins");
        int a = int.Parse(CurrentCoins);
        PlayerCurrentCoins.text = a.ToString("n0");
    }

    /// <summary>
    /// Each shortcut opens a fixed page through BoosterClick, then hides boosterPanel. This one
    /// opens page 4, the next ones open pages 3, 2 and 1.
    /// </summary>
    public void SkipBoosterStore() {
        BoosterClick(4);
        boosterPanel.SetActive(false);
    }

    public void ShowBoosterStore() {
        BoosterClick(3);
        boosterPanel.SetActive(false);
    }

    public void RemoveBoosterStore() {
        BoosterClick(2);
        boosterPanel.SetActive(false);
    }

    public void AdditionalTimeBoosterStore() {
        BoosterClick(1);
        boosterPanel.SetActive(false);
    }
}
