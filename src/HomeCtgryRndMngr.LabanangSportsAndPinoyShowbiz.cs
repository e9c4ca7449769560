/*
 * Refreshes the home screen's round badges for two quiz categories from values saved in
 * PlayerPrefs, using one method per category built the same way. Each method first reads three
 * per-round flags. For any round whose flag is 1, it puts a silver trophy sprite on that round's
 * image and hides its text object. It then reads a progress count from 1 to 10, shows that many of
 * ten marker objects in order, and for each round block the count has passed swaps in a gold
 * trophy and turns off the round's button and icon. Neither method writes anything back, so
 * calling one again just re-applies the saved state on top of what the objects already show.
 */
using UnityEngine;

public partial class HomeCtgryRndMngr : MonoBehaviour
{
   
    /// <summary>
    /// Sets the sports category's round badges, marker objects and button states from its saved
    /// progress. The silver checks run before the switch, so when both apply to the same round, the
    /// gold sprite set later is the one left on the image. Nothing here sets a button back to
    /// interactable, so a button turned off on an earlier call stays off even if the saved count
    /// later drops.
    /// </summary>
    public void CheckFinishedRndLananangSports()
    {
        // Awarded Silver Medal - Ronda 1 Completed
        int valueLabanangSports = PlayerPrefs.GetInt("pp_LabanangSports");
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a first run the count
        // above and all three flags are 0, and no badge or marker is touched.
        int valueLabanangSports1 = PlayerPrefs.GetInt("pp_LabanangSportsEnabled");
        // Only the exact value 1 counts as finished; any other stored number leaves round one's
        // badge and text as they are.
        if (valueLabanangSports1 == 1) {
            // The sprite is loaded by name from a Resources folder on every call. The status field
            // is reached through its gameObject to get the Image component that draws the badge.
            labanangSportsStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
            // Only the text object is deactivated; the status image itself stays active and now
            // shows the silver sprite.
            labanangSportsTxt.SetActive(false);
        }

        // Awarded Silver Medal - Ronda 2 Completed
        int valueLabanangSports2 = PlayerPrefs.GetInt("pp_LabanangSportsEnabled2");
        // Round two follows the same rule with its own key, status image and text object,
        // independent of round one's flag.
        if (valueLabanangSports2 == 1)
        {
            // Same silver sprite path as round one, applied to round two's own image.
            labanangSportsStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
            labanangSportsTxt2.SetActive(false);
        }
        // Awarded Silver Medal - Ronda 3 Completed
        int valueLabanangSports3 = PlayerPrefs.GetInt("pp_LabanangSportsEnabled3");
        // Round three's flag is checked the same way; the three flags are never compared with each
        // other or with the progress count below.
        if (valueLabanangSports3 == 1)
        {
            labanangSportsStatus3.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
            labanangSportsTxt3.SetActive(false);
        }



        // The count picks how many of the ten marker objects are shown, always as a leading run: a
        // count of n turns on markers 1 to n and turns off the rest. Counts of 3 to 5 also give
        // round one gold, 6 to 8 rounds one and two, and 9 or 10 all three. For example, a count
        // of 7 shows markers 1 to 7, hides 8 to 10, and sets gold and disabled buttons on rounds
        // one and two, while round three keeps whatever the silver check gave it.
        switch (valueLabanangSports)
        {
            // Counts 1 and 2 only update markers; no round has reached its threshold yet, so
            // badges and buttons keep the state set above or in the scene.
            case 1:
                LabanangSportsCorrect1.SetActive(true);
                LabanangSportsCorrect2.SetActive(false);
                LabanangSportsCorrect3.SetActive(false);
                LabanangSportsCorrect4.SetActive(false);
                LabanangSportsCorrect5.SetActive(false);
                LabanangSportsCorrect6.SetActive(false);
                LabanangSportsCorrect7.SetActive(false);
                LabanangSportsCorrect8.SetActive(false);
                LabanangSportsCorrect9.SetActive(false);
                LabanangSportsCorrect10.SetActive(false);
                break;
            // Every marker is set on or off explicitly in each case, so a later call with a lower
            // count also hides the extra markers shown before.
            case 2:
                LabanangSportsCorrect1.SetActive(true);
                LabanangSportsCorrect2.SetActive(true);
                LabanangSportsCorrect3.SetActive(false);
                LabanangSportsCorrect4.SetActive(false);
                LabanangSportsCorrect5.SetActive(false);
                LabanangSportsCorrect6.SetActive(false);
                LabanangSportsCorrect7.SetActive(false);
                LabanangSportsCorrect8.SetActive(false);
                LabanangSportsCorrect9.SetActive(false);
                LabanangSportsCorrect10.SetActive(false);
                break;
            // 3 is the first count that reaches round one's threshold.
            case 3:
                LabanangSportsCorrect1.SetActive(true);
                LabanangSportsCorrect2.SetActive(true);
                LabanangSportsCorrect3.SetActive(true);
                LabanangSportsCorrect4.SetActive(false);
                LabanangSportsCorrect5.SetActive(false);
                LabanangSportsCorrect6.SetActive(false);
                LabanangSportsCorrect7.SetActive(false);
                LabanangSportsCorrect8.SetActive(false);
                LabanangSportsCorrect9.SetActive(false);
                LabanangSportsCorrect10.SetActive(false);
                // From a count of 3, round one is treated as done: its button and icon stop taking
                // clicks, and its badge turns gold, replacing any silver set earlier in this call.
                sportsBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            case 4:
                LabanangSportsCorrect1.SetActive(true);
                LabanangSportsCorrect2.SetActive(true);
                LabanangSportsCorrect3.SetActive(true);
                LabanangSportsCorrect4.SetActive(true);
                LabanangSportsCorrect5.SetActive(false);
                LabanangSportsCorrect6.SetActive(false);
                LabanangSportsCorrect7.SetActive(false);
                LabanangSportsCorrect8.SetActive(false);
                LabanangSportsCorrect9.SetActive(false);
                LabanangSportsCorrect10.SetActive(false);
                sportsBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            case 5:
                LabanangSportsCorrect1.SetActive(true);
                LabanangSportsCorrect2.SetActive(true);
                LabanangSportsCorrect3.SetActive(true);
                LabanangSportsCorrect4.SetActive(true);
                LabanangSportsCorrect5.SetActive(true);
                LabanangSportsCorrect6.SetActive(false);
                LabanangSportsCorrect7.SetActive(false);
                LabanangSportsCorrect8.SetActive(false);
                LabanangSportsCorrect9.SetActive(false);
                LabanangSportsCorrect10.SetActive(false);
                sportsBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            // At 6, round two joins round one. Round one's gold sprite and disabled buttons are
            // set again here because each case stands alone and does not fall through to the lower
            // ones.
            case 6:
                LabanangSportsCorrect1.SetActive(true);
                LabanangSportsCorrect2.SetActive(true);
                LabanangSportsCorrect3.SetActive(true);
                LabanangSportsCorrect4.SetActive(true);
                LabanangSportsCorrect5.SetActive(true);
                LabanangSportsCorrect6.SetActive(true);
                LabanangSportsCorrect7.SetActive(false);
                LabanangSportsCorrect8.SetActive(false);
                LabanangSportsCorrect9.SetActive(false);
                LabanangSportsCorrect10.SetActive(false);
                // Round two's button, badge and icon are handled first, then round one's, with the
                // same three steps each.
                sportsBtn2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                sportsBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            case 7:
                LabanangSportsCorrect1.SetActive(true);
                LabanangSportsCorrect2.SetActive(true);
                LabanangSportsCorrect3.SetActive(true);
                LabanangSportsCorrect4.SetActive(true);
                LabanangSportsCorrect5.SetActive(true);
                LabanangSportsCorrect6.SetActive(true);
                LabanangSportsCorrect7.SetActive(true);
                LabanangSportsCorrect8.SetActive(false);
                LabanangSportsCorrect9.SetActive(false);
                LabanangSportsCorrect10.SetActive(false);
                sportsBtn2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                sportsBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            // 8 shows eight markers; badges and buttons end the same as at counts 6 and 7.
            case 8:
                LabanangSportsCorrect1.SetActive(true);
                LabanangSportsCorrect2.SetActive(true);
                LabanangSportsCorrect3.SetActive(true);
                LabanangSportsCorrect4.SetActive(true);
                LabanangSportsCorrect5.SetActive(true);
                LabanangSportsCorrect6.SetActive(true);
                LabanangSportsCorrect7.SetActive(true);
                LabanangSportsCorrect8.SetActive(true);
                LabanangSportsCorrect9.SetActive(false);
                LabanangSportsCorrect10.SetActive(false);
                sportsBtn2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                sportsBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            // At 9, all three rounds are set to gold and disabled, highest round first; the order
            // inside the case has no effect on the result.
            case 9:
                LabanangSportsCorrect1.SetActive(true);
                LabanangSportsCorrect2.SetActive(true);
                LabanangSportsCorrect3.SetActive(true);
                LabanangSportsCorrect4.SetActive(true);
                LabanangSportsCorrect5.SetActive(true);
                LabanangSportsCorrect6.SetActive(true);
                LabanangSportsCorrect7.SetActive(true);
                LabanangSportsCorrect8.SetActive(true);
                LabanangSportsCorrect9.SetActive(true);
                LabanangSportsCorrect10.SetActive(false);
                sportsBtn3.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus3.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon3.GetComponent<UnityEngine.UI.Button>().interactable = false;
                // Round two and then round one follow with the same three steps as round three.
                sportsBtn2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                sportsBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            // 10 is the top count: every marker is shown, and the round badges and buttons end the
            // same as at 9.
            case 10:
                LabanangSportsCorrect1.SetActive(true);
                LabanangSportsCorrect2.SetActive(true);
                LabanangSportsCorrect3.SetActive(true);
                LabanangSportsCorrect4.SetActive(true);
                LabanangSportsCorrect5.SetActive(true);
                LabanangSportsCorrect6.SetActive(true);
                LabanangSportsCorrect7.SetActive(true);
                LabanangSportsCorrect8.SetActive(true);
                LabanangSportsCorrect9.SetActive(true);
                LabanangSportsCorrect10.SetActive(true);
                sportsBtn3.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus3.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon3.GetComponent<UnityEngine.UI.Button>().interactable = false;
                sportsBtn2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                sportsBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                labanangSportsStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                sportsIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            // A count of 0, below 0 or above 10 changes nothing here, so the markers keep whatever
            // active state they had before this call, including any left on by an earlier call.
            default:
                break;
        }
    }

