/*
 * Updates a progress panel for two categories by reading saved PlayerPrefs integers and changing
 * UI objects held in fields of this partial class. Each method first turns a round's status image
 * silver and hides its text when that round's enabled flag equals 1. It then switches on a saved
 * count from 1 to 10 to show that many of ten correct-answer markers. Counts of 3, 6 and 9 act as
 * thresholds: from each one upward, round 1, then 2, then 3 gets a gold trophy and has its button
 * and icon made non-interactable. The two methods share no state, and each reads PlayerPrefs when
 * it runs, so it reflects only values saved before the call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class HomeCtgryRndMngr : MonoBehaviour {
    //performance panel - pinoy folklore
    //set button interactables
    public void CheckFinishedRndPnoyFolkLore() {
        //pp_PnoyFolkLore - 1
        int count = PlayerPrefs.GetInt ("pp_PnoyFolkLore");
        // PlayerPrefs.GetInt returns 0 for a key that was never saved. A fresh player therefore
        // reads count 0 and enabled 0, so no silver trophy is set and the switch below falls to
        // default, leaving every object as it is.
        int enabled = PlayerPrefs.GetInt ("pp_PnoyFolkLoreEnabled");
        //round 1
        if (enabled == 1) {
            // The silver sprite is set before the switch, so a gold sprite chosen later for the
            // same status image replaces it. For example, enabled 1 with count 4 ends gold, not
            // silver.
            pinoyFolkloreStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
            // Hiding the text is the only change the enabled flag makes besides the sprite.
            // Nothing in this method shows the text again when the flag is 0.
            pinoyFolkloreTxt.SetActive (false);
        }
        //round 2
        if (PlayerPrefs.GetInt ("pp_PnoyFolkLoreEnabled2") == 1) {
            // Rounds 2 and 3 read their flag keys inline, not into locals. Each flag is
            // independent, so round 2 can turn silver even if round 1's flag is 0.
            pinoyFolkloreStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
            pinoyFolkloreTxt2.SetActive (false);
        }
        //round 3
        if (PlayerPrefs.GetInt ("pp_PnoyFolkLoreEnabled3") == 1) {
            // The round 3 flag only controls silver here. The gold for round 3 depends solely on
            // the count, as case 9 and case 10 show.
            pinoyFolkloreStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
            pinoyFolkloreTxt3.SetActive (false);
        }

        //Checker
        switch (count) {
        // Each case sets every marker explicitly, showing the first N and hiding the rest, so the
        // result does not depend on what was visible before. Counts 1 and 2 change markers only
        // and touch no trophy or button.
        case 1:
            PinoyFolkloreCorrect1.SetActive (true);
            PinoyFolkloreCorrect2.SetActive (false);
            PinoyFolkloreCorrect3.SetActive (false);
            PinoyFolkloreCorrect4.SetActive (false);
            PinoyFolkloreCorrect5.SetActive (false);
            PinoyFolkloreCorrect6.SetActive (false);
            PinoyFolkloreCorrect7.SetActive (false);
            PinoyFolkloreCorrect8.SetActive (false);
            PinoyFolkloreCorrect9.SetActive (false);
            PinoyFolkloreCorrect10.SetActive (false);
            break;
        // With a count of 2, no round has reached its threshold yet, so the status images keep
        // whatever the flag checks above gave them.
        case 2:
            PinoyFolkloreCorrect1.SetActive (true);
            PinoyFolkloreCorrect2.SetActive (true);
            PinoyFolkloreCorrect3.SetActive (false);
            PinoyFolkloreCorrect4.SetActive (false);
            PinoyFolkloreCorrect5.SetActive (false);
            PinoyFolkloreCorrect6.SetActive (false);
            PinoyFolkloreCorrect7.SetActive (false);
            PinoyFolkloreCorrect8.SetActive (false);
            PinoyFolkloreCorrect9.SetActive (false);
            PinoyFolkloreCorrect10.SetActive (false);
            break;
        // A count of 3 is the first value that finishes round 1. From here on, every case through
        // 10 sets round 1 gold and locks it.
        case 3:
            //round 1
            PinoyFolkloreCorrect1.SetActive (true);
            PinoyFolkloreCorrect2.SetActive (true);
            PinoyFolkloreCorrect3.SetActive (true);
            PinoyFolkloreCorrect4.SetActive (false);
            PinoyFolkloreCorrect5.SetActive (false);
            PinoyFolkloreCorrect6.SetActive (false);
            PinoyFolkloreCorrect7.SetActive (false);
            PinoyFolkloreCorrect8.SetActive (false);
            PinoyFolkloreCorrect9.SetActive (false);
            PinoyFolkloreCorrect10.SetActive (false);

            //trophy gold
            pinoyFolkloreStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn.GetComponent<Button> ().interactable = false;
            // Both the button and the icon carry a Button component, and both are locked.
            // Disabling only one would still leave the round reachable through the other.
            PnoyFolkLoreIcon.GetComponent<Button> ().interactable = false;
            break;
        // Cases 4 and 5 differ from case 3 only in how many markers are shown. All three change
        // round 1 alone.
        case 4:
            //round 1
            PinoyFolkloreCorrect1.SetActive (true);
            PinoyFolkloreCorrect2.SetActive (true);
            PinoyFolkloreCorrect3.SetActive (true);
            PinoyFolkloreCorrect4.SetActive (true);
            PinoyFolkloreCorrect5.SetActive (false);
            PinoyFolkloreCorrect6.SetActive (false);
            PinoyFolkloreCorrect7.SetActive (false);
            PinoyFolkloreCorrect8.SetActive (false);
            PinoyFolkloreCorrect9.SetActive (false);
            PinoyFolkloreCorrect10.SetActive (false);

            //trophy gold
            pinoyFolkloreStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon.GetComponent<Button> ().interactable = false;
            break;
        // With a count of 5, markers 1 to 5 are shown, but round 2 stays unlocked because its
        // threshold is 6.
        case 5:
            //round 1
            PinoyFolkloreCorrect1.SetActive (true);
            PinoyFolkloreCorrect2.SetActive (true);
            PinoyFolkloreCorrect3.SetActive (true);
            PinoyFolkloreCorrect4.SetActive (true);
            PinoyFolkloreCorrect5.SetActive (true);
            PinoyFolkloreCorrect6.SetActive (false);
            PinoyFolkloreCorrect7.SetActive (false);
            PinoyFolkloreCorrect8.SetActive (false);
            PinoyFolkloreCorrect9.SetActive (false);
            PinoyFolkloreCorrect10.SetActive (false);

            //trophy gold
            pinoyFolkloreStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon.GetComponent<Button> ().interactable = false;
            break;
        // A count of 6 finishes round 2. Each case stands on its own, so this case repeats the
        // round 1 gold and lock rather than relying on an earlier call having done it.
        case 6:
            //round 2
            PinoyFolkloreCorrect1.SetActive (true);
            PinoyFolkloreCorrect2.SetActive (true);
            PinoyFolkloreCorrect3.SetActive (true);
            PinoyFolkloreCorrect4.SetActive (true);
            PinoyFolkloreCorrect5.SetActive (true);
            PinoyFolkloreCorrect6.SetActive (true);
            PinoyFolkloreCorrect7.SetActive (false);
            PinoyFolkloreCorrect8.SetActive (false);
            PinoyFolkloreCorrect9.SetActive (false);
            PinoyFolkloreCorrect10.SetActive (false);

            //trophy gold
            pinoyFolkloreStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn2.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon2.GetComponent<Button> ().interactable = false;

            // Without this round 1 block, a count of 6 read on first load would turn round 2 gold
            // while round 1 stayed silver and clickable.
            pinoyFolkloreStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon.GetComponent<Button> ().interactable = false;
            break;
        // A count of 7 shows markers 1 to 7 and gives the same trophies and locks as case 6.
        case 7:
            //round 2
            PinoyFolkloreCorrect1.SetActive (true);
            PinoyFolkloreCorrect2.SetActive (true);
            PinoyFolkloreCorrect3.SetActive (true);
            PinoyFolkloreCorrect4.SetActive (true);
            PinoyFolkloreCorrect5.SetActive (true);
            PinoyFolkloreCorrect6.SetActive (true);
            PinoyFolkloreCorrect7.SetActive (true);
            PinoyFolkloreCorrect8.SetActive (false);
            PinoyFolkloreCorrect9.SetActive (false);
            PinoyFolkloreCorrect10.SetActive (false);

            //trophy gold
            pinoyFolkloreStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn2.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon2.GetComponent<Button> ().interactable = false;

            pinoyFolkloreStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon.GetComponent<Button> ().interactable = false;
            break;
        // Worked example: count 8 with only the round 3 flag at 1 leaves round 3 silver and open.
        // Rounds 1 and 2 turn gold and are locked whatever their flags say.
        case 8:
            //round 2
            PinoyFolkloreCorrect1.SetActive (true);
            PinoyFolkloreCorrect2.SetActive (true);
            PinoyFolkloreCorrect3.SetActive (true);
            PinoyFolkloreCorrect4.SetActive (true);
            PinoyFolkloreCorrect5.SetActive (true);
            PinoyFolkloreCorrect6.SetActive (true);
            PinoyFolkloreCorrect7.SetActive (true);
            PinoyFolkloreCorrect8.SetActive (true);
            PinoyFolkloreCorrect9.SetActive (false);
            PinoyFolkloreCorrect10.SetActive (false);

            //trophy gold
            pinoyFolkloreStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn2.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon2.GetComponent<Button> ().interactable = false;

            pinoyFolkloreStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon.GetComponent<Button> ().interactable = false;
            break;
        // A count of 9 is the round 3 threshold. Rounds are set 3, 2, 1 here, but each writes
        // different objects, so the order does not change the result.
        case 9:
            //round 3
            PinoyFolkloreCorrect1.SetActive (true);
            PinoyFolkloreCorrect2.SetActive (true);
            PinoyFolkloreCorrect3.SetActive (true);
            PinoyFolkloreCorrect4.SetActive (true);
            PinoyFolkloreCorrect5.SetActive (true);
            PinoyFolkloreCorrect6.SetActive (true);
            PinoyFolkloreCorrect7.SetActive (true);
            PinoyFolkloreCorrect8.SetActive (true);
            PinoyFolkloreCorrect9.SetActive (true);
            PinoyFolkloreCorrect10.SetActive (false);

            //trophy gold
            pinoyFolkloreStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn3.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon3.GetComponent<Button> ().interactable = false;

            pinoyFolkloreStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn2.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon2.GetComponent<Button> ().interactable = false;

            pinoyFolkloreStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon.GetComponent<Button> ().interactable = false;
            break;
        // Only this case shows marker 10. It applies the same three gold trophies and locks as
        // case 9, in the order 1, 3, 2.
        case 10:
            //round 1
            PinoyFolkloreCorrect1.SetActive (true);
            PinoyFolkloreCorrect2.SetActive (true);
            PinoyFolkloreCorrect3.SetActive (true);
            PinoyFolkloreCorrect4.SetActive (true);
            PinoyFolkloreCorrect5.SetActive (true);
            PinoyFolkloreCorrect6.SetActive (true);
            PinoyFolkloreCorrect7.SetActive (true);
            PinoyFolkloreCorrect8.SetActive (true);
            PinoyFolkloreCorrect9.SetActive (true);
            PinoyFolkloreCorrect10.SetActive (true);

            //trophy gold
            pinoyFolkloreStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PnoyFolkLoreBtn.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon.GetComponent<Button> ().interactable = false;
            // Rounds 3 and 2 follow round 1 here. Because the writes go to separate objects, this
            // order gives the same end state as case 9's order.
            pinoyFolkloreStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
            PnoyFolkLoreBtn3.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon3.GetComponent<Button> ().interactable = false;
            pinoyFolkloreStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
            PnoyFolkLoreBtn2.GetComponent<Button> ().interactable = false;
            PnoyFolkLoreIcon2.GetComponent<Button> ().interactable = false;
            break;
        // Counts of 0, below 0 or above 10 change nothing in the switch. Markers, sprites set by
        // earlier calls and button states all stay as they were, apart from the silver applied
        // above.
        default:
            break;
        }
    }

    //performance panel - paskong-na
    //set button interactables
    public void CheckFinishedRndPaskoNa() {
        //pp_PaskoNaRnd - 1
        int count = PlayerPrefs.GetInt ("pp_PaskoNaRnd");
        // These are the same steps as the folklore method, but on the pp_PaskoNaRnd keys and the
        // PaskoNa fields. The two categories' values never affect each other.
        int enabled = PlayerPrefs.GetInt ("pp_PaskoNaRndEnabled");
        //round 1
        if (enabled == 1) {
            // This is round 1 silver for this category. A later gold in the switch overrides it,
            // exactly as in the folklore method.
            paskoNaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
            paskoNaTxt.SetActive (false);
        }
        //round 2
        if (PlayerPrefs.GetInt ("pp_PaskoNaRndEnabled2") == 1) {
            // The round 2 flag is read straight from its own key, independent of the round 1 flag.
            paskoNaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
            paskoNaTxt2.SetActive (false);
        }
        //round 3
        if (PlayerPrefs.GetInt ("pp_PaskoNaRndEnabled3") == 1) {
            // As before, this flag only sets silver and hides the text. Gold for round 3 comes
            // only from a count of 9 or 10.
            paskoNaStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophySilver_sprites");
            paskoNaTxt3.SetActive (false);
        }


        // No section comment marks this switch, but it has the same thresholds as the folklore
        // one: 3 for round 1, 6 for round 2 and 9 for round 3.
        switch (count) {
        // Counts 1 and 2 only set markers. A count of 1 shows the first marker and hides the other
        // nine.
        case 1:
            PaskoNaCorrect1.SetActive (true);
            PaskoNaCorrect2.SetActive (false);
            PaskoNaCorrect3.SetActive (false);
            PaskoNaCorrect4.SetActive (false);
            PaskoNaCorrect5.SetActive (false);
            PaskoNaCorrect6.SetActive (false);
            PaskoNaCorrect7.SetActive (false);
            PaskoNaCorrect8.SetActive (false);
            PaskoNaCorrect9.SetActive (false);
            PaskoNaCorrect10.SetActive (false);
            break;
        // With a count of 2, both trophies and all buttons keep their earlier state.
        case 2:
            PaskoNaCorrect1.SetActive (true);
            PaskoNaCorrect2.SetActive (true);
            PaskoNaCorrect3.SetActive (false);
            PaskoNaCorrect4.SetActive (false);
            PaskoNaCorrect5.SetActive (false);
            PaskoNaCorrect6.SetActive (false);
            PaskoNaCorrect7.SetActive (false);
            PaskoNaCorrect8.SetActive (false);
            PaskoNaCorrect9.SetActive (false);
            PaskoNaCorrect10.SetActive (false);
            break;
        // A count of 3 finishes round 1. It sets the gold trophy and locks the PaskoNaButton and
        // PaskoNaIcon pair.
        case 3:
            //round 1
            PaskoNaCorrect1.SetActive (true);
            PaskoNaCorrect2.SetActive (true);
            PaskoNaCorrect3.SetActive (true);
            PaskoNaCorrect4.SetActive (false);
            PaskoNaCorrect5.SetActive (false);
            PaskoNaCorrect6.SetActive (false);
            PaskoNaCorrect7.SetActive (false);
            PaskoNaCorrect8.SetActive (false);
            PaskoNaCorrect9.SetActive (false);
            PaskoNaCorrect10.SetActive (false);

            //trophy gold
            paskoNaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton.GetComponent<Button> ().interactable = false;
            // The icon is locked together with the button, so neither control can still open the
            // finished round.
            PaskoNaIcon.GetComponent<Button> ().interactable = false;
            break;
        // A count of 4 differs from 3 only by showing the fourth marker.
        case 4:
            //round 1
            PaskoNaCorrect1.SetActive (true);
            PaskoNaCorrect2.SetActive (true);
            PaskoNaCorrect3.SetActive (true);
            PaskoNaCorrect4.SetActive (true);
            PaskoNaCorrect5.SetActive (false);
            PaskoNaCorrect6.SetActive (false);
            PaskoNaCorrect7.SetActive (false);
            PaskoNaCorrect8.SetActive (false);
            PaskoNaCorrect9.SetActive (false);
            PaskoNaCorrect10.SetActive (false);

            //trophy gold
            paskoNaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton.GetComponent<Button> ().interactable = false;
            PaskoNaIcon.GetComponent<Button> ().interactable = false;
            break;
        // A count of 5 is still below the round 2 threshold, so only round 1 is changed.
        case 5:
            //round 1
            PaskoNaCorrect1.SetActive (true);
            PaskoNaCorrect2.SetActive (true);
            PaskoNaCorrect3.SetActive (true);
            PaskoNaCorrect4.SetActive (true);
            PaskoNaCorrect5.SetActive (true);
            PaskoNaCorrect6.SetActive (false);
            PaskoNaCorrect7.SetActive (false);
            PaskoNaCorrect8.SetActive (false);
            PaskoNaCorrect9.SetActive (false);
            PaskoNaCorrect10.SetActive (false);

            //trophy gold
            paskoNaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton.GetComponent<Button> ().interactable = false;
            PaskoNaIcon.GetComponent<Button> ().interactable = false;
            break;
        // A count of 6 finishes round 2 and reapplies round 1, since each case must produce the
        // full state without depending on earlier calls.
        case 6:
            //round 2
            PaskoNaCorrect1.SetActive (true);
            PaskoNaCorrect2.SetActive (true);
            PaskoNaCorrect3.SetActive (true);
            PaskoNaCorrect4.SetActive (true);
            PaskoNaCorrect5.SetActive (true);
            PaskoNaCorrect6.SetActive (true);
            PaskoNaCorrect7.SetActive (false);
            PaskoNaCorrect8.SetActive (false);
            PaskoNaCorrect9.SetActive (false);
            PaskoNaCorrect10.SetActive (false);

            //trophy gold
            paskoNaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton2.GetComponent<Button> ().interactable = false;
            PaskoNaIcon2.GetComponent<Button> ().interactable = false;

            // This repeated round 1 block keeps round 1 gold and locked whenever round 2 is
            // finished.
            paskoNaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton.GetComponent<Button> ().interactable = false;
            PaskoNaIcon.GetComponent<Button> ().interactable = false;

            break;
        // A count of 7 shows seven markers and gives the same trophies and locks as case 6.
        case 7:
            //round 2
            PaskoNaCorrect1.SetActive (true);
            PaskoNaCorrect2.SetActive (true);
            PaskoNaCorrect3.SetActive (true);
            PaskoNaCorrect4.SetActive (true);
            PaskoNaCorrect5.SetActive (true);
            PaskoNaCorrect6.SetActive (true);
            PaskoNaCorrect7.SetActive (true);
            PaskoNaCorrect8.SetActive (false);
            PaskoNaCorrect9.SetActive (false);
            PaskoNaCorrect10.SetActive (false);

            //trophy gold
            paskoNaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton2.GetComponent<Button> ().interactable = false;
            PaskoNaIcon2.GetComponent<Button> ().interactable = false;

            paskoNaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton.GetComponent<Button> ().interactable = false;
            PaskoNaIcon.GetComponent<Button> ().interactable = false;
            break;
        // A count of 8 shows eight markers, and round 3 is untouched until the count reaches 9.
        case 8:
            //round 2
            PaskoNaCorrect1.SetActive (true);
            PaskoNaCorrect2.SetActive (true);
            PaskoNaCorrect3.SetActive (true);
            PaskoNaCorrect4.SetActive (true);
            PaskoNaCorrect5.SetActive (true);
            PaskoNaCorrect6.SetActive (true);
            PaskoNaCorrect7.SetActive (true);
            PaskoNaCorrect8.SetActive (true);
            PaskoNaCorrect9.SetActive (false);
            PaskoNaCorrect10.SetActive (false);

            //trophy gold
            paskoNaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton2.GetComponent<Button> ().interactable = false;
            PaskoNaIcon2.GetComponent<Button> ().interactable = false;

            paskoNaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton.GetComponent<Button> ().interactable = false;
            PaskoNaIcon.GetComponent<Button> ().interactable = false;

            break;
        // A count of 9 finishes round 3 and then reapplies rounds 2 and 1. The order does not
        // matter because each round writes separate objects.
        case 9:
            //round 3
            PaskoNaCorrect1.SetActive (true);
            PaskoNaCorrect2.SetActive (true);
            PaskoNaCorrect3.SetActive (true);
            PaskoNaCorrect4.SetActive (true);
            PaskoNaCorrect5.SetActive (true);
            PaskoNaCorrect6.SetActive (true);
            PaskoNaCorrect7.SetActive (true);
            PaskoNaCorrect8.SetActive (true);
            PaskoNaCorrect9.SetActive (true);
            PaskoNaCorrect10.SetActive (false);

            //trophy gold
            paskoNaStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton3.GetComponent<Button> ().interactable = false;
            PaskoNaIcon3.GetComponent<Button> ().interactable = false;

            // Round 2 turns gold and is locked here even if pp_PaskoNaRndEnabled2 was never set to
            // 1.
            paskoNaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton2.GetComponent<Button> ().interactable = false;
            PaskoNaIcon2.GetComponent<Button> ().interactable = false;

            // Round 1 is set last in this case, the reverse of the order used in case 10.
            paskoNaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton.GetComponent<Button> ().interactable = false;
            PaskoNaIcon.GetComponent<Button> ().interactable = false;
            break;
        case 10:
            // As in the folklore method, a count of 10 lights every marker and locks all three
            // rounds gold.
            PaskoNaCorrect1.SetActive (true);
            PaskoNaCorrect2.SetActive (true);
            PaskoNaCorrect3.SetActive (true);
            PaskoNaCorrect4.SetActive (true);
            PaskoNaCorrect5.SetActive (true);
            PaskoNaCorrect6.SetActive (true);
            PaskoNaCorrect7.SetActive (true);
            PaskoNaCorrect8.SetActive (true);
            PaskoNaCorrect9.SetActive (true);
            PaskoNaCorrect10.SetActive (true);

            //trophy gold
            paskoNaStatus.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");

            //set interactables
            PaskoNaButton.GetComponent<Button> ().interactable = false;
            PaskoNaIcon.GetComponent<Button> ().interactable = false;
            // Rounds 3 and 2 follow round 1 here. This gives the same final objects as case 9,
            // plus the tenth marker.
            paskoNaStatus3.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
            PaskoNaButton3.GetComponent<Button> ().interactable = false;
            PaskoNaIcon3.GetComponent<Button> ().interactable = false;
            paskoNaStatus2.gameObject.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Sprites/trophyGold_sprites");
            PaskoNaButton2.GetComponent<Button> ().interactable = false;
            PaskoNaIcon2.GetComponent<Button> ().interactable = false;
            break;
        // Any count outside 1 to 10 leaves the markers and buttons as they were. Only the silver
        // flag updates above have any effect on that call.
        default:
            break;
        }
    }
}
