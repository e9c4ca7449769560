/*
 * Shows saved progress in two game modes on the Home screen. Each method reads a saved round count
 * and per-level flags from PlayerPrefs and first gives enabled trophy images the silver sprite. It
 * then runs one switch case that sets ten round markers and, past the round thresholds, swaps
 * trophies to gold and stops their buttons and icons from taking clicks. The two methods share no
 * state, only read PlayerPrefs, and can run in either order. Every field they touch must be
 * assigned, each trophy needs an Image and each button or icon a Button, or the call throws
 * partway through.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class HomeCtgryRndMngr : MonoBehaviour {

    /// <summary>
    /// Reads pp_ChibuganRnd, pp_ChibuganEnabled2 and pp_ChibuganEnabled3. The first trophy has no
    /// silver step here, so it changes only when a round of 3 or more turns it gold.
    /// </summary>
    public void CheckFinishedRndChibugan()
    {
        // PlayerPrefs.GetInt returns 0 when the key was never saved, which falls through every
        // case below.
        int CurrRnd = PlayerPrefs.GetInt("pp_ChibuganRnd");
        // The silver checks run before the switch on purpose. A gold sprite set by a round case
        // later in the method then replaces silver on the same trophy. If this were moved after
        // the switch, a finished level would show silver again.
        if (PlayerPrefs.GetInt("pp_ChibuganEnabled2")==1)
        {
            // Resources.Load runs on every call and returns null if no sprite exists at this path.
            // The Image would then show no sprite.
            TrophyChibugan2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
        }
        // Only the exact value 1 counts as enabled. A saved 2 or -1 leaves the third trophy as it
        // was.
        if (PlayerPrefs.GetInt("pp_ChibuganEnabled3")==1)
        {
            TrophyChibugan3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
        }
        // Saved round count to marker pattern: round N shows markers 1 through N and hides the
        // rest. For example, round 4 shows markers 1 to 4 and hides 5 to 10. Each case sets all
        // ten markers so a lower saved round also hides markers left on earlier. A missing key
        // reads as 0, and 0 or any value above 10 matches no case. In that case the markers,
        // trophies and buttons keep whatever state they already had.
        switch (CurrRnd)
        {
            // Round 1 changes only markers. Trophies and buttons keep their current state, so a
            // trophy set silver above stays silver.
            case 1:
                // The markers are GameObjects toggled with SetActive, so hiding one also hides any
                // of its children.
                ChibuganCorrect1.SetActive(true);
                ChibuganCorrect2.SetActive(false);
                ChibuganCorrect3.SetActive(false);
                ChibuganCorrect4.SetActive(false);
                ChibuganCorrect5.SetActive(false);
                ChibuganCorrect6.SetActive(false);
                ChibuganCorrect7.SetActive(false);
                ChibuganCorrect8.SetActive(false);
                ChibuganCorrect9.SetActive(false);
                ChibuganCorrect10.SetActive(false);
            break;
            // Like round 1, round 2 changes no trophy; gold starts at round 3.
            case 2:
                ChibuganCorrect1.SetActive(true);
                ChibuganCorrect2.SetActive(true);
                ChibuganCorrect3.SetActive(false);
                ChibuganCorrect4.SetActive(false);
                ChibuganCorrect5.SetActive(false);
                ChibuganCorrect6.SetActive(false);
                ChibuganCorrect7.SetActive(false);
                ChibuganCorrect8.SetActive(false);
                ChibuganCorrect9.SetActive(false);
                ChibuganCorrect10.SetActive(false);
            break;
            // Worked example: a saved 3 with pp_ChibuganEnabled2 = 1 shows markers 1 to 3, turns
            // the first trophy gold, and leaves the second trophy silver with its time button
            // still interactable.
            case 3:
                ChibuganCorrect1.SetActive(true);
                ChibuganCorrect2.SetActive(true);
                ChibuganCorrect3.SetActive(true);
                ChibuganCorrect4.SetActive(false);
                ChibuganCorrect5.SetActive(false);
                ChibuganCorrect6.SetActive(false);
                ChibuganCorrect7.SetActive(false);
                ChibuganCorrect8.SetActive(false);
                ChibuganCorrect9.SetActive(false);
                ChibuganCorrect10.SetActive(false);
                // From round 3 on, the first trophy turns gold and its time button and icon stop
                // taking clicks. Cases 3 to 9 repeat this block, so changing the threshold means
                // editing every one of them.
                TrophyChibugan.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                // Only the Button component's interactable flag changes; the button and icon
                // objects stay active and visible. This method never sets interactable back to
                // true, so a lower saved round read later does not unlock them here.
                ChibuganTimeButton.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon.GetComponent<Button>().interactable = false;
            break;
            // Rounds 4 and 5 differ from round 3 only in how many markers show. The trophy and
            // button lines are the same.
            case 4:
                ChibuganCorrect1.SetActive(true);
                ChibuganCorrect2.SetActive(true);
                ChibuganCorrect3.SetActive(true);
                ChibuganCorrect4.SetActive(true);
                ChibuganCorrect5.SetActive(false);
                ChibuganCorrect6.SetActive(false);
                ChibuganCorrect7.SetActive(false);
                ChibuganCorrect8.SetActive(false);
                ChibuganCorrect9.SetActive(false);
                ChibuganCorrect10.SetActive(false);
                TrophyChibugan.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon.GetComponent<Button>().interactable = false;
            break;
            case 5:
                ChibuganCorrect1.SetActive(true);
                ChibuganCorrect2.SetActive(true);
                ChibuganCorrect3.SetActive(true);
                ChibuganCorrect4.SetActive(true);
                ChibuganCorrect5.SetActive(true);
                ChibuganCorrect6.SetActive(false);
                ChibuganCorrect7.SetActive(false);
                ChibuganCorrect8.SetActive(false);
                ChibuganCorrect9.SetActive(false);
                ChibuganCorrect10.SetActive(false);
                TrophyChibugan.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon.GetComponent<Button>().interactable = false;
            break;
            case 6:
                ChibuganCorrect1.SetActive(true);
                ChibuganCorrect2.SetActive(true);
                ChibuganCorrect3.SetActive(true);
                ChibuganCorrect4.SetActive(true);
                ChibuganCorrect5.SetActive(true);
                ChibuganCorrect6.SetActive(true);
                ChibuganCorrect7.SetActive(false);
                ChibuganCorrect8.SetActive(false);
                ChibuganCorrect9.SetActive(false);
                ChibuganCorrect10.SetActive(false);
                // From round 6 on, the second trophy also turns gold and its button and icon are
                // disabled. The first trophy's block follows because it must stay gold and locked
                // too.
                TrophyChibugan2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                // The buttons ending in 2 are locked in the same step that turns TrophyChibugan2
                // gold.
                ChibuganTimeButton2.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon2.GetComponent<Button>().interactable = false;
                TrophyChibugan.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon.GetComponent<Button>().interactable = false;
            break;
            // Worked example: a saved 7 with both enabled keys at 1 first makes trophies 2 and 3
            // silver. This case then turns trophies 1 and 2 gold and locks their buttons and
            // icons, leaving trophy 3 silver, ChibuganTimeButton3 clickable, and markers 1 to 7
            // showing.
            case 7:
                ChibuganCorrect1.SetActive(true);
                ChibuganCorrect2.SetActive(true);
                ChibuganCorrect3.SetActive(true);
                ChibuganCorrect4.SetActive(true);
                ChibuganCorrect5.SetActive(true);
                ChibuganCorrect6.SetActive(true);
                ChibuganCorrect7.SetActive(true);
                ChibuganCorrect8.SetActive(false);
                ChibuganCorrect9.SetActive(false);
                ChibuganCorrect10.SetActive(false);
                TrophyChibugan2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton2.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon2.GetComponent<Button>().interactable = false;
                TrophyChibugan.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon.GetComponent<Button>().interactable = false;
            break;
            // Round 8 leaves the trophies as in rounds 6 and 7 and shows one more marker.
            case 8:
                ChibuganCorrect1.SetActive(true);
                ChibuganCorrect2.SetActive(true);
                ChibuganCorrect3.SetActive(true);
                ChibuganCorrect4.SetActive(true);
                ChibuganCorrect5.SetActive(true);
                ChibuganCorrect6.SetActive(true);
                ChibuganCorrect7.SetActive(true);
                ChibuganCorrect8.SetActive(true);
                ChibuganCorrect9.SetActive(false);
                ChibuganCorrect10.SetActive(false);
                TrophyChibugan2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton2.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon2.GetComponent<Button>().interactable = false;
                TrophyChibugan.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon.GetComponent<Button>().interactable = false;
            break;
            // The gold sprite set for the third trophy at the end of this case replaces any silver
            // from the pp_ChibuganEnabled3 check, whatever that key holds.
            case 9:
                ChibuganCorrect1.SetActive(true);
                ChibuganCorrect2.SetActive(true);
                ChibuganCorrect3.SetActive(true);
                ChibuganCorrect4.SetActive(true);
                ChibuganCorrect5.SetActive(true);
                ChibuganCorrect6.SetActive(true);
                ChibuganCorrect7.SetActive(true);
                ChibuganCorrect8.SetActive(true);
                ChibuganCorrect9.SetActive(true);
                ChibuganCorrect10.SetActive(false);
                TrophyChibugan2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton2.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon2.GetComponent<Button>().interactable = false;
                TrophyChibugan.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon.GetComponent<Button>().interactable = false;
                // From round 9 on, the third trophy is gold and its button and icon are disabled,
                // together with the first two.
                TrophyChibugan3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton3.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon3.GetComponent<Button>().interactable = false;
            break;
            case 10:
                // All ten markers show, and all three levels are gold and locked as in round 9.
                ChibuganCorrect1.SetActive(true);
                ChibuganCorrect2.SetActive(true);
                ChibuganCorrect3.SetActive(true);
                ChibuganCorrect4.SetActive(true);
                ChibuganCorrect5.SetActive(true);
                ChibuganCorrect6.SetActive(true);
                ChibuganCorrect7.SetActive(true);
                ChibuganCorrect8.SetActive(true);
                ChibuganCorrect9.SetActive(true);
                ChibuganCorrect10.SetActive(true);
                // Each case ends in break, and C# allows no fall-through between non-empty cases,
                // so every level a round reaches is written out again inside that case.
                TrophyChibugan2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton2.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon2.GetComponent<Button>().interactable = false;
                TrophyChibugan.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon.GetComponent<Button>().interactable = false;
                TrophyChibugan3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                ChibuganTimeButton3.GetComponent<Button>().interactable = false;
                ChibuganTimeIcon3.GetComponent<Button>().interactable = false;
            break;
        }
    }
    
    /// <summary>
    /// Same round-to-marker scheme as CheckFinishedRndChibugan, applied to the HayupKa mode, with
    /// its own prefs keys.
    /// </summary>
    public void CheckFinishedRndHayupKa()
    {
        // Reads pp_HayupKaRnd the same way. A missing key gives 0, and then no case below runs.
        int CurrRnd = PlayerPrefs.GetInt("pp_HayupKaRnd");
        string Email = PlayerPrefs.GetString("pp_Registered");
        
        // An active subscription gives the first unlock icon the silver sprite. A round of 3 or
        // more in the switch below replaces it with gold.
        if (PlayerPrefs.GetInt("pp_CurrentlySubscribe")==1)
        {
            // Paths under Resources are case-sensitive on some platforms. All sprite loads here
            // share the same two names, so a renamed asset affects every trophy at once.
            UnlockHayupKa.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
        }
        // HayupKa levels 2 and 3 use Enabled keys, as in the Chibugan mode, while level 1's silver
        // comes from the subscription flag above.
        if (PlayerPrefs.GetInt("pp_HayupKaEnabled2")==1)
        {
            UnlockHayupKa2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
        }
        // Only the value 1 counts. These checks never reset a sprite, so a trophy that is not
        // enabled keeps whatever sprite it already shows.
        if (PlayerPrefs.GetInt("pp_HayupKaEnabled3")==1)
        {
            UnlockHayupKa3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophySilver_sprites");
        }
        
        // Thresholds match the Chibugan mode. Round 3 or more golds and locks level 1, round 6 or
        // more adds level 2, and round 9 adds level 3. Values outside 1 to 10, including the
        // default 0, leave the screen unchanged.
        switch (CurrRnd)
        {
            // Rounds 1 and 2 set only markers, so UnlockHayupKa keeps silver from a subscription
            // or whatever it already showed.
            case 1:
                HayupKaCorrect1.SetActive(true);
                HayupKaCorrect2.SetActive(false);
                HayupKaCorrect3.SetActive(false);
                HayupKaCorrect4.SetActive(false);
                HayupKaCorrect5.SetActive(false);
                HayupKaCorrect6.SetActive(false);
                HayupKaCorrect7.SetActive(false);
                HayupKaCorrect8.SetActive(false);
                HayupKaCorrect9.SetActive(false);
                HayupKaCorrect10.SetActive(false);
            break;
            case 2:
                HayupKaCorrect1.SetActive(true);
                HayupKaCorrect2.SetActive(true);
                HayupKaCorrect3.SetActive(false);
                HayupKaCorrect4.SetActive(false);
                HayupKaCorrect5.SetActive(false);
                HayupKaCorrect6.SetActive(false);
                HayupKaCorrect7.SetActive(false);
                HayupKaCorrect8.SetActive(false);
                HayupKaCorrect9.SetActive(false);
                HayupKaCorrect10.SetActive(false);
            break;
            case 3:
                HayupKaCorrect1.SetActive(true);
                HayupKaCorrect2.SetActive(true);
                HayupKaCorrect3.SetActive(true);
                HayupKaCorrect4.SetActive(false);
                HayupKaCorrect5.SetActive(false);
                HayupKaCorrect6.SetActive(false);
                HayupKaCorrect7.SetActive(false);
                HayupKaCorrect8.SetActive(false);
                HayupKaCorrect9.SetActive(false);
                HayupKaCorrect10.SetActive(false);
                // Writes "HayupKa:3" to the Unity console. No other case in either method logs.
                Debug.Log("HayupKa:"+CurrRnd);
                UnlockHayupKa.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                // Locked in the same step that turns UnlockHayupKa gold. As in the Chibugan
                // method, nothing here makes these controls interactable again.
                HayupKaButton.GetComponent<Button>().interactable = false;
                HayupKaIcon.GetComponent<Button>().interactable = false;
            break;
            // Rounds 4 and 5 repeat round 3's level 1 lines with one more marker each.
            case 4:
                HayupKaCorrect1.SetActive(true);
                HayupKaCorrect2.SetActive(true);
                HayupKaCorrect3.SetActive(true);
                HayupKaCorrect4.SetActive(true);
                HayupKaCorrect5.SetActive(false);
                HayupKaCorrect6.SetActive(false);
                HayupKaCorrect7.SetActive(false);
                HayupKaCorrect8.SetActive(false);
                HayupKaCorrect9.SetActive(false);
                HayupKaCorrect10.SetActive(false);
                UnlockHayupKa.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton.GetComponent<Button>().interactable = false;
                HayupKaIcon.GetComponent<Button>().interactable = false;
            break;
            case 5:
                HayupKaCorrect1.SetActive(true);
                HayupKaCorrect2.SetActive(true);
                HayupKaCorrect3.SetActive(true);
                HayupKaCorrect4.SetActive(true);
                HayupKaCorrect5.SetActive(true);
                HayupKaCorrect6.SetActive(false);
                HayupKaCorrect7.SetActive(false);
                HayupKaCorrect8.SetActive(false);
                HayupKaCorrect9.SetActive(false);
                HayupKaCorrect10.SetActive(false);
                UnlockHayupKa.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton.GetComponent<Button>().interactable = false;
                HayupKaIcon.GetComponent<Button>().interactable = false;
            break;
            case 6:
                HayupKaCorrect1.SetActive(true);
                HayupKaCorrect2.SetActive(true);
                HayupKaCorrect3.SetActive(true);
                HayupKaCorrect4.SetActive(true);
                HayupKaCorrect5.SetActive(true);
                HayupKaCorrect6.SetActive(true);
                HayupKaCorrect7.SetActive(false);
                HayupKaCorrect8.SetActive(false);
                HayupKaCorrect9.SetActive(false);
                HayupKaCorrect10.SetActive(false);
                // Level 2 is marked gold and disabled first, then level 1. The two blocks are
                // independent, so their order does not affect the result.
                UnlockHayupKa2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton2.GetComponent<Button>().interactable = false;
                HayupKaIcon2.GetComponent<Button>().interactable = false;

                UnlockHayupKa.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton.GetComponent<Button>().interactable = false;
                HayupKaIcon.GetComponent<Button>().interactable = false;
                
            break;
            // Worked example: a saved 7 with pp_CurrentlySubscribe = 1 and pp_HayupKaEnabled3 = 1
            // first gives UnlockHayupKa and UnlockHayupKa3 silver. This case then turns levels 1
            // and 2 gold and locks them, leaving level 3 silver and HayupKaButton3 clickable.
            case 7:
                HayupKaCorrect1.SetActive(true);
                HayupKaCorrect2.SetActive(true);
                HayupKaCorrect3.SetActive(true);
                HayupKaCorrect4.SetActive(true);
                HayupKaCorrect5.SetActive(true);
                HayupKaCorrect6.SetActive(true);
                HayupKaCorrect7.SetActive(true);
                HayupKaCorrect8.SetActive(false);
                HayupKaCorrect9.SetActive(false);
                HayupKaCorrect10.SetActive(false);
                UnlockHayupKa2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton2.GetComponent<Button>().interactable = false;
                HayupKaIcon2.GetComponent<Button>().interactable = false;

                UnlockHayupKa.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton.GetComponent<Button>().interactable = false;
                HayupKaIcon.GetComponent<Button>().interactable = false;
                
            break;
            // Round 8 has the same level state as round 7 and shows marker 8 as well.
            case 8:
                HayupKaCorrect1.SetActive(true);
                HayupKaCorrect2.SetActive(true);
                HayupKaCorrect3.SetActive(true);
                HayupKaCorrect4.SetActive(true);
                HayupKaCorrect5.SetActive(true);
                HayupKaCorrect6.SetActive(true);
                HayupKaCorrect7.SetActive(true);
                HayupKaCorrect8.SetActive(true);
                HayupKaCorrect9.SetActive(false);
                HayupKaCorrect10.SetActive(false);
                UnlockHayupKa2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton2.GetComponent<Button>().interactable = false;
                HayupKaIcon2.GetComponent<Button>().interactable = false;

                UnlockHayupKa.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton.GetComponent<Button>().interactable = false;
                HayupKaIcon.GetComponent<Button>().interactable = false;
                
            break;
            // This case handles level 3 first, then 2, then 1, the reverse of the Chibugan method.
            // Each block writes different objects, so the end state is the same.
            case 9:
                HayupKaCorrect1.SetActive(true);
                HayupKaCorrect2.SetActive(true);
                HayupKaCorrect3.SetActive(true);
                HayupKaCorrect4.SetActive(true);
                HayupKaCorrect5.SetActive(true);
                HayupKaCorrect6.SetActive(true);
                HayupKaCorrect7.SetActive(true);
                HayupKaCorrect8.SetActive(true);
                HayupKaCorrect9.SetActive(true);
                HayupKaCorrect10.SetActive(false);
                // Round 9 is the only value that finishes all three HayupKa levels at once.
                UnlockHayupKa3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton3.GetComponent<Button>().interactable = false;
                HayupKaIcon3.GetComponent<Button>().interactable = false;

                UnlockHayupKa2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton2.GetComponent<Button>().interactable = false;
                HayupKaIcon2.GetComponent<Button>().interactable = false;

                UnlockHayupKa.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton.GetComponent<Button>().interactable = false;
                HayupKaIcon.GetComponent<Button>().interactable = false;
                
            break;
            // Round 10 repeats round 9's three level blocks and adds marker 10. The saved round is
            // only read, so this screen shows again on every call until the key changes.
            case 10:
                // As in the Chibugan mode, round 10 shows all ten markers and locks every level
                // gold.
                HayupKaCorrect1.SetActive(true);
                HayupKaCorrect2.SetActive(true);
                HayupKaCorrect3.SetActive(true);
                HayupKaCorrect4.SetActive(true);
                HayupKaCorrect5.SetActive(true);
                HayupKaCorrect6.SetActive(true);
                HayupKaCorrect7.SetActive(true);
                HayupKaCorrect8.SetActive(true);
                HayupKaCorrect9.SetActive(true);
                HayupKaCorrect10.SetActive(true);
                UnlockHayupKa3.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton3.GetComponent<Button>().interactable = false;
                HayupKaIcon3.GetComponent<Button>().interactable = false;
                UnlockHayupKa2.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton2.GetComponent<Button>().interactable = false;
                HayupKaIcon2.GetComponent<Button>().interactable = false;
                UnlockHayupKa.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("Sprites/trophyGold_sprites");
                HayupKaButton.GetComponent<Button>().interactable = false;
                HayupKaIcon.GetComponent<Button>().interactable = false;
            break;
        }
    }


}