    /// <summary>
    /// Does the same work for the showbiz category with its own keys and fields. Its silver checks
    /// also run first, so the switch's gold sprite wins for any round that qualifies for both. As
    /// in the sports method, buttons are only ever turned off.
    /// </summary>
    public void CheckFinishedRndPnoyShowbiz()
    {
        // Awarded Silver Medal - Ronda 1 Completed
        int valuePnoyShowbiz = PlayerPrefs.GetInt("pp_PnoyShowbiz");
        // As above, each unsaved key reads as 0. The count is read first but is used only by the
        // switch, after all three flag checks.
        int valuePnoyShowbiz1 = PlayerPrefs.GetInt("pp_PnoyShowbizEnabled");
        // Round one gets the silver sprite and loses its text object only when this flag is
        // exactly 1.
        if (valuePnoyShowbiz1 == 1)
        {
            pinoyShowbisStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
            pinoyShowbisTxt.SetActive(false);
        }

        // Awarded Silver Medal - Ronda 2 Completed
        int valuePnoyShowbiz2 = PlayerPrefs.GetInt("pp_PnoyShowbizEnabled2");
        // Round two's flag is read under its own key and checked on its own.
        if (valuePnoyShowbiz2 == 1)
        {
            pinoyShowbisStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
            pinoyShowbisTxt2.SetActive(false);
        }

        // Awarded Silver Medal - Ronda 3 Completed
        int valuePnoyShowbiz3 = PlayerPrefs.GetInt("pp_PnoyShowbizEnabled3");
        // Round three is handled the same way; a flag of 1 here does not depend on rounds one or
        // two.
        if (valuePnoyShowbiz3 == 1)
        {
            pinoyShowbisStatus3.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
            pinoyShowbisTxt3.SetActive(false);
        }



        // Same mapping as the sports switch: the count shows markers 1 to n and hides the rest,
        // with rounds given gold at 3, 6 and 9. For example, a count of 4 shows markers 1 to 4 and
        // gives only round one its gold sprite and disabled button and icon.
        switch (valuePnoyShowbiz)
        {
            // The lowest counts touch only the markers.
            case 1:
                PnoyShowbizCorrect1.SetActive(true);
                PnoyShowbizCorrect2.SetActive(false);
                PnoyShowbizCorrect3.SetActive(false);
                PnoyShowbizCorrect4.SetActive(false);
                PnoyShowbizCorrect5.SetActive(false);
                PnoyShowbizCorrect6.SetActive(false);
                PnoyShowbizCorrect7.SetActive(false);
                PnoyShowbizCorrect8.SetActive(false);
                PnoyShowbizCorrect9.SetActive(false);
                PnoyShowbizCorrect10.SetActive(false);
                break;
            case 2:
                PnoyShowbizCorrect1.SetActive(true);
                PnoyShowbizCorrect2.SetActive(true);
                PnoyShowbizCorrect3.SetActive(false);
                PnoyShowbizCorrect4.SetActive(false);
                PnoyShowbizCorrect5.SetActive(false);
                PnoyShowbizCorrect6.SetActive(false);
                PnoyShowbizCorrect7.SetActive(false);
                PnoyShowbizCorrect8.SetActive(false);
                PnoyShowbizCorrect9.SetActive(false);
                PnoyShowbizCorrect10.SetActive(false);
                break;
            case 3:
                PnoyShowbizCorrect1.SetActive(true);
                PnoyShowbizCorrect2.SetActive(true);
                PnoyShowbizCorrect3.SetActive(true);
                PnoyShowbizCorrect4.SetActive(false);
                PnoyShowbizCorrect5.SetActive(false);
                PnoyShowbizCorrect6.SetActive(false);
                PnoyShowbizCorrect7.SetActive(false);
                PnoyShowbizCorrect8.SetActive(false);
                PnoyShowbizCorrect9.SetActive(false);
                PnoyShowbizCorrect10.SetActive(false);
                // Here the gold sprite is set before the button and icon are disabled; the sports
                // method does these in the other order, which gives the same end state.
                pinoyShowbisStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            // Counts 4 and 5 add markers but give the same round one result as 3.
            case 4:
                PnoyShowbizCorrect1.SetActive(true);
                PnoyShowbizCorrect2.SetActive(true);
                PnoyShowbizCorrect3.SetActive(true);
                PnoyShowbizCorrect4.SetActive(true);
                PnoyShowbizCorrect5.SetActive(false);
                PnoyShowbizCorrect6.SetActive(false);
                PnoyShowbizCorrect7.SetActive(false);
                PnoyShowbizCorrect8.SetActive(false);
                PnoyShowbizCorrect9.SetActive(false);
                PnoyShowbizCorrect10.SetActive(false);
                pinoyShowbisStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            case 5:
                PnoyShowbizCorrect1.SetActive(true);
                PnoyShowbizCorrect2.SetActive(true);
                PnoyShowbizCorrect3.SetActive(true);
                PnoyShowbizCorrect4.SetActive(true);
                PnoyShowbizCorrect5.SetActive(true);
                PnoyShowbizCorrect6.SetActive(false);
                PnoyShowbizCorrect7.SetActive(false);
                PnoyShowbizCorrect8.SetActive(false);
                PnoyShowbizCorrect9.SetActive(false);
                PnoyShowbizCorrect10.SetActive(false);
                pinoyShowbisStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            // A count of 6 is the first to reach round two.
            case 6:
                PnoyShowbizCorrect1.SetActive(true);
                PnoyShowbizCorrect2.SetActive(true);
                PnoyShowbizCorrect3.SetActive(true);
                PnoyShowbizCorrect4.SetActive(true);
                PnoyShowbizCorrect5.SetActive(true);
                PnoyShowbizCorrect6.SetActive(true);
                PnoyShowbizCorrect7.SetActive(false);
                PnoyShowbizCorrect8.SetActive(false);
                PnoyShowbizCorrect9.SetActive(false);
                PnoyShowbizCorrect10.SetActive(false);
                // Round two's gold sprite and closed buttons are applied before round one's are
                // repeated, so a count of 6 to 8 leaves both first rounds gold and closed.
                pinoyShowbisStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                pinoyShowbisStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            case 7:
                PnoyShowbizCorrect1.SetActive(true);
                PnoyShowbizCorrect2.SetActive(true);
                PnoyShowbizCorrect3.SetActive(true);
                PnoyShowbizCorrect4.SetActive(true);
                PnoyShowbizCorrect5.SetActive(true);
                PnoyShowbizCorrect6.SetActive(true);
                PnoyShowbizCorrect7.SetActive(true);
                PnoyShowbizCorrect8.SetActive(false);
                PnoyShowbizCorrect9.SetActive(false);
                PnoyShowbizCorrect10.SetActive(false);
                pinoyShowbisStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                pinoyShowbisStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            case 8:
                PnoyShowbizCorrect1.SetActive(true);
                PnoyShowbizCorrect2.SetActive(true);
                PnoyShowbizCorrect3.SetActive(true);
                PnoyShowbizCorrect4.SetActive(true);
                PnoyShowbizCorrect5.SetActive(true);
                PnoyShowbizCorrect6.SetActive(true);
                PnoyShowbizCorrect7.SetActive(true);
                PnoyShowbizCorrect8.SetActive(true);
                PnoyShowbizCorrect9.SetActive(false);
                PnoyShowbizCorrect10.SetActive(false);
                pinoyShowbisStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                pinoyShowbisStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            // Counts 9 and 10 close all three rounds; only marker 10 differs between them.
            case 9:
                PnoyShowbizCorrect1.SetActive(true);
                PnoyShowbizCorrect2.SetActive(true);
                PnoyShowbizCorrect3.SetActive(true);
                PnoyShowbizCorrect4.SetActive(true);
                PnoyShowbizCorrect5.SetActive(true);
                PnoyShowbizCorrect6.SetActive(true);
                PnoyShowbizCorrect7.SetActive(true);
                PnoyShowbizCorrect8.SetActive(true);
                PnoyShowbizCorrect9.SetActive(true);
                PnoyShowbizCorrect10.SetActive(false);
                pinoyShowbisStatus3.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn3.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon3.GetComponent<UnityEngine.UI.Button>().interactable = false;
                pinoyShowbisStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                pinoyShowbisStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            // At 10, every showbiz marker is shown; the rounds match the 9 case.
            case 10:
                PnoyShowbizCorrect1.SetActive(true);
                PnoyShowbizCorrect2.SetActive(true);
                PnoyShowbizCorrect3.SetActive(true);
                PnoyShowbizCorrect4.SetActive(true);
                PnoyShowbizCorrect5.SetActive(true);
                PnoyShowbizCorrect6.SetActive(true);
                PnoyShowbizCorrect7.SetActive(true);
                PnoyShowbizCorrect8.SetActive(true);
                PnoyShowbizCorrect9.SetActive(true);
                PnoyShowbizCorrect10.SetActive(true);
                pinoyShowbisStatus3.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn3.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon3.GetComponent<UnityEngine.UI.Button>().interactable = false;
                pinoyShowbisStatus2.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon2.GetComponent<UnityEngine.UI.Button>().interactable = false;
                pinoyShowbisStatus.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ShowbizBtn.GetComponent<UnityEngine.UI.Button>().interactable = false;
                ShowbizIcon.GetComponent<UnityEngine.UI.Button>().interactable = false;
                break;
            // Any count outside 1 to 10, including the 0 of a fresh save, leaves markers, badges
            // and buttons untouched.
            default:
                break;
        }
    }
}
