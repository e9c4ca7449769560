/*
 * Drives a donation screen. A single button toggles a banner pane and its button strip between
 * show and hide animations, with matching arrow icons. A donation total string is left-padded with
 * zeros to eight characters and spread one character per Text field. Start shows the down arrow
 * and fills the display with a fixed eight-digit string.
 */
using UnityEngine;
using UnityEngine.UI;

public class DonationScript : MonoBehaviour {

	public Text digit1;
	public Text digit2;
	public Text digit3;
	public Text digit4;
	public Text digit5;
	public Text digit6;
	public Text digit7;
	public Text digit8;

	public GameObject ArrowDown, ArrowUp;

	Animation animation;
	public GameObject bannerPane;
	public GameObject bannerButtomPane;

	/// <summary>
	/// True means the pane is hidden, so the next ShowBannerPane call plays the show animations.
	/// </summary>
	bool bannerPaneAnim = true;

	private string AmountToAssigned;

	#region Banner

	public void ShowBannerPane(){
	
		if (bannerPaneAnim) {
			
			bannerPane.GetComponent<Animation> ().Play("banner01");
			bannerButtomPane.GetComponent<Animation> ().Play("bannerButtonShow");
			bannerPaneAnim = false;
			ArrowUp.SetActive (true);
			ArrowDown.SetActive (false);


		} else {

			bannerPane.GetComponent<Animation> ().Play("bannerHide01");
			bannerButtomPane.GetComponent<Animation> ().Play("bannerButtonHide");
			bannerPaneAnim = true;

			ArrowUp.SetActive (false);
			ArrowDown.SetActive (true);	
		}
	}

	#endregion

	// Use this for initialization
	void Start () {
		ArrowDown.SetActive (true);

		AssignTotalDonationToDonationHolder ("01234567");
	}

	// Update is called once per frame
	void Update () {
		
	}

	public void AssignTotalDonationToDonationHolder(string Amount)
	{
		int intCountAmount = Amount.Length;
		// Each case prefixes enough zeros to reach eight characters, so "123" has length 3 and
		// becomes "00000123", and digit6 shows "1". Empty or longer input leaves AmountToAssigned
		// as the previous call set it.
		switch(intCountAmount){
			case 1:
				{
					AmountToAssigned = "0000000" + Amount;

				}
				break;
			case 2:
				{
					AmountToAssigned = "000000" + Amount;
				}
				break;
			case 3:
				{
					AmountToAssigned = "00000" + Amount;
				}
				break;
			case 4:
				{
					AmountToAssigned = "0000" + Amount;
				}
				break;
			case 5:
				{
					AmountToAssigned = "000" + Amount;
				}
				break;
			case 6:
				{
					AmountToAssigned = "00" + Amount;
				}
				break;
			case 7:
				{
					AmountToAssigned = "0" + Amount;
				}
				break;
			case 8:
				{
					AmountToAssigned = Amount;
				}
				break;
			default:
				{
				}
				break;

		}
		digit1.text =  AmountToAssigned.Substring(0, 1);
		digit2.text =  AmountToAssigned.Substring(1, 1);
		digit3.text =  AmountToAssigned.Substring(2, 1);
		digit4.text =  AmountToAssigned.Substring(3, 1);
		digit5.text =  AmountToAssigned.Substring(4, 1);
		digit6.text =  AmountToAssigned.Substring(5, 1);
		digit7.text =  AmountToAssigned.Substring(6, 1);
		digit8.text =  AmountToAssigned.Substring(7, 1);
	}
}
