/*
 * Seeds the saved player data with defaults the first time the game runs and reads part of it back
 * for the Home screen. Awake writes every default key through SetPreferences only when the
 * FirstRun key is absent. On the Home scene only, Start copies the stored strings into the public
 * fields through DisplayPrefs and shows life and coins in two labels. Unity runs Awake before
 * Start, so on a fresh install the defaults exist before they are read back. Most counters are
 * stored as strings, so code that reads them must parse them.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Text;

public class PlayerPrefsDefinition : MonoBehaviour {
    //PlayerPrefData
    public int FirstRun;

    /// <summary>
    /// These fields are copies of the saved strings, filled only by DisplayPrefs; writing to them
    /// does not change the stored preferences.
    /// </summary>
    public string strPlayerName;
    public string strPlayerMobile;
    public string strRegistrationCode;
    public string strRegistered;

    public string strFreeCategory1Rnd;
    public string strFreeCategory2Rnd;

	public string strCurrentCategory;
	public string strFinishedCategory;

    public string strCurrentRound;
    public string strFinishedRound;

    public string strPlayerCurrentCoins;
    public string strPlayerCurrentLife;
    public string strBoosters1Left;
    public string strBoosters2Left;
    public string strBoosters3Left;
    public string strBoosters4Left;

    //HOME--//Player current stats
    public Text PlayerLife;
    public Text PlayerCoins;
    public Text Boosters1;
    public Text Boosters2;
    public Text Boosters3;
    public Text Boosters4;

	void Awake(){
		// Only the key's presence is tested, not its value, so once SetPreferences has stored
		// FirstRun this check never writes the defaults again.
		if (PlayerPrefs.HasKey("FirstRun") == false)
        {
            SetPreferences();
        }
	}

	/// <summary>
	/// Runs only in the scene named Home; in any other scene the fields are not read and the labels
	/// are left untouched.
	/// </summary>
	void Start () {
        // These fields are filled only by DisplayPrefs, so it runs before the labels copy them.
        if(Application.loadedLevelName=="Home")
        {
            DisplayPrefs();
            PlayerLife.text = strPlayerCurrentLife;
            PlayerCoins.text = strPlayerCurrentCoins;
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Overwrites every key listed here with its starting value, so a later call resets rounds,
    /// coins, flags and tokens along with everything else.
    /// </summary>
    public void SetPreferences()
    {
        // Profile fields start as fixed default strings, and the registration flag is the text
        // "0", so readers compare strings, not ints.
        PlayerPrefs.SetString("pp_PlayerName", "Player1");
        PlayerPrefs.SetString("pp_PlayerMobile", "01234567890");
        PlayerPrefs.SetString("pp_RegistrationCode", "1234");
        PlayerPrefs.SetString("pp_Registered", "0");
        //Set unranked categories:
        PlayerPrefs.SetString("pp_FreeCategory1Rnd", "0");
        PlayerPrefs.SetString("pp_FreeCategory2Rnd", "0");
        //Set first cat and round to start with
        PlayerPrefs.SetString("pp_CurrentCategory", "1");
        PlayerPrefs.SetString("pp_CurrentRound", "1");
        //Initially no finished category:
        PlayerPrefs.SetString("pp_RndFinished", "0");
        PlayerPrefs.SetString("pp_CategoryFinished", "0");
        //CoinHolder

        PlayerPrefs.SetString("pp_PlayerCurrentCoins", "5000");
        // Coins above are stored as the string "5000" while points are an int; read each key with
        // the getter that matches how it was written.
        PlayerPrefs.SetInt("pp_PlayerPoints", 0);

        // The player starts with three lives and three of each booster, all stored as strings that
        // DisplayPrefs reads back.
        PlayerPrefs.SetString("pp_PlayerCurrentLife", "3");
        PlayerPrefs.SetString("pp_Boosters1Left", "3");
        PlayerPrefs.SetString("pp_Boosters2Left", "3");
        PlayerPrefs.SetString("pp_Boosters3Left", "3");
        PlayerPrefs.SetString("pp_Boosters4Left", "3");

        PlayerPrefs.SetString("pp_ParseObjectID", "0");

		//Game Sounds
		PlayerPrefs.SetInt("FirstRun", 0);
		// Both volumes start at half; SceneVolume and SoundVolumeScript read these same keys, so
		// the key names must stay in step.
		PlayerPrefs.SetFloat("pp_musicVol", 0.5f);
		PlayerPrefs.SetFloat("pp_sfxVol", 0.5f);

        PlayerPrefs.SetInt("pp_categoryDetect", 0);

        //Set initial Pro rounds and categ
        PlayerPrefs.SetInt("pp_PnoyKaNgaRnd", 0);
        // These per-category round counters, like the group after them, are ints that start at 0,
        // unlike the string round keys set earlier.
        PlayerPrefs.SetInt("pp_ChibuganRnd", 0);
        PlayerPrefs.SetInt("pp_HayupKaRnd", 0);

        PlayerPrefs.SetInt("pp_HUuRnd", 0);
		PlayerPrefs.SetInt("pp_SalangPusaRnd", 0);
		PlayerPrefs.SetInt("pp_AngSweetRnd", 0);
		PlayerPrefs.SetInt("pp_UsoYanRnd", 0);
        PlayerPrefs.SetInt("pp_FiestaRnd", 0);
        PlayerPrefs.SetInt("pp_MatmatiksRnd", 0);
        PlayerPrefs.SetInt("pp_PaskoNaRnd", 0);
        
        PlayerPrefs.SetInt("pp_PnoyFolkLore", 0);
        PlayerPrefs.SetInt("pp_Kasabihan", 0);
        PlayerPrefs.SetInt("pp_Lakwatsera", 0);
        PlayerPrefs.SetInt("pp_LabanangSports", 0);
        PlayerPrefs.SetInt("pp_PnoyShowbiz", 0);
        PlayerPrefs.SetInt("pp_BugtongChamp", 0);
        PlayerPrefs.SetInt("pp_Kasaysayan", 0);
        PlayerPrefs.SetInt("pp_MadeInThePhil", 0);
        PlayerPrefs.SetInt("pp_DeNumero", 0);
        PlayerPrefs.SetInt("pp_BerdengBerde", 0);

        // Each category has three on/off groups: this one, one suffixed 2 and one suffixed 3, and
        // every flag starts at 0.
        PlayerPrefs.SetInt("pp_HUuRndEnabled", 0);
        PlayerPrefs.SetInt("pp_SalangPusaRndEnabled", 0);
        PlayerPrefs.SetInt("pp_AngSweetRndEnabled", 0);
		PlayerPrefs.SetInt("pp_UsoYanRndEnabled", 0);
        PlayerPrefs.SetInt("pp_FiestaRndEnabled", 0);
        PlayerPrefs.SetInt("pp_MatmatiksRndEnabled", 0);
        PlayerPrefs.SetInt("pp_PaskoNaRndEnabled", 0);

        PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled", 0);
        PlayerPrefs.SetInt("pp_KasabihanEnabled", 0);
        PlayerPrefs.SetInt("pp_LakwatseraEnabled", 0);
        PlayerPrefs.SetInt("pp_LabanangSportsEnabled", 0);
        PlayerPrefs.SetInt("pp_PnoyShowbizEnabled", 0);
        PlayerPrefs.SetInt("pp_BugtongChampEnabled", 0);
        PlayerPrefs.SetInt("pp_KasaysayanEnabled", 0);
        PlayerPrefs.SetInt("pp_MadeInThePhilEnabled", 0);
        PlayerPrefs.SetInt("pp_DeNumeroEnabled", 0);
        PlayerPrefs.SetInt("pp_BerdengBerdeEnabled", 0);

        //Second Version ENABLED 'VISUAL' ROUNDS
        PlayerPrefs.SetInt("pp_PinoyKaNgaEnabled2", 0);
		PlayerPrefs.SetInt("pp_ChibuganEnabled2", 0);
		PlayerPrefs.SetInt("pp_HayupKaEnabled2", 0);

        // These key names repeat the first group's names with 2 appended, so code that reads them
        // must add the same suffix.
        PlayerPrefs.SetInt("pp_MatmatiksRndEnabled2", 0);
		PlayerPrefs.SetInt("pp_HUuRndEnabled2", 0);
		PlayerPrefs.SetInt("pp_SalangPusaRndEnabled2", 0);
		PlayerPrefs.SetInt("pp_AngSweetRndEnabled2", 0);
		PlayerPrefs.SetInt("pp_UsoYanRndEnabled2", 0);
		PlayerPrefs.SetInt("pp_FiestaRndEnabled2", 0);
		PlayerPrefs.SetInt("pp_PaskoNaRndEnabled2", 0);

		PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled2", 0);
		PlayerPrefs.SetInt("pp_KasabihanEnabled2", 0);
		PlayerPrefs.SetInt("pp_LakwatseraEnabled2", 0);
		PlayerPrefs.SetInt("pp_LabanangSportsEnabled2", 0);
		PlayerPrefs.SetInt("pp_PnoyShowbizEnabled2", 0);
		PlayerPrefs.SetInt("pp_BugtongChampEnabled2", 0);
		PlayerPrefs.SetInt("pp_KasaysayanEnabled2", 0);
		PlayerPrefs.SetInt("pp_MadeInThePhilEnabled2", 0);
		PlayerPrefs.SetInt("pp_DeNumeroEnabled2", 0);
		PlayerPrefs.SetInt("pp_BerdengBerdeEnabled2", 0);


        //Third Version ENABLED 'AUDIO' ROUNDS
        PlayerPrefs.SetInt("pp_PinoyKaNgaEnabled3", 0);
        PlayerPrefs.SetInt("pp_ChibuganEnabled3", 0);
        PlayerPrefs.SetInt("pp_HayupKaEnabled3", 0);

        // The third group uses the same keys with 3 appended.
        PlayerPrefs.SetInt("pp_MatmatiksRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_HUuRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_SalangPusaRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_AngSweetRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_UsoYanRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_FiestaRndEnabled3", 0);
        PlayerPrefs.SetInt("pp_PaskoNaRndEnabled3", 0);

        PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled3", 0);
        PlayerPrefs.SetInt("pp_KasabihanEnabled3", 0);
        PlayerPrefs.SetInt("pp_LakwatseraEnabled3", 0);
        PlayerPrefs.SetInt("pp_LabanangSportsEnabled3", 0);
        PlayerPrefs.SetInt("pp_PnoyShowbizEnabled3", 0);
        PlayerPrefs.SetInt("pp_BugtongChampEnabled3", 0);
        PlayerPrefs.SetInt("pp_KasaysayanEnabled3", 0);
        PlayerPrefs.SetInt("pp_MadeInThePhilEnabled3", 0);
        PlayerPrefs.SetInt("pp_DeNumeroEnabled3", 0);
        PlayerPrefs.SetInt("pp_BerdengBerdeEnabled3", 0);

        //Indicate player is currently not subscribed
        PlayerPrefs.SetInt("pp_CurrentlyLogin", 0);
        // Login and subscription flags start at int 0, while the token and date keys below hold
        // the string "0" until other code writes values.
        PlayerPrefs.SetInt("pp_CurrentlySubscribe", 0);

        PlayerPrefs.SetString("pp_AccessToken", "0");
        PlayerPrefs.SetString("pp_IdentityToken", "0");
        PlayerPrefs.SetString("pp_DateToday", "0");

        //UnlockCount
        PlayerPrefs.SetInt("pp_UnlockCount", 1);

        //link
        PlayerPrefs.SetString("pp_bannerURL", "http://gamestudio.example");
    }

    /// <summary>
    /// Reads the profile, progress, coin, life and booster strings into the public fields; a key
    /// that was never written comes back as Unity's default empty string.
    /// </summary>
    public void DisplayPrefs()
    {
        //Create Variables that accept the Pref implicit data
        strPlayerName = PlayerPrefs.GetString("pp_PlayerName");
        strPlayerMobile = PlayerPrefs.GetString("pp_PlayerMobile");
        strRegistrationCode = PlayerPrefs.GetString("pp_RegistrationCode");
        strRegistered = PlayerPrefs.GetString("pp_Registered");

        strFreeCategory1Rnd = PlayerPrefs.GetString("pp_FreeCategory1Rnd");
        strFreeCategory2Rnd = PlayerPrefs.GetString("pp_FreeCategory2Rnd");

        strCurrentCategory = PlayerPrefs.GetString("pp_CurrentCategory");
		// The stored key names use a different word order from the fields (CategoryFinished,
		// RndFinished), so these strings must match SetPreferences exactly.
		strFinishedCategory = PlayerPrefs.GetString("pp_CategoryFinished");

        strCurrentRound = PlayerPrefs.GetString("pp_CurrentRound");
        strFinishedRound = PlayerPrefs.GetString("pp_RndFinished");

        // On a fresh save this reads the text "5000", which must be parsed before any arithmetic.
        strPlayerCurrentCoins = PlayerPrefs.GetString("pp_PlayerCurrentCoins");
        strPlayerCurrentLife = PlayerPrefs.GetString("pp_PlayerCurrentLife");
        strBoosters1Left = PlayerPrefs.GetString("pp_Boosters1Left");
        strBoosters2Left = PlayerPrefs.GetString("pp_Boosters2Left");
        strBoosters3Left = PlayerPrefs.GetString("pp_Boosters3Left");
        strBoosters4Left = PlayerPrefs.GetString("pp_Boosters4Left");
    }
}
