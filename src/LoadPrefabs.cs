/*
 * Shows the player's coins, lives and points from PlayerPrefs in the scene's text fields, and
 * offers small handlers that change those saved values or pass category choices on. Coins and
 * lives are stored as strings and points as an int. A stored life of "-1" is shown as 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadPrefabs : MonoBehaviour {

	public Text txtCurrentCoins;
	public Text txtCurrentLife;
	public Text txtCurrentPoints;
	public App42_Storage callOnApp42_StorageScripts;
	public ValidateEvents callOnValidateEvents;
	
	// Use this for initialization
	void Start () {
		//Disable on connection level
		if (Application.loadedLevelName == "Connect") {
		}
		else
		{
			// Coins are written in every scene except Connect, and points only in Home.
			txtCurrentCoins.text = ( PlayerPrefs.GetString("pp_PlayerCurrentCoins") );
		}
		
		if (Application.loadedLevelName == "Home") {
			txtCurrentPoints.text = ( PlayerPrefs.GetInt("pp_PlayerPoints").ToString() );
		}
		
		// A life of "-1", which LooseALife leaves after going below 0, is shown as 0 and saved
		// back as "0".
		if (PlayerPrefs.GetString("pp_PlayerCurrentLife") == "-1" ) 
		{
			txtCurrentLife.text = "0";
			PlayerPrefs.SetString("pp_PlayerCurrentLife", "0");
		}
		else 
		{
			txtCurrentLife.text =  ( PlayerPrefs.GetString("pp_PlayerCurrentLife") );
		}
	}
	
	public void RefreshCoinsCount() {
		
		txtCurrentCoins.text = (PlayerPrefs.GetString("pp_PlayerCurrentCoins") );
		// Uses the same "-1" to 0 mapping as Start, but does not save the corrected value back.
		txtCurrentLife.text = ( PlayerPrefs.GetString("pp_PlayerCurrentLife") == "-1" ? "0" : PlayerPrefs.GetString("pp_PlayerCurrentLife") );
	}

	public static int intCategoryNumber;

    public void LoadCategoryXMLDetails(string strCategroyXML)
    {
        LoadQuestions.strXMLFile = strCategroyXML;
    }
    public void LoadCategoryXMLName(string CategoryName)
    {
        LoadQuestions.strCategoryTitle = CategoryName;
    }
    public void LooseALife()
    {
        int intCurrLife;
        // int.Parse throws if the saved string is empty (as for a key never set) or is not a
        // number. From "0", this stores "-1".
        intCurrLife = int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentLife")) - 1;
        PlayerPrefs.SetString("pp_PlayerCurrentLife", intCurrLife.ToString());

    }

    public void DetectCategory(int CategoryNumber)
    {
        PlayerPrefs.SetInt("pp_categoryDetect", CategoryNumber);
            intCategoryNumber = CategoryNumber;
    }

	public void SecretAddLife()
	{
		// Overwrites the life count with 5 whatever its current value; it does not add to it.
		PlayerPrefs.SetString("pp_PlayerCurrentLife", "5");
	}

	public void SecretAddCoins()
	{
		PlayerPrefs.SetString("pp_PlayerCurrentCoins", "100000");
	}
	
	public void UpdateCoins_Life_Ctr()
	{
		// The coins text is refreshed only while storeIsInGamePlay is 0; the lives text is always
		// refreshed.
		if (storeIsInGamePlay == 0) 
		{
			txtCurrentCoins.text = ( PlayerPrefs.GetString("pp_PlayerCurrentCoins") );
		}
							
		if (PlayerPrefs.GetString("pp_PlayerCurrentLife") == "-1" ) 
		{
			txtCurrentLife.text = "0";
			PlayerPrefs.SetString("pp_PlayerCurrentLife", "0");
		}
		else 
		{
			txtCurrentLife.text =  ( PlayerPrefs.GetString("pp_PlayerCurrentLife") );
		}
	}
	
	public int storeIsInGamePlay;
}
