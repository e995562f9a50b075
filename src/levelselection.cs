/*
 * Drives a level-select screen for fifty levels. On start it reads saved progress from PlayerPrefs
 * and, for each of levels 2 to 50, either shows that level's lock object or shows its two level
 * objects, depending on whether the key for the level before it holds 1. Start then clears fifty
 * static flags. Each level button handler later sets the flag for the chosen level, shows a
 * loading object and schedules a load of the "gameplay" scene four seconds later; the flags are
 * static, so they outlive that scene change. Ads run through ADManager: a small banner on entry,
 * and an interstitial plus two large banners on the first Update after a level is picked.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once when the scene opens and Update every frame. The public handlers take no
/// arguments, so they can be bound to button click events in the Inspector. All state the handlers
/// share lives in the static lvlN flags, the once field and the assigned GameObjects.
/// </summary>
public class levelselection : MonoBehaviour
{
    /// <summary>
    /// Static flags lvl1 to lvl50, one per level. Each lvlN belongs to the class rather than to an
    /// instance and keeps its value when a new scene loads. Start sets every one to false, and each
    /// levelN handler sets its own to true before the delayed load, so code running after the load
    /// can tell which level was picked by finding the flag that is true.
    /// </summary>
    public static bool lvl1;

    public static bool lvl2;

    public static bool lvl3;

    public static bool lvl4;

    public static bool lvl5;

    public static bool lvl6;

    public static bool lvl7;

    public static bool lvl8;

    public static bool lvl9;

    public static bool lvl10;

    public static bool lvl11;

    public static bool lvl12;

    public static bool lvl13;

    public static bool lvl14;

    public static bool lvl15;

    public static bool lvl16;

    public static bool lvl17;

    public static bool lvl18;

    public static bool lvl19;

    public static bool lvl20;

    public static bool lvl21;

    public static bool lvl22;

    public static bool lvl23;

    public static bool lvl24;

    public static bool lvl25;

    public static bool lvl26;

    public static bool lvl27;

    public static bool lvl28;

    public static bool lvl29;

    public static bool lvl30;

    public static bool lvl31;

    public static bool lvl32;

    public static bool lvl33;

    public static bool lvl34;

    public static bool lvl35;

    public static bool lvl36;

    public static bool lvl37;

    public static bool lvl38;

    public static bool lvl39;

    public static bool lvl40;

    public static bool lvl41;

    public static bool lvl42;

    public static bool lvl43;

    public static bool lvl44;

    public static bool lvl45;

    public static bool lvl46;

    public static bool lvl47;

    public static bool lvl48;

    public static bool lvl49;

    /// <summary>
    /// lvl50 is the highest flag. Each lvlN has its own levelN handler below, and a lockN, lvelN
    /// and lvN object with the same number, except that there is no lock1.
    /// </summary>
    public static bool lvl50;

    /// <summary>
    /// Lock objects lock2 to lock50, assigned in the Inspector. Start activates lockN while level N
    /// is locked and hides it once the level is unlocked. There is no lock1 field, so nothing here
    /// locks level 1.
    /// </summary>
    public GameObject lock2;

    public GameObject lock3;

    public GameObject lock4;

    public GameObject lock5;

    public GameObject lock6;

    public GameObject lock7;

    public GameObject lock8;

    public GameObject lock9;

    public GameObject lock10;

    public GameObject lock11;

    public GameObject lock12;

    public GameObject lock13;

    public GameObject lock14;

    public GameObject lock15;

    public GameObject lock16;

    public GameObject lock17;

    public GameObject lock18;

    public GameObject lock19;

    public GameObject lock20;

    public GameObject lock21;

    public GameObject lock22;

    public GameObject lock23;

    public GameObject lock24;

    public GameObject lock25;

    public GameObject lock26;

    public GameObject lock27;

    public GameObject lock28;

    public GameObject lock29;

    public GameObject lock30;

    public GameObject lock31;

    public GameObject lock32;

    public GameObject lock33;

    public GameObject lock34;

    public GameObject lock35;

    public GameObject lock36;

    public GameObject lock37;

    public GameObject lock38;

    public GameObject lock39;

    public GameObject lock40;

    public GameObject lock41;

    public GameObject lock42;

    public GameObject lock43;

    public GameObject lock44;

    public GameObject lock45;

    public GameObject lock46;

    public GameObject lock47;

    public GameObject lock48;

    public GameObject lock49;

    public GameObject lock50;

    /// <summary>
    /// Shown by every levelN handler for the four-second wait before the gameplay scene loads.
    /// Start hides it, so it is off each time this screen opens, and no method here hides it again,
    /// because loading the next scene removes it.
    /// </summary>
    public GameObject loading;

    /// <summary>
    /// First set of per-level objects, lvel1 to lvel50. Start hides lvel2 to lvel50 and then shows
    /// each one whose level is unlocked. Start never touches lvel1, so its visibility comes from
    /// the scene as saved.
    /// </summary>
    public GameObject lvel1;

    public GameObject lvel2;

    public GameObject lvel3;

    public GameObject lvel4;

    public GameObject lvel5;

    public GameObject lvel6;

    public GameObject lvel7;

    public GameObject lvel8;

    public GameObject lvel9;

    public GameObject lvel10;

    public GameObject lvel11;

    public GameObject lvel12;

    public GameObject lvel13;

    public GameObject lvel14;

    public GameObject lvel15;

    public GameObject lvel16;

    public GameObject lvel17;

    public GameObject lvel18;

    public GameObject lvel19;

    public GameObject lvel20;

    public GameObject lvel21;

    public GameObject lvel22;

    public GameObject lvel23;

    public GameObject lvel24;

    public GameObject lvel25;

    public GameObject lvel26;

    public GameObject lvel27;

    public GameObject lvel28;

    public GameObject lvel29;

    public GameObject lvel30;

    public GameObject lvel31;

    public GameObject lvel32;

    public GameObject lvel33;

    public GameObject lvel34;

    public GameObject lvel35;

    public GameObject lvel36;

    public GameObject lvel37;

    public GameObject lvel38;

    public GameObject lvel39;

    public GameObject lvel40;

    public GameObject lvel41;

    public GameObject lvel42;

    public GameObject lvel43;

    public GameObject lvel44;

    public GameObject lvel45;

    public GameObject lvel46;

    public GameObject lvel47;

    public GameObject lvel48;

    public GameObject lvel49;

    public GameObject lvel50;

    /// <summary>
    /// Second set of per-level objects, lv1 to lv50, switched in step with the matching lvelN by
    /// the unlock checks in Start. Unlike the lvelN objects they are not hidden up front, so each
    /// lvN's state comes only from its own unlock branch. Start never touches lv1.
    /// </summary>
    public GameObject lv1;

    public GameObject lv2;

    public GameObject lv3;

    public GameObject lv4;

    public GameObject lv5;

    public GameObject lv6;

    public GameObject lv7;

    public GameObject lv8;

    public GameObject lv9;

    public GameObject lv10;

    public GameObject lv11;

    public GameObject lv12;

    public GameObject lv13;

    public GameObject lv14;

    public GameObject lv15;

    public GameObject lv16;

    public GameObject lv17;

    public GameObject lv18;

    public GameObject lv19;

    public GameObject lv20;

    public GameObject lv21;

    public GameObject lv22;

    public GameObject lv23;

    public GameObject lv24;

    public GameObject lv25;

    public GameObject lv26;

    public GameObject lv27;

    public GameObject lv28;

    public GameObject lv29;

    public GameObject lv30;

    public GameObject lv31;

    public GameObject lv32;

    public GameObject lv33;

    public GameObject lv34;

    public GameObject lv35;

    public GameObject lv36;

    public GameObject lv37;

    public GameObject lv38;

    public GameObject lv39;

    public GameObject lv40;

    public GameObject lv41;

    public GameObject lv42;

    public GameObject lv43;

    public GameObject lv44;

    public GameObject lv45;

    public GameObject lv46;

    public GameObject lv47;

    public GameObject lv48;

    public GameObject lv49;
    /// <summary>
    /// Each object that Start switches must be assigned in the Inspector. A SetActive call on an
    /// empty reference throws, and the rest of Start is skipped, including the unlock checks after
    /// it and the flag reset at the end.
    /// </summary>
    public GameObject lv50;

    /// <summary>
    /// Per-instance trigger between a level handler and Update: a handler sets it, and the next
    /// Update shows the ads once and clears it. Start sets it to false, so opening this screen on
    /// its own never fires those ads.
    /// </summary>
    bool once;

    /// <summary>
    /// Runs once when the scene opens, in a fixed order. First it resets time and the banners. Then
    /// it hides lvel2 to lvel50, applies the saved unlock state level by level, and only at the end
    /// clears the static flags. Because the flags are cleared last, they keep the values left by
    /// the previous scene until this method finishes.
    /// </summary>
    void Start()
    {
        // Restores normal time. The level handlers use Invoke, which counts scaled time, so with
        // timeScale at 0 the delayed load of the gameplay scene would never fire.
        Time.timeScale = 1;

        // Swaps banners for this screen: the one with id "Large" is hidden and one with id
        // "Small2" is shown, with the arguments given. Every level handler and back hide "Small2"
        // again before leaving, and Update shows "Large" again after a level is picked.
        ADManager.HideNativeBanner("Large");
        ADManager.ShowNativeBanner_Small2(280, 80, 9, "Small2");

        once = false;
        // Hides lvel2 to lvel50 before the checks. Each unlock check below writes its lvelN again,
        // true or false, so the state lvelN has once Start finishes comes from those checks.
        lvel2.SetActive(false);
        lvel3.SetActive(false);
        lvel4.SetActive(false);
        lvel5.SetActive(false);
        lvel6.SetActive(false);
        lvel7.SetActive(false);
        lvel8.SetActive(false);
        lvel9.SetActive(false);
        lvel10.SetActive(false);
        lvel11.SetActive(false);
        lvel12.SetActive(false);
        lvel13.SetActive(false);
        lvel14.SetActive(false);
        lvel15.SetActive(false);
        lvel16.SetActive(false);
        lvel17.SetActive(false);
        lvel18.SetActive(false);
        lvel19.SetActive(false);
        lvel20.SetActive(false);
        lvel2.SetActive(false);
        lvel21.SetActive(false);
        lvel22.SetActive(false);
        lvel23.SetActive(false);
        lvel24.SetActive(false);
        lvel25.SetActive(false);
        lvel26.SetActive(false);
        lvel27.SetActive(false);
        lvel28.SetActive(false);
        lvel29.SetActive(false);
        lvel30.SetActive(false);
        lvel31.SetActive(false);
        lvel32.SetActive(false);
        lvel33.SetActive(false);
        lvel34.SetActive(false);
        lvel35.SetActive(false);
        lvel36.SetActive(false);
        lvel37.SetActive(false);
        lvel38.SetActive(false);
        lvel39.SetActive(false);
        lvel40.SetActive(false);
        lvel41.SetActive(false);
        lvel42.SetActive(false);
        lvel43.SetActive(false);
        lvel44.SetActive(false);
        lvel45.SetActive(false);
        lvel46.SetActive(false);
        lvel47.SetActive(false);
        lvel48.SetActive(false);
        lvel49.SetActive(false);
        lvel50.SetActive(false);

        // Keeps the loading object off until a level is picked, whatever state it was saved with
        // in the scene.
        loading.SetActive(false);

        // Unlock rule: the saved key "lN" holding exactly 1 opens level N+1. PlayerPrefs.GetInt
        // returns 0 for a key that was never saved, so on a first run every check takes the else
        // branch and levels 2 to 50 all show their locks. Example: with "l1" = 1 and "l2" missing,
        // lock2 hides and lvel2 and lv2 show, while lock3 shows and lvel3 and lv3 hide.
        if (PlayerPrefs.GetInt("l1") == 1)
        {
            lock2.SetActive(false);
            lvel2.SetActive(true);
            lv2.SetActive(true);
        }
        else
        {
            // Any stored value other than 1, such as 0, 2 or -1, counts as locked, because the
            // test is equality with 1 and not a nonzero check.
            lock2.SetActive(true);
            lvel2.SetActive(false);
            lv2.SetActive(false);
        }
        // Each block stands on its own: level 3 opens on "l2" alone and does not read "l1". A save
        // with "l2" = 1 and "l1" = 0 therefore shows level 3 unlocked while level 2 stays locked.
        if (PlayerPrefs.GetInt("l2") == 1)
        {
            lock3.SetActive(false);
            lvel3.SetActive(true);
            lv3.SetActive(true);
        }
        else
        {
            lock3.SetActive(true);
            lvel3.SetActive(false);
            lv3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l3") == 1)
        {
            lock4.SetActive(false);
            lvel4.SetActive(true);
            lv4.SetActive(true);
        }
        else
        {
            lock4.SetActive(true);
            lvel4.SetActive(false);
            lv4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l4") == 1)
        {
            lock5.SetActive(false);
            lvel5.SetActive(true);
            lv5.SetActive(true);
        }
        else
        {
            lock5.SetActive(true);
            lvel5.SetActive(false);
            lv5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l5") == 1)
        {
            lock6.SetActive(false);
            lvel6.SetActive(true);
            lv6.SetActive(true);
        }
        else
        {
            lock6.SetActive(true);
            lvel6.SetActive(false);
            lv6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l6") == 1)
        {
            lock7.SetActive(false);
            lvel7.SetActive(true);
            lv7.SetActive(true);
        }
        else
        {
            lock7.SetActive(true);
            lvel7.SetActive(false);
            lv7.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l7") == 1)
        {
            lock8.SetActive(false);
            lvel8.SetActive(true);
            lv8.SetActive(true);
        }
        else
        {
            lock8.SetActive(true);
            lvel8.SetActive(false);
            lv8.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l8") == 1)
        {
            lock9.SetActive(false);
            lvel9.SetActive(true);
            lv9.SetActive(true);
        }
        else
        {
            lock9.SetActive(true);
            lvel9.SetActive(false);
            lv9.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l9") == 1)
        {
            lock10.SetActive(false);
            lvel10.SetActive(true);
            lv10.SetActive(true);
        }
        else
        {
            lock10.SetActive(true);
            lvel10.SetActive(false);
            lv10.SetActive(false);
        }
        // Keys from here on have two digits, so "l10" gates level 11. PlayerPrefs matches whole
        // key names, so "l1" and "l10" are separate keys and a value under one never unlocks the
        // other's level.
        if (PlayerPrefs.GetInt("l10") == 1)
        {
            lock11.SetActive(false);
            lvel11.SetActive(true);
            lv11.SetActive(true);
        }
        else
        {
            lock11.SetActive(true);
            lvel11.SetActive(false);
            lv11.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l11") == 1)
        {
            lock12.SetActive(false);
            lvel12.SetActive(true);
            lv12.SetActive(true);
        }
        else
        {
            lock12.SetActive(true);
            lvel12.SetActive(false);
            lv12.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l12") == 1)
        {
            lock13.SetActive(false);
            lvel13.SetActive(true);
            lv13.SetActive(true);
        }
        else
        {
            lock13.SetActive(true);
            lvel13.SetActive(false);
            lv13.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l13") == 1)
        {
            lock14.SetActive(false);
            lvel14.SetActive(true);
            lv14.SetActive(true);
        }
        else
        {
            lock14.SetActive(true);
            lvel14.SetActive(false);
            lv14.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l14") == 1)
        {
            lock15.SetActive(false);
            lvel15.SetActive(true);
            lv15.SetActive(true);
        }
        else
        {
            lock15.SetActive(true);
            lvel15.SetActive(false);
            lv15.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l15") == 1)
        {
            lock16.SetActive(false);
            lvel16.SetActive(true);
            lv16.SetActive(true);
        }
        else
        {
            lock16.SetActive(true);
            lvel16.SetActive(false);
            lv16.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l16") == 1)
        {
            lock17.SetActive(false);
            lvel17.SetActive(true);
            lv17.SetActive(true);
        }
        else
        {
            lock17.SetActive(true);
            lvel17.SetActive(false);
            lv17.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l17") == 1)
        {
            lock18.SetActive(false);
            lvel18.SetActive(true);
            lv18.SetActive(true);
        }
        else
        {
            lock18.SetActive(true);
            lvel18.SetActive(false);
            lv18.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l18") == 1)
        {
            lock19.SetActive(false);
            lvel19.SetActive(true);
            lv19.SetActive(true);
        }
        else
        {
            lock19.SetActive(true);
            lvel19.SetActive(false);
            lv19.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l19") == 1)
        {
            lock20.SetActive(false);
            lvel20.SetActive(true);
            lv20.SetActive(true);
        }
        else
        {
            lock20.SetActive(true);
            lvel20.SetActive(false);
            lv20.SetActive(false);
        }
        // "l20" gates level 21. The key number is always one below the level it opens, so when
        // adding a level, its check reads the key of the level before it.
        if (PlayerPrefs.GetInt("l20") == 1)
        {
            lock21.SetActive(false);
            lvel21.SetActive(true);
            lv21.SetActive(true);
        }
        else
        {
            lock21.SetActive(true);
            lvel21.SetActive(false);
            lv21.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l21") == 1)
        {
            lock22.SetActive(false);
            lvel22.SetActive(true);
            lv22.SetActive(true);
        }
        else
        {
            lock22.SetActive(true);
            lvel22.SetActive(false);
            lv22.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l22") == 1)
        {
            lock23.SetActive(false);
            lvel23.SetActive(true);
            lv23.SetActive(true);
        }
        else
        {
            lock23.SetActive(true);
            lvel23.SetActive(false);
            lv23.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l23") == 1)
        {
            lock24.SetActive(false);
            lvel24.SetActive(true);
            lv24.SetActive(true);
        }
        else
        {
            lock24.SetActive(true);
            lvel24.SetActive(false);
            lv24.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l24") == 1)
        {
            lock25.SetActive(false);
            lvel25.SetActive(true);
            lv25.SetActive(true);
        }
        else
        {
            lock25.SetActive(true);
            lvel25.SetActive(false);
            lv25.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l25") == 1)
        {
            lock26.SetActive(false);
            lvel26.SetActive(true);
            lv26.SetActive(true);
        }
        else
        {
            lock26.SetActive(true);
            lvel26.SetActive(false);
            lv26.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l26") == 1)
        {
            lock27.SetActive(false);
            lvel27.SetActive(true);
            lv27.SetActive(true);
        }
        else
        {
            lock27.SetActive(true);
            lvel27.SetActive(false);
            lv27.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l27") == 1)
        {
            lock28.SetActive(false);
            lvel28.SetActive(true);
            lv28.SetActive(true);
        }
        else
        {
            lock28.SetActive(true);
            lvel28.SetActive(false);
            lv28.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l28") == 1)
        {
            lock29.SetActive(false);
            lvel29.SetActive(true);
            lv29.SetActive(true);
        }
        else
        {
            lock29.SetActive(true);
            lvel29.SetActive(false);
            lv29.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l29") == 1)
        {
            lock30.SetActive(false);
            lvel30.SetActive(true);
            lv30.SetActive(true);
        }
        else
        {
            lock30.SetActive(true);
            lvel30.SetActive(false);
            lv30.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l30") == 1)
        {
            lock31.SetActive(false);
            lvel31.SetActive(true);
            lv31.SetActive(true);
        }
        else
        {
            lock31.SetActive(true);
            lvel31.SetActive(false);
            lv31.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l31") == 1)
        {
            lock32.SetActive(false);
            lvel32.SetActive(true);
            lv32.SetActive(true);
        }
        else
        {
            lock32.SetActive(true);
            lvel32.SetActive(false);
            lv32.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l32") == 1)
        {
            lock33.SetActive(false);
            lvel33.SetActive(true);
            lv33.SetActive(true);
        }
        else
        {
            lock33.SetActive(true);
            lvel33.SetActive(false);
            lv33.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l33") == 1)
        {
            lock34.SetActive(false);
            lvel34.SetActive(true);
            lv34.SetActive(true);
        }
        else
        {
            lock34.SetActive(true);
            lvel34.SetActive(false);
            lv34.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l34") == 1)
        {
            lock35.SetActive(false);
            lvel35.SetActive(true);
            lv35.SetActive(true);
        }
        else
        {
            lock35.SetActive(true);
            lvel35.SetActive(false);
            lv35.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l35") == 1)
        {
            lock36.SetActive(false);
            lvel36.SetActive(true);
            lv36.SetActive(true);
        }
        else
        {
            lock36.SetActive(true);
            lvel36.SetActive(false);
            lv36.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l36") == 1)
        {
            lock37.SetActive(false);
            lvel37.SetActive(true);
            lv37.SetActive(true);
        }
        else
        {
            lock37.SetActive(true);
            lvel37.SetActive(false);
            lv37.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l37") == 1)
        {
            lock38.SetActive(false);
            lvel38.SetActive(true);
            lv38.SetActive(true);
        }
        else
        {
            lock38.SetActive(true);
            lvel38.SetActive(false);
            lv38.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l38") == 1)
        {
            lock39.SetActive(false);
            lvel39.SetActive(true);
            lv39.SetActive(true);
        }
        else
        {
            lock39.SetActive(true);
            lvel39.SetActive(false);
            lv39.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l39") == 1)
        {
            lock40.SetActive(false);
            lvel40.SetActive(true);
            lv40.SetActive(true);
        }
        else
        {
            lock40.SetActive(true);
            lvel40.SetActive(false);
            lv40.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l40") == 1)
        {
            lock41.SetActive(false);
            lvel41.SetActive(true);
            lv41.SetActive(true);
        }
        else
        {
            lock41.SetActive(true);
            lvel41.SetActive(false);
            lv41.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l41") == 1)
        {
            lock42.SetActive(false);
            lvel42.SetActive(true);
            lv42.SetActive(true);
        }
        else
        {
            lock42.SetActive(true);
            lvel42.SetActive(false);
            lv42.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l42") == 1)
        {
            lock43.SetActive(false);
            lvel43.SetActive(true);
            lv43.SetActive(true);
        }
        else
        {
            lock43.SetActive(true);
            lvel43.SetActive(false);
            lv43.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l43") == 1)
        {
            lock44.SetActive(false);
            lvel44.SetActive(true);
            lv44.SetActive(true);
        }
        else
        {
            lock44.SetActive(true);
            lvel44.SetActive(false);
            lv44.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l44") == 1)
        {
            lock45.SetActive(false);
            lvel45.SetActive(true);
            lv45.SetActive(true);
        }
        else
        {
            lock45.SetActive(true);
            lvel45.SetActive(false);
            lv45.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l45") == 1)
        {
            lock46.SetActive(false);
            lvel46.SetActive(true);
            lv46.SetActive(true);
        }
        else
        {
            lock46.SetActive(true);
            lvel46.SetActive(false);
            lv46.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l46") == 1)
        {
            lock47.SetActive(false);
            lvel47.SetActive(true);
            lv47.SetActive(true);
        }
        else
        {
            lock47.SetActive(true);
            lvel47.SetActive(false);
            lv47.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l47") == 1)
        {
            lock48.SetActive(false);
            lvel48.SetActive(true);
            lv48.SetActive(true);
        }
        else
        {
            lock48.SetActive(true);
            lvel48.SetActive(false);
            lv48.SetActive(false);
        }
        if (PlayerPrefs.GetInt("l48") == 1)
        {
            lock49.SetActive(false);
            lvel49.SetActive(true);
            lv49.SetActive(true);
        }
        else
        {
            lock49.SetActive(true);
            lvel49.SetActive(false);
            lv49.SetActive(false);
        }
        // Last check: "l49" gates level 50. No "l50" key is read here, because no level after 50
        // has objects to unlock.
        if (PlayerPrefs.GetInt("l49") == 1)
        {
            lock50.SetActive(false);
            lvel50.SetActive(true);
            lv50.SetActive(true);
        }
        else
        {
            lock50.SetActive(true);
            lvel50.SetActive(false);
            lv50.SetActive(false);
        }

        // Clears every static flag once the screen is set up. Statics keep their values across
        // scene loads, so without this the flag of the level played last would still be true when
        // the player comes back here, and the next pick would leave two flags true.
        levelselection.lvl1 = false;
        levelselection.lvl2 = false;
        levelselection.lvl3 = false;
        levelselection.lvl4 = false;
        levelselection.lvl5 = false;
        levelselection.lvl6 = false;
        levelselection.lvl7 = false;
        levelselection.lvl8 = false;
        levelselection.lvl9 = false;
        levelselection.lvl10 = false;
        levelselection.lvl11 = false;
        levelselection.lvl12 = false;
        levelselection.lvl13 = false;
        levelselection.lvl14 = false;
        levelselection.lvl15 = false;
        levelselection.lvl16 = false;
        levelselection.lvl17 = false;
        levelselection.lvl18 = false;
        levelselection.lvl19 = false;
        levelselection.lvl20 = false;
        levelselection.lvl21 = false;
        levelselection.lvl22 = false;
        levelselection.lvl23 = false;
        levelselection.lvl24 = false;
        levelselection.lvl25 = false;
        levelselection.lvl26 = false;
        levelselection.lvl27 = false;
        levelselection.lvl28 = false;
        levelselection.lvl29 = false;
        levelselection.lvl30 = false;
        levelselection.lvl31 = false;
        levelselection.lvl32 = false;
        levelselection.lvl33 = false;
        levelselection.lvl34 = false;
        levelselection.lvl35 = false;
        levelselection.lvl36 = false;
        levelselection.lvl37 = false;
        levelselection.lvl38 = false;
        levelselection.lvl39 = false;
        levelselection.lvl40 = false;
        levelselection.lvl41 = false;
        levelselection.lvl42 = false;
        levelselection.lvl43 = false;
        levelselection.lvl44 = false;
        levelselection.lvl45 = false;
        levelselection.lvl46 = false;
        levelselection.lvl47 = false;
        levelselection.lvl48 = false;
        levelselection.lvl49 = false;
        levelselection.lvl50 = false;
    }

    /// <summary>
    /// Does work only when once is true, that is, on the first Update after a level handler has
    /// run. By then the handler has already shown the loading object and scheduled the load, so the
    /// ads appear during the four-second wait.
    /// </summary>
    void Update()
    {
        if (once == true)
        {
            // Requests an interstitial, then two large native banners under the ids "Large2" and
            // "Large", with the arguments given. "Large" is the id that Start hides on the next
            // visit to this screen.
            ADManager.ShowInterstitial();
            ADManager.ShowNativeBanner_Large2(300, 300, 9, "Large2");
            ADManager.ShowNativeBanner_Large(300, 300, 7, "Large");
            // Cleared at once, so the ads are requested a single time per level pick rather than
            // on every frame of the wait.
            once = false;
        }
    }

    /// <summary>
    /// Target of Invoke("load", 4f) in every level handler. Invoke finds it by name, so renaming it
    /// stops every level from loading even though the code still compiles. It loads the "gameplay"
    /// scene by name, which must match a scene in the build settings.
    /// </summary>
    public void load()
    {
        Application.LoadLevel("gameplay");
    }

    /// <summary>
    /// Handler for level 1. It hides the small banner, arms once so the next Update shows the ads,
    /// shows the loading object, schedules load for four seconds of scaled time later and sets
    /// lvl1. The flag is set after Invoke, but load runs only seconds later, so the flag is in
    /// place well before the scene changes.
    /// </summary>
    public void level1()
    {
        // Hides the "Small2" banner that Start showed, so it is gone before the loading object and
        // the ads from Update appear.
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl1 = true;
    }

    /// <summary>
    /// Same steps as level1, but it sets lvl2. Nothing in the handler reads the saved unlock key,
    /// so keeping a locked level from being picked rests only on Start's lock2, lvel2 and lv2
    /// states.
    /// </summary>
    public void level2()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl2 = true;
    }

    public void level3()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl3 = true;
    }

    public void level4()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl4 = true;
    }

    public void level5()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl5 = true;
    }

    public void level6()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl6 = true;
    }

    public void level7()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl7 = true;
    }

    public void level8()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl8 = true;
    }

    public void level9()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl9 = true;
    }

    /// <summary>
    /// Handler for level 10. Like every handler it sets once to true, so even a pick made while an
    /// earlier pick's ads are up asks ADManager for the interstitial and both large banners again
    /// on the next Update.
    /// </summary>
    public void level10()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl10 = true;
    }

    /// <summary>
    /// The same five steps repeat in every handler through level50, and only the flag differs. A
    /// change to the ad calls, the loading object or the delay has to be made in all fifty handlers
    /// to keep the levels alike.
    /// </summary>
    public void level11()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl11 = true;
    }

    public void level12()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl12 = true;
    }

    public void level13()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl13 = true;
    }

    public void level14()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl14 = true;
    }

    public void level15()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl15 = true;
    }

    public void level16()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl16 = true;
    }

    public void level17()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl17 = true;
    }

    public void level18()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl18 = true;
    }

    public void level19()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl19 = true;
    }

    public void level20()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        // Shows the loading object at the moment of the pick, so something is on screen during the
        // whole delay before the gameplay scene replaces this one.
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl20 = true;
    }

    public void level21()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl21 = true;
    }

    public void level22()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl22 = true;
    }

    public void level23()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl23 = true;
    }

    public void level24()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl24 = true;
    }

    public void level25()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        // The four-second delay is counted in scaled time from this call. It is the only gap
        // between the pick and the scene change, and it is how long the loading object and the ads
        // from Update stay up on this screen.
        Invoke("load", 4f);
        levelselection.lvl25 = true;
    }

    public void level26()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl26 = true;
    }

    public void level27()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl27 = true;
    }

    public void level28()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl28 = true;
    }

    public void level29()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl29 = true;
    }

    public void level30()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl30 = true;
    }

    public void level31()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl31 = true;
    }

    public void level32()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        // Every handler schedules its own Invoke of load. Two presses within the delay therefore
        // queue two loads of the same scene, one per press.
        Invoke("load", 4f);
        levelselection.lvl32 = true;
    }

    public void level33()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl33 = true;
    }

    public void level34()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl34 = true;
    }

    public void level35()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl35 = true;
    }

    public void level36()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl36 = true;
    }

    public void level37()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl37 = true;
    }

    public void level38()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl38 = true;
    }

    public void level39()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        // This handler and the others from level 2 up only run if their button can be pressed.
        // Start keeps lvel39 and lv39 off until the "l38" key is 1.
        Invoke("load", 4f);
        levelselection.lvl39 = true;
    }

    public void level40()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl40 = true;
    }

    public void level41()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl41 = true;
    }

    public void level42()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl42 = true;
    }

    public void level43()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl43 = true;
    }

    public void level44()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl44 = true;
    }

    public void level45()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl45 = true;
    }

    public void level46()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl46 = true;
    }

    public void level47()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl47 = true;
    }

    public void level48()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl48 = true;
    }

    public void level49()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        levelselection.lvl49 = true;
    }

    /// <summary>
    /// Last handler; lvl50 is the highest flag. Level 50 is opened in Start by the "l49" key, the
    /// last key read there.
    /// </summary>
    public void level50()
    {
        ADManager.HideNativeBanner("Small2");
        once = true;
        loading.SetActive(true);
        Invoke("load", 4f);
        // Set after the loading object appears and the load is scheduled. Start cleared all flags
        // when this screen opened, so lvl50 is true from here until the next visit to this screen
        // clears it again.
        levelselection.lvl50 = true;
    }

    /// <summary>
    /// Leaves for the "controls" scene at once, with no delay and no loading object, unlike the
    /// level handlers. It hides the "Small2" banner that Start showed and leaves the static flags
    /// as Start set them, all false unless a level was picked first.
    /// </summary>
    public void back()
    {
        ADManager.BackPress();
        ADManager.HideNativeBanner("Small2");
        // Application.LoadLevel loads by scene name, so "controls" must match a scene in the build
        // settings exactly. Anything still scheduled by a level handler on this object is
        // cancelled when the scene unloads.
        Application.LoadLevel("controls");
    }
}
