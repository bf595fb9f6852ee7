/*
 * Opens achievement, country and "coming soon" popups through PopupOpener references assigned on
 * the component, and grants in-game rewards after a Unity Ads rewarded video finishes. A caller
 * first stores the reward kind and amount with VideoRewardType and VideoRewardCount, then calls
 * ShowRewardedVideo. When the ad reports Finished, HandleShowResult calls HandleRewardOnAd, which
 * reads those two fields, adds the amount to the matching counter on GameData.instance, saves it,
 * and refreshes either a Booster label or the open level popup. OpenAchievement keeps a per-number
 * flag in ObscuredPrefs, so each achievement popup opens at most once, and copies the flag into
 * GooglePlayGameServiceScript's PSobject. One instance survives scene loads and is reachable
 * through the static INSTANCE.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine.Advertisements;

public class AchievementsManager : MonoBehaviour
{
    /// <summary>
    /// Holds the surviving instance once Start has run; duplicate copies compare against it and
    /// destroy themselves.
    /// </summary>
    public static AchievementsManager INSTANCE;

    /// <summary>
    /// Selects the HandleRewardOnAd branch: 1 to 10 each grant something, and any other value,
    /// including the default 0, only logs "nothing is rewarded". It is never cleared after a
    /// reward, so a later finished ad without a new VideoRewardType call repeats the last kind.
    /// </summary>
    int videoRewardType;
    /// <summary>
    /// Amount added to the chosen counter. For kinds 8 to 10 it is also the text written into the
    /// level popup's label. Like videoRewardType, it keeps its value after use.
    /// </summary>
    int videoRewardCount;

    /// <summary>
    /// Achievement popups 0 to 45 (46 references), picked by the number passed to OpenAchievement.
    /// A reference left unassigned throws when its number is first opened, before its flag is
    /// saved.
    /// </summary>
    public PopupOpener AchievementPopup0;
    public PopupOpener AchievementPopup1;
    public PopupOpener AchievementPopup2;
    public PopupOpener AchievementPopup3;
    public PopupOpener AchievementPopup4;
    public PopupOpener AchievementPopup5;
    public PopupOpener AchievementPopup6;
    public PopupOpener AchievementPopup7;
    public PopupOpener AchievementPopup8;
    public PopupOpener AchievementPopup9;
    public PopupOpener AchievementPopup10;

    public PopupOpener AchievementPopup11;
    public PopupOpener AchievementPopup12;
    public PopupOpener AchievementPopup13;
    public PopupOpener AchievementPopup14;
    public PopupOpener AchievementPopup15;
    public PopupOpener AchievementPopup16;
    public PopupOpener AchievementPopup17;
    public PopupOpener AchievementPopup18;
    public PopupOpener AchievementPopup19;
    public PopupOpener AchievementPopup20;

    public PopupOpener AchievementPopup21;
    public PopupOpener AchievementPopup22;
    public PopupOpener AchievementPopup23;
    public PopupOpener AchievementPopup24;
    public PopupOpener AchievementPopup25;
    public PopupOpener AchievementPopup26;
    public PopupOpener AchievementPopup27;
    public PopupOpener AchievementPopup28;
    public PopupOpener AchievementPopup29;
    public PopupOpener AchievementPopup30;

    public PopupOpener AchievementPopup31;
    public PopupOpener AchievementPopup32;
    public PopupOpener AchievementPopup33;
    public PopupOpener AchievementPopup34;
    public PopupOpener AchievementPopup35;
    public PopupOpener AchievementPopup36;
    public PopupOpener AchievementPopup37;
    public PopupOpener AchievementPopup38;
    public PopupOpener AchievementPopup39;
    public PopupOpener AchievementPopup40;

    public PopupOpener AchievementPopup41;
    public PopupOpener AchievementPopup42;
    public PopupOpener AchievementPopup43;
    public PopupOpener AchievementPopup44;
    public PopupOpener AchievementPopup45;

    /// <summary>
    /// Country popups opened by OpenCountry. These are numbered from 1, unlike the achievement
    /// popups, which start at 0.
    /// </summary>
    public PopupOpener CountryPopup1;
    public PopupOpener CountryPopup2;
    public PopupOpener CountryPopup3;
    public PopupOpener CountryPopup4;

    /// <summary>
    /// Popups opened by OpenTakeToOldCountry, matched to arguments 1 to 4.
    /// </summary>
    public PopupOpener OldCountry1;
    public PopupOpener OldCountry2;
    public PopupOpener OldCountry3;
    public PopupOpener OldCountry4;

    /// <summary>
    /// Single popup opened by MoveLevelsComingSoon.
    /// </summary>
    public PopupOpener MoreComingSoon_Popup;

    /// <summary>
    /// Game ID handed to Advertisement.Initialize in Start. Being a public serialized field, the
    /// value set on the component in the scene takes precedence over this initializer.
    /// </summary>
    public string UnityAds_ID = "YOUR_UNITY_ADS_GAME_ID";

    /// <summary>
    /// INSTANCE is assigned in Start, so other scripts that reach it during Awake, or before this
    /// Start runs, find it still null. DontDestroyOnLoad keeps this object and its popup references
    /// alive across scenes; the copy that a later load of the scene brings is destroyed.
    /// </summary>
    void Start()
    {
        // Unity's overloaded bool test treats a destroyed object as false. If the earlier instance
        // was destroyed, this copy takes over instead of destroying itself.
        if (INSTANCE && INSTANCE != this)
        {
            // Returning right after Destroy keeps the duplicate from overwriting INSTANCE and from
            // initializing ads a second time.
            Destroy(gameObject);
            return;
        }
        INSTANCE = this;
        DontDestroyOnLoad(gameObject);
        // Only the instance that survives reaches this call, so ads are initialized once per run
        // of the game.
        InitializeUnityAds();
    }

    void InitializeUnityAds()
    {
        // Uses only the game ID. Until initialization has made a placement ready,
        // ShowRewardedVideo does nothing.
        Advertisement.Initialize(UnityAds_ID);
    }

    /// <summary>
    /// Callers must set VideoRewardType and VideoRewardCount before calling, because
    /// HandleRewardOnAd reads them only when the ad completes. If the "rewardedVideo" placement is
    /// not ready, the method returns silently: no ad, no callback, no reward, and nothing tells the
    /// caller.
    /// </summary>
    public void ShowRewardedVideo()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // Routes the ad's outcome to HandleShowResult. That callback is the only path into
            // HandleRewardOnAd.
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    void HandleShowResult(ShowResult result)
    {
        
        // Only Finished grants the reward. Skipped and Failed just log, so the stored type and
        // count stay as they were for the next attempt.
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                HandleRewardOnAd();
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
    /// <summary>
    /// Each of kinds 1 to 6 reads the saved value through GameData's getter rather than the field,
    /// adds videoRewardCount, writes the sum to the field and saves it. For example, a saved
    /// single-breaker count of 3 plus a reward of 2 becomes 5, is saved, and the label shows "5".
    /// Kinds 7 to 10 also act on a popup found by its instantiated name.
    /// </summary>
    void HandleRewardOnAd()
    {
        if (videoRewardType == 1)
        {
            print("hammer rewarded");
            GameData.instance.singleBreaker = GameData.instance.GetSingleBreaker() + videoRewardCount;
            GameData.instance.SaveSingleBreaker(GameData.instance.singleBreaker);
            // Booster.instance is dereferenced without a check, so this branch and the next three
            // need a Booster in the scene to refresh their labels.
            Booster.instance.singleAmount.text = GameData.instance.singleBreaker.ToString();
        }

        else if (videoRewardType == 2)
        {
            print("horizontal rewarded");
            GameData.instance.rowBreaker = GameData.instance.GetRowBreaker() + videoRewardCount;
            GameData.instance.SaveRowBreaker(GameData.instance.rowBreaker);
            Booster.instance.rowAmount.text = GameData.instance.rowBreaker.ToString();
        }
        else if (videoRewardType == 3)
        {
            print("vertical rewarded");
            GameData.instance.columnBreaker = GameData.instance.GetColumnBreaker() + videoRewardCount;
            GameData.instance.SaveColumnBreaker(GameData.instance.columnBreaker);
            Booster.instance.columnAmount.text = GameData.instance.columnBreaker.ToString();
        }
        else if (videoRewardType == 4)
        {
            print("color rewarded");
            GameData.instance.rainbowBreaker = GameData.instance.GetRainbowBreaker() + videoRewardCount;
            GameData.instance.SaveRainbowBreaker(GameData.instance.rainbowBreaker);
            Booster.instance.rainbowAmount.text = GameData.instance.rainbowBreaker.ToString();
        }
        else if (videoRewardType == 5)
        {
            print("glove rewarded");
            GameData.instance.ovenBreaker = GameData.instance.GetOvenBreaker() + videoRewardCount;
            GameData.instance.SaveOvenBreaker(GameData.instance.ovenBreaker);
            Booster.instance.ovenAmount.text = GameData.instance.ovenBreaker.ToString();
        }
        else if (videoRewardType == 6)
        {
            print("coins rewarded");
            // Coins are added and saved, but no label is refreshed here, unlike the booster kinds.
            GameData.instance.playerCoin = GameData.instance.GetPlayerCoin() + videoRewardCount;
            GameData.instance.SavePlayerCoin(GameData.instance.playerCoin);
        }
        else if (videoRewardType == 7) //extra moves
        { 
            print("extra moves rewarded");
            // Needs an instantiated lose popup named exactly "LosePopup1(Clone)" in the scene.
            // GameObject.Find returns null otherwise, and GetComponent on it throws.
            // videoRewardCount is not used in this branch.
            UILosePopup losePopup = GameObject.Find("LosePopup1(Clone)").GetComponent<UILosePopup>();
            losePopup.MovesOnVideoButton();
        }
        else if (videoRewardType == 8) //begin five moves
        {
            

            print("begin five moves rewarded");
            // The saved total is raised by videoRewardCount before any popup is looked for, so the
            // grant is stored even if no level popup is open.
            GameData.instance.beginFiveMoves = GameData.instance.GetBeginFiveMoves() + videoRewardCount;
            GameData.instance.SaveBeginFiveMoves(GameData.instance.beginFiveMoves);
            // The five level popup clone names are tried in order 1 to 5, and only the first one
            // found is updated. If none is open, only the saved total changes.
            if (GameObject.Find("LevelPopup 1(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 1(Clone)");
                // The label shows videoRewardCount, not the new saved total. With 2 already saved
                // and a reward of 1, the store holds 3 while number1 reads "1".
                levelPopup.GetComponent<UILevelPopup>().number1.text = videoRewardCount.ToString();
                // Hides the slot-1 add button and then calls BeginBoosterClick(1) for the same
                // slot. Kinds 9 and 10 repeat this pattern for slots 2 and 3.
                levelPopup.GetComponent<UILevelPopup>().add1.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(1);

            }
            else if (GameObject.Find("LevelPopup 2(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 2(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number1.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add1.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(1);
            }
            else if (GameObject.Find("LevelPopup 3(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 3(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number1.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add1.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(1);
            }
            else if (GameObject.Find("LevelPopup 4(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 4(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number1.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add1.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(1);
            }
            else if (GameObject.Find("LevelPopup 5(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 5(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number1.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add1.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(1);
            }
        }
        else if (videoRewardType == 9) //begin rainbow
        {
            print("rainbow breaker rewarded");
            // Same flow as kind 8, but updates beginRainbow and the popup's number2, add2 and
            // BeginBoosterClick(2).
            GameData.instance.beginRainbow = GameData.instance.GetBeginRainbow() + videoRewardCount;
            GameData.instance.SaveBeginRainbow(GameData.instance.beginRainbow);
            // Popup variants are again tried from 1 to 5, and the first match wins.
            if (GameObject.Find("LevelPopup 1(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 1(Clone)");
                // Again shows the amount just granted, not the saved total.
                levelPopup.GetComponent<UILevelPopup>().number2.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add2.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(2);
            }
            else if (GameObject.Find("LevelPopup 2(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 2(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number2.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add2.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(2);
            }
            else if (GameObject.Find("LevelPopup 3(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 3(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number2.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add2.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(2);
            }
            else if (GameObject.Find("LevelPopup 4(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 4(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number2.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add2.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(2);
            }
            else if (GameObject.Find("LevelPopup 5(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 5(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number2.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add2.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(2);
            }
        }
        else if (videoRewardType == 10)// begin bomb breaker
        {
            print("bomb breaker rewarded");
            // Same flow as kind 8, using beginBombBreaker and the popup's third slot: number3,
            // add3 and BeginBoosterClick(3).
            GameData.instance.beginBombBreaker = GameData.instance.GetBeginBombBreaker() + videoRewardCount;
            GameData.instance.SaveBeginBombBreaker(GameData.instance.beginBombBreaker);
            // If none of the five level popup clones exists, the bomb breaker is still saved, but
            // no label changes.
            if (GameObject.Find("LevelPopup 1(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 1(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number3.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add3.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(3);
            }
            else if (GameObject.Find("LevelPopup 2(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 2(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number3.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add3.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(3);
            }
            else if (GameObject.Find("LevelPopup 3(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 3(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number3.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add3.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(3);
            }
            else if (GameObject.Find("LevelPopup 4(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 4(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number3.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add3.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(3);
            }
            else if (GameObject.Find("LevelPopup 5(Clone)"))
            {
                GameObject levelPopup = GameObject.Find("LevelPopup 5(Clone)");
                levelPopup.GetComponent<UILevelPopup>().number3.text = videoRewardCount.ToString();
                levelPopup.GetComponent<UILevelPopup>().add3.gameObject.SetActive(false);
                levelPopup.GetComponent<UILevelPopup>().BeginBoosterClick(3);
            }
        }
        else
        {
            // Reached for 0, for negative values and for anything above 10, so a finished ad with
            // an unset type grants nothing.
            print("nothing is rewarded");
        }
    }
    /// <summary>
    /// Stored without checks. Zero still runs the save and UI updates while adding nothing, and a
    /// negative amount lowers the saved counter.
    /// </summary>
    public void VideoRewardCount(int rewardCount)
    {
        videoRewardCount = rewardCount;

    }
    /// <summary>
    /// Valid kinds are 1 to 10, as mapped in HandleRewardOnAd. Any other value is accepted here and
    /// later rewards nothing.
    /// </summary>
    public void VideoRewardType(int rewardType)
    {
        videoRewardType = rewardType;

    }
    /// <summary>
    /// The key is "Achievement_" plus the number, so 7 reads and writes "Achievement_7". A missing
    /// key reads as false, which lets the popup open. Once a branch saves true, later calls with
    /// that number skip everything. Numbers outside 0 to 45 open nothing and save nothing.
    /// </summary>
    public void OpenAchievement(int number) {
        //obscuredPrefsan okunuyor.
        if (ObscuredPrefs.GetBool("Achievement_" + number.ToString()) == false)
        {        
            if (number == 0)
            {               
                AchievementPopup0.OpenPopup();
                // The PSobject flag is set first and then saved as the stored value, so the saved
                // flag equals what PSobject now holds, which is true.
                // GooglePlayGameServiceScript.Instance must exist by then, or this throws after
                // the popup has already opened.
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_0 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_0);
            }
            else if (number == 1)
            {             
                AchievementPopup1.OpenPopup();
                // Each later branch repeats the same three steps: open the popup, set PSobject's
                // matching flag, save it under the same key.
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_1 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_1);
            }
            else if (number == 2)
            {                
                AchievementPopup2.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_2 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_2);
            }
            else if (number == 3)
            {              
                AchievementPopup3.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_3 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_3);
            }
            else if (number == 4)
            {              
                AchievementPopup4.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_4 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_4);
            }
            else if (number == 5)
            {                
                AchievementPopup5.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_5 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_5);
            }
            else if (number == 6)
            {                
                AchievementPopup6.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_6 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_6);
            }
            else if (number == 7)
            {                
                AchievementPopup7.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_7 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_7);
            }
            else if (number == 8)
            {             
                AchievementPopup8.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_8 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_8);
            }
            else if (number == 9)
            {             
                AchievementPopup9.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_9 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_9);
            }
            else if (number == 10)
            {              
                AchievementPopup10.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_10 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_10);
            }
            else if (number == 11)
            {                
                AchievementPopup11.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_11 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_11);
            }
            else if (number == 12)
            {               
                AchievementPopup12.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_12 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_12);
            }
            else if (number == 13)
            {                
                AchievementPopup13.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_13 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_13);
            }
            else if (number == 14)
            {               
                AchievementPopup14.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_14 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_14);
            }
            else if (number == 15)
            {                
                AchievementPopup15.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_15 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_15);
            }
            else if (number == 16)
            {                
                AchievementPopup16.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_16 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_16);
            }
            else if (number == 17)
            {               
                AchievementPopup17.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_17 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_17);
            }
            else if (number == 18)
            {               
                AchievementPopup18.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_18 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_18);
            }
            else if (number == 19)
            {                
                AchievementPopup19.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_19 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_19);
            }
            else if (number == 20)
            {                
                AchievementPopup20.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_20 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_20);
            }
            else if (number == 21)
            {              
                AchievementPopup21.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_21 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_21);
            }
            else if (number == 22)
            {             
                AchievementPopup22.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_22 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_22);
            }
            else if (number == 23)
            {                
                AchievementPopup23.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_23 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_23);
            }
            else if (number == 24)
            {             
                AchievementPopup24.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_24 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_24);
            }
            else if (number == 25)
            {               
                AchievementPopup25.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_25 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_25);
            }
            else if (number == 26)
            {                
                AchievementPopup26.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_26 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_26);
            }
            else if (number == 27)
            {                
                AchievementPopup27.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_27 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_27);
            }
            else if (number == 28)
            {               
                AchievementPopup28.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_28 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_28);
            }
            else if (number == 29)
            {                
                AchievementPopup29.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_29 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_29);
            }
            else if (number == 30)
            {               
                AchievementPopup30.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_30 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_30);
            }
            else if (number == 31)
            {               
                AchievementPopup31.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_31 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_31);
            }
            else if (number == 32)
            {               
                AchievementPopup32.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_32 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_32);
            }
            else if (number == 33)
            {              
                AchievementPopup33.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_33 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_33);
            }
            else if (number == 34)
            {                
                AchievementPopup34.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_34 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_34);
            }
            else if (number == 35)
            {            
                AchievementPopup35.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_35 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_35);
            }
            else if (number == 36)
            {               
                AchievementPopup36.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_36 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_36);
            }
            else if (number == 37)
            {                
                AchievementPopup37.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_37 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_37);
            }
            else if (number == 38)
            {                
                AchievementPopup38.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_38 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_38);
            }
            else if (number == 39)
            {                
                AchievementPopup39.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_39 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_39);
            }
            else if (number == 40)
            {               
                AchievementPopup40.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_40 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_40);
            }
            else if (number == 41)
            {              
                AchievementPopup41.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_41 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_41);
            }
            else if (number == 42)
            {               
                AchievementPopup42.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_42 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_42);
            }
            else if (number == 43)
            {               
                AchievementPopup43.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_43 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_43);
            }
            else if (number == 44)
            {               
                AchievementPopup44.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_44 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_44);
            }
            else if (number == 45)
            {              
                // Highest number handled. Any larger value falls past this chain and leaves
                // ObscuredPrefs untouched.
                AchievementPopup45.OpenPopup();
                GooglePlayGameServiceScript.Instance.PSobject.Achievement_45 = true;
                ObscuredPrefs.SetBool("Achievement_" + number.ToString(), GooglePlayGameServiceScript.Instance.PSobject.Achievement_45);
            }            
        }

    }
    /// <summary>
    /// Unlike OpenAchievement, nothing is stored or checked, so the same country popup opens on
    /// every call. Numbers other than 1 to 4 are ignored.
    /// </summary>
    public void OpenCountry(int number)
    {
        // Argument 1 maps to CountryPopup1; there is no popup for 0.
        if (number == 1)
        {

            CountryPopup1.OpenPopup();
        }
        else if (number == 2)
        {
            CountryPopup2.OpenPopup();
        }
        else if (number == 3)
        {
            CountryPopup3.OpenPopup();
        }
        else if (number == 4)
        {
            CountryPopup4.OpenPopup();
        }
    }
    /// <summary>
    /// Maps 1 to 4 onto OldCountry1 to OldCountry4 and ignores other numbers. No state is kept
    /// between calls.
    /// </summary>
    public void OpenTakeToOldCountry(int number)
    {
        // As in OpenCountry, numbering starts at 1.
        if (number == 1)
        {

            OldCountry1.OpenPopup();
        }
        else if (number == 2)
        {
            OldCountry2.OpenPopup();
        }
        else if (number == 3)
        {
            OldCountry3.OpenPopup();
        }
        else if (number == 4)
        {
            OldCountry4.OpenPopup();
        }
    }
    /// <summary>
    /// Opens MoreComingSoon_Popup unconditionally on every call. It throws if that reference was
    /// left unassigned.
    /// </summary>
    public void MoveLevelsComingSoon()
    {
        // This popup has no saved flag, unlike the achievement popups.
        MoreComingSoon_Popup.OpenPopup();
    }
}
