/*
 * Loads the player's saved progress and settings from PlayerPrefs into static fields when the game
 * starts, so any other script can read them without holding a reference. Awake keeps one
 * persistent instance, applies screen and frame-rate settings, reads the launch counters and
 * per-level progress for three worlds, and starts a background download of a short versions file
 * before loading the Menu scene. The download coroutine fills the FromNet version characters and
 * raises versionsFileDownloaded when it finishes. The pause and quit handlers send a notification
 * when the app goes away. On resume they may return to scene 0 unless the reward-video or
 * interstitial flags show an ad was displayed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using System.Collections.Generic;
using System.Collections;
using Facebook.Unity;

public class GeneralSettings : MonoBehaviour
{
    #region Static Fields
    /// <summary>
    /// Set by the first Awake to run; every later instance sees it non-null and destroys itself, so
    /// one object survives scene loads.
    /// </summary>
    public static GeneralSettings Instance = null;

    // numbers in game
    public const int numberOfLevels = 15;
    public static int coinsForHint = 50;
    public static int coinsAddedOnEndOfLevel = 20;

    // static variables
    public static string choosenLanguage;
    /// <summary>
    /// All three are read in Awake with a default of 0. Worlds two and three keep separate level
    /// indexes, so moving between worlds does not overwrite the other world's position.
    /// </summary>
    public static int currentWorld, currentLevel, world2CurrentLevel;
    /// <summary>
    /// Both default to 1 on a fresh install, so the first level of each world counts as open before
    /// anything has been saved.
    /// </summary>
    public static int numberOfUnlockedLevelInWorldOne, numberOfUnlockedLevelInWorldTwo;

    /// <summary>
    /// Awake does not load or save these sums, so they start at 0 on every launch unless other code
    /// fills them.
    /// </summary>
    public static int pointsSum, world2PointsSum;

    /// <summary>
    /// The slot order used in Awake is level, then its TA variant. In world one, index 0 is level
    /// one, 1 is level two, 2 is level two TA, and the pattern continues up to 8, level five TA.
    /// </summary>
    public static int[] gameNumberInLevel;       // V1:from version 1 to version 2 this will give us level number and which type of game(for example V1: 1->1TA, 2, 2TA, 3)
    public static int[] world2GameNumberInLevel; // same as above

    public static int[] starsWonInLevel;          // V1:won stars in level 
    public static int[] world2StarsWonInLevel;    // same as above

    /// <summary>
    /// Awake allocates three entries, one per world. Index 2 is filled only in the world three
    /// block, after the array has been created in the world one block.
    /// </summary>
    public static int[] starsInWorld;             // V1:collected stars in World 
    public static int[] world2StarsInWorld;       // same as above

    public static int[] points;                   // V1:points in each level
    public static int[] world2Points;             // same as above

    public static int[] highScoreInLevel;         // V1: high score in each level
    public static int[] world2HighScoreInLevel;   // same as above

    public static float[] fillAmountForStarsByLevel;        // V1: fill amount for filling the stars in each level
    public static float[] world2FillAmountForStarsByLevel;  // same as above

    /// <summary>
    /// Awake reads this with a default of 250, so a new player starts with 250 coins.
    /// </summary>
    public static int coins;

    // v1
    public static int[] pointsForFirstStarInLevel;     // V1: points in each level for first star
    public static int[] world2PointsForFirstStarInLevel;     // V1: points in each level for first star
    public static int[] pointsForSecondStarInLevel;    // V1: points in each level for second star
    public static int[] world2PointsForSecondStarInLevel;    // V1: points in each level for second star
    public static int[] pointsForThirdStarInLevel;     // V1: points in each level for third star
    public static int[] world2PointsForThirdStarInLevel;     // V1: points in each level for third star
    public static int[] pointsForFourthStarInLevel;    // V1: poitns in each level for fourth star
    public static int[] world2PointsForFourthStarInLevel;    // V1: points in each level for fourth star
    public static int[] pointsForFifthStarInLevel;      // V1: points in each level for fifth star
    public static int[] world2PointsForFifthStarInLevel;      // V1: points in each level for fifth star

    /// <summary>
    /// The pause and resume handlers use these as one-shot signals: each wait coroutine clears the
    /// matching flag once it has been seen as true, so the next resume starts from false.
    /// </summary>
    public static bool bannerShown = false, interstitialShown = false, rewardVideoShown = false, isRewardVideoClicked = false;
    /// <summary>
    /// Only numberOfAppStarts is written back in Awake. numberOfStarts is read in Awake and passed
    /// to the notification call on pause and quit, but it is not incremented here.
    /// </summary>
    public static int gamesInSession, numberOfStarts ,numberOfAppStarts, remindMeLater, rateUsOneShown, rateUsTwoShown, rateUsThreeShown;

    /// <summary>
    /// Checked and then always cleared on resume, so it suppresses the interstitial check for only
    /// one return to the app.
    /// </summary>
    public static bool logingFacebook = false;

    public static List<string> keysToRepeat = new List<string>();
    public static List<string> keysToNotRepeat = new List<string>();

    //new world
    public static int isTutorial, world3CurrentLevel;
    public static int numberOfUnlockedLevelInWorldThree;

    public static int world3PointsSum;

    public static List<string> keysToRepeatWorldTwo = new List<string>();
    public static List<string> keysToNotRepeatWorldTwo = new List<string>();

    //new world
    public static List<string> keysToRepeatWorldThree = new List<string>();
    public static List<string> keysToNotRepeatWorldThree = new List<string>();
    /// <summary>
    /// The world three arrays mirror world two, with 10 slots covering levels eleven to fifteen,
    /// each followed by its TA entry.
    /// </summary>
    public static int[] world3GameNumberInLevel;
    public static int[] world3StarsWonInLevel;
    public static int[] world3StarsInWorld;

    public static int[] world3Points;

    public static int[] world3HighScoreInLevel;

    public static float[] world3FillAmountForStarsByLevel;
    public static int[] world3PointsForFirstStarInLevel;
    public static int[] world3PointsForSecondStarInLevel;
    public static int[] world3PointsForThirdStarInLevel;
    public static int[] world3PointsForFourthStarInLevel;
    public static int[] world3PointsForFifthStarInLevel;

    //cdn versions
    const string gameName = "BeautySalon";
    /// <summary>
    /// Declared but not read anywhere in this class.
    /// </summary>
    public static readonly string testURL = "https://www.google.com/";
    static readonly string Platform = "Android";
    static readonly string CP = "cp.unity3d";

    /// <summary>
    /// Each download address is built from the same base path and the gameName and Platform values.
    /// Changing either constant moves every address except crossPromoJsonURL, which is a fixed
    /// literal.
    /// </summary>
    public static readonly string assetBundleCrossPromo = "http://cdn.example/Unity5_6/" + CP;
    public static readonly string crossPromoJsonURL = "http://cdn.example/cross_promotion_hidden_objects.json";
    public static readonly string linkAndAdsOrderJsonURL = "http://cdn.example/Unity5_6/" +
                                          gameName + "/" + Platform + "/link_and_ads_order2.json";
    public static readonly string versionsDownloadLink = "http://cdn.example/Unity5_6/" + gameName + "/" +
                                                            Platform + "/versions";

    /// <summary>
    /// Ends with %20, the URL encoding of a space, so any text appended follows "Level" after a
    /// space.
    /// </summary>
    public static readonly string levelDownloadURL = "http://cdn.example/Unity5_6/" + gameName + "/" +
                                                     Platform + "/Level%20";

    public static readonly string gameOneNativeInfo = "com.lanredor.HiddenObjectEnchantedCastle";
    public static readonly string gameTwoNativeInfo = "com.lanredor.FindTheDifferenceFairyTale";
    public static readonly string gameThreeNativeInfo = "com.lanredor.HiddenObjectHouseCleaning";
    public static readonly string gameFourNativeInfo = "com.lanredor.HiddenObjectMessyKitchen";

    public static readonly string nativeAdPlacementID = "YOUR_NATIVE_AD_PLACEMENT_ID";
    /// <summary>
    /// '*' is the value both before the versions file arrives and after a failed request, so
    /// readers cannot tell "not yet" from "failed" by these alone; they need versionsFileDownloaded
    /// for that.
    /// </summary>
    public static char crossPromoVersionFromNet = '*';
    public static char crossPromoJSONVersionFromNet = '*';
    public static char jsonVersionFromNet = '*';
    public static char scenesVersionFromNet = '*';

    /// <summary>
    /// Filled in Awake from the first character of a stored string, defaulting to the character
    /// '0', so each version is compared as a single character, not a number.
    /// </summary>
    public static char currentCrossPromoVersion;
    public static char currentCrossPromoJSONVersion;
    public static char currentjsonVersion;
    public static char currentscenesVersion;

    /// <summary>
    /// Set to true when the download coroutine ends, whether or not the request succeeded.
    /// </summary>
    public static bool versionsFileDownloaded = false;

    #endregion

    /// <summary>
    /// On a duplicate instance the whole loading block is skipped. The save and the Menu load at
    /// the end still run.
    /// </summary>
    void Awake()
    {
        if (Instance)
        {
            // DestroyImmediate removes the duplicate at once rather than at the end of the frame.
            DestroyImmediate(gameObject);
        }
        else
        {
            // Keeps this object and its coroutines alive when LoadScene replaces the current scene
            // at the end of Awake.
            DontDestroyOnLoad(gameObject);
            Instance = this;

            GC.Collect();

            #region Settings
            // Caps rendering at 45 frames per second. NeverSleep stops the screen from dimming
            // during play.
            Application.targetFrameRate = 45;
            Screen.fullScreen = false;
            Screen.sleepTimeout = SleepTimeout.NeverSleep;

            bannerShown = false;
            #endregion

            #region Rate us information
            // remindMeLater defaults to 1, which lets the resume handler start the interstitial
            // check until the value is changed and saved as something else.
            numberOfAppStarts = PlayerPrefs.GetInt("numberOfAppStarts", 0);
            remindMeLater = PlayerPrefs.GetInt("remindMeLater", 1);
            rateUsOneShown = PlayerPrefs.GetInt("rateUsOneShown", 0);
            rateUsTwoShown = PlayerPrefs.GetInt("rateUsTwoShown", 0);
            rateUsThreeShown = PlayerPrefs.GetInt("rateUsThreeShown", 0);
            #endregion

            #region Information
            numberOfStarts = PlayerPrefs.GetInt("numberOfStarts", 0);
            currentWorld = PlayerPrefs.GetInt("world", 0);
            currentLevel = PlayerPrefs.GetInt("level", 0);
            world2CurrentLevel = PlayerPrefs.GetInt("world2Level", 0);
            numberOfUnlockedLevelInWorldOne = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne", 1);
            numberOfUnlockedLevelInWorldTwo = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldTwo", 1);

            // Reading index 0 assumes the stored string is not empty. The default "0" gives the
            // character '0' on a fresh install.
            currentscenesVersion = PlayerPrefs.GetString("CurrentScenesVersion", "0")[0];
            currentjsonVersion = PlayerPrefs.GetString("CurrentJsonVersion", "0")[0];
            currentCrossPromoVersion = PlayerPrefs.GetString("CurrentCrossPromoVersion", "0")[0];
            currentCrossPromoJSONVersion = PlayerPrefs.GetString("CurrentCrossPromoJSONVersion", "0")[0];

            // Started before the progress is loaded, so the request runs while Awake continues.
            // Its results appear only in later frames.
            StartCoroutine(DownloadVersionsFile());

            // The launch counter depends on the isTutorial key rather than on its own stored
            // value. Example: stored count 3 with the key present gives 4, which is saved. Without
            // the key the count is reset to 1 and isTutorial to 0, on every launch until other
            // code stores that key.
            if (!PlayerPrefs.HasKey("isTutorial"))
            {
                numberOfAppStarts = 1;
                PlayerPrefs.SetInt("numberOfAppStarts", numberOfAppStarts);

                isTutorial = 0;
            }
            else
            {
                numberOfAppStarts++;
                PlayerPrefs.SetInt("numberOfAppStarts", numberOfAppStarts);

                isTutorial = PlayerPrefs.GetInt("isTutorial");
            }

            coins = PlayerPrefs.GetInt("coins", 250);
            #endregion

            #region World1

            // Each PlayerPrefs key name is tied to one array index. Renaming a key or reordering
            // these lines moves saved progress to a different level slot.
            gameNumberInLevel = new int[numberOfLevels-6]; 
            // Game-number entries default to 1, while stars, points, high scores and fill amounts
            // below default to 0. A level with no saved data therefore starts on game 1 with no
            // progress.
            gameNumberInLevel[0] = PlayerPrefs.GetInt("levelOneGameNumber", 1);
            gameNumberInLevel[1] = PlayerPrefs.GetInt("levelTwoGameNumber", 1);
            gameNumberInLevel[2] = PlayerPrefs.GetInt("levelTwoTAGameNumber", 1);
            gameNumberInLevel[3] = PlayerPrefs.GetInt("levelThreeGameNumber", 1);
            gameNumberInLevel[4] = PlayerPrefs.GetInt("levelThreeTAGameNumber", 1);
            gameNumberInLevel[5] = PlayerPrefs.GetInt("levelFourGameNumber", 1);
            gameNumberInLevel[6] = PlayerPrefs.GetInt("levelFourTAGameNumber", 1);
            gameNumberInLevel[7] = PlayerPrefs.GetInt("levelFiveGameNumber", 1);
            gameNumberInLevel[8] = PlayerPrefs.GetInt("levelFiveTAGameNumber", 1);

            // World two uses a literal size of 10 instead of a formula on numberOfLevels, so this
            // size and the ten assignments below must be changed together.
            world2GameNumberInLevel = new int[10];
            world2GameNumberInLevel[0] = PlayerPrefs.GetInt("levelSixGameNumber", 1);
            world2GameNumberInLevel[1] = PlayerPrefs.GetInt("levelSixTAGameNumber", 1);
            world2GameNumberInLevel[2] = PlayerPrefs.GetInt("levelSevenGameNumber", 1);
            world2GameNumberInLevel[3] = PlayerPrefs.GetInt("levelSevenTAGameNumber", 1);
            world2GameNumberInLevel[4] = PlayerPrefs.GetInt("levelEightGameNumber", 1);
            world2GameNumberInLevel[5] = PlayerPrefs.GetInt("levelEightTAGameNumber", 1);
            world2GameNumberInLevel[6] = PlayerPrefs.GetInt("levelNineGameNumber", 1);
            world2GameNumberInLevel[7] = PlayerPrefs.GetInt("levelNineTAGameNumber", 1);
            world2GameNumberInLevel[8] = PlayerPrefs.GetInt("levelTenGameNumber", 1);
            world2GameNumberInLevel[9] = PlayerPrefs.GetInt("levelTenTAGameNumber", 1);

            starsWonInLevel = new int[numberOfLevels-6];
            starsWonInLevel[0] = PlayerPrefs.GetInt("starsWonLevelOne", 0);
            starsWonInLevel[1] = PlayerPrefs.GetInt("starsWonLevelTwo", 0);
            starsWonInLevel[2] = PlayerPrefs.GetInt("starsWonLevelTwoTA", 0);
            starsWonInLevel[3] = PlayerPrefs.GetInt("starsWonLevelThree", 0);
            starsWonInLevel[4] = PlayerPrefs.GetInt("starsWonLevelThreeTA", 0);
            starsWonInLevel[5] = PlayerPrefs.GetInt("starsWonLevelFour", 0);
            starsWonInLevel[6] = PlayerPrefs.GetInt("starsWonLevelFourTA", 0);
            starsWonInLevel[7] = PlayerPrefs.GetInt("starsWonLevelFive", 0);
            starsWonInLevel[8] = PlayerPrefs.GetInt("starsWonLevelFiveTA", 0);

            world2StarsWonInLevel = new int[10];
            world2StarsWonInLevel[0] = PlayerPrefs.GetInt("starsWonLevelSix", 0);
            world2StarsWonInLevel[1] = PlayerPrefs.GetInt("starsWonLevelSixTA", 0);
            world2StarsWonInLevel[2] = PlayerPrefs.GetInt("starsWonLevelSeven", 0);
            world2StarsWonInLevel[3] = PlayerPrefs.GetInt("starsWonLevelSevenTA", 0);
            world2StarsWonInLevel[4] = PlayerPrefs.GetInt("starsWonLevelEight", 0);
            world2StarsWonInLevel[5] = PlayerPrefs.GetInt("starsWonLevelEightTA", 0);
            world2StarsWonInLevel[6] = PlayerPrefs.GetInt("starsWonLevelNine", 0);
            world2StarsWonInLevel[7] = PlayerPrefs.GetInt("starsWonLevelNineTA", 0);
            world2StarsWonInLevel[8] = PlayerPrefs.GetInt("starsWonLevelTen", 0);
            world2StarsWonInLevel[9] = PlayerPrefs.GetInt("starsWonLevelTenTA", 0);

            points = new int[numberOfLevels-6];
            points[0] = PlayerPrefs.GetInt("pointsInLevelOne", 0);
            points[1] = PlayerPrefs.GetInt("pointsInLevelTwo", 0);
            points[2] = PlayerPrefs.GetInt("pointsInLevelTwoTA", 0);
            points[3] = PlayerPrefs.GetInt("pointsInLevelThree", 0);
            points[4] = PlayerPrefs.GetInt("pointsInLevelThreeTA", 0);
            points[5] = PlayerPrefs.GetInt("pointsInLevelFour", 0);
            points[6] = PlayerPrefs.GetInt("pointsInLevelFourTA", 0);
            points[7] = PlayerPrefs.GetInt("pointsInLevelFive", 0);
            points[8] = PlayerPrefs.GetInt("pointsInLevelFiveTA", 0);

            world2Points = new int[10];
            world2Points[0] = PlayerPrefs.GetInt("pointsInLevelSix", 0);
            world2Points[1] = PlayerPrefs.GetInt("pointsInLevelSixTA", 0);
            world2Points[2] = PlayerPrefs.GetInt("pointsInLevelSeven", 0);
            world2Points[3] = PlayerPrefs.GetInt("pointsInLevelSevenTA", 0);
            world2Points[4] = PlayerPrefs.GetInt("pointsInLevelEight", 0);
            world2Points[5] = PlayerPrefs.GetInt("pointsInLevelEightTA", 0);
            world2Points[6] = PlayerPrefs.GetInt("pointsInLevelNine", 0);
            world2Points[7] = PlayerPrefs.GetInt("pointsInLevelNineTA", 0);
            world2Points[8] = PlayerPrefs.GetInt("pointsInLevelTen", 0);
            world2Points[9] = PlayerPrefs.GetInt("pointsInLevelTenTA", 0);

            highScoreInLevel = new int[numberOfLevels-6];
            highScoreInLevel[0] = PlayerPrefs.GetInt("highScoreInLevelOne", 0);
            highScoreInLevel[1] = PlayerPrefs.GetInt("highScoreInLevelTwo", 0);
            highScoreInLevel[2] = PlayerPrefs.GetInt("highScoreInLevelTwoTA", 0);
            highScoreInLevel[3] = PlayerPrefs.GetInt("highScoreInLevelThree", 0);
            highScoreInLevel[4] = PlayerPrefs.GetInt("highScoreInLevelThreeTA", 0);
            highScoreInLevel[5] = PlayerPrefs.GetInt("highScoreInLevelFour", 0);
            highScoreInLevel[6] = PlayerPrefs.GetInt("highScoreInLevelFourTA", 0);
            highScoreInLevel[7] = PlayerPrefs.GetInt("highScoreInLevelFive", 0);
            highScoreInLevel[8] = PlayerPrefs.GetInt("highScoreInLevelFiveTA", 0);

            world2HighScoreInLevel = new int[10];
            world2HighScoreInLevel[0] = PlayerPrefs.GetInt("highScoreInLevelSix", 0);
            world2HighScoreInLevel[1] = PlayerPrefs.GetInt("highScoreInLevelSixTA", 0);
            world2HighScoreInLevel[2] = PlayerPrefs.GetInt("highScoreInLevelSeven", 0);
            world2HighScoreInLevel[3] = PlayerPrefs.GetInt("highScoreInLevelSevenTA", 0);
            world2HighScoreInLevel[4] = PlayerPrefs.GetInt("highScoreInLevelEight", 0);
            world2HighScoreInLevel[5] = PlayerPrefs.GetInt("highScoreInLevelEightTA", 0);
            world2HighScoreInLevel[6] = PlayerPrefs.GetInt("highScoreInLevelNine", 0);
            world2HighScoreInLevel[7] = PlayerPrefs.GetInt("highScoreInLevelNineTA", 0);
            world2HighScoreInLevel[8] = PlayerPrefs.GetInt("highScoreInLevelTen", 0);
            world2HighScoreInLevel[9] = PlayerPrefs.GetInt("highScoreInLevelTenTA", 0);

            // Only indexes 0 and 1 are set here. Index 2 is filled later in the world three block,
            // so that block must keep running after this allocation.
            starsInWorld = new int[3];
            starsInWorld[0] = PlayerPrefs.GetInt("starsInWorldOne", 0);
            starsInWorld[1] = PlayerPrefs.GetInt("starsInWorldTwo",0);

            fillAmountForStarsByLevel = new float[numberOfLevels-6];
            fillAmountForStarsByLevel[0] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelOne",0);
            fillAmountForStarsByLevel[1] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTwo", 0);
            fillAmountForStarsByLevel[2] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTwoTA", 0);
            fillAmountForStarsByLevel[3] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelThree", 0);
            fillAmountForStarsByLevel[4] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelThreeTA", 0);
            fillAmountForStarsByLevel[5] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFour", 0);
            fillAmountForStarsByLevel[6] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFourTA", 0);
            fillAmountForStarsByLevel[7] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFive", 0);
            fillAmountForStarsByLevel[8] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFiveTA", 0);

            world2FillAmountForStarsByLevel = new float[10];
            world2FillAmountForStarsByLevel[0] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelSix" , 0);
            world2FillAmountForStarsByLevel[1] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelSixTA", 0);
            world2FillAmountForStarsByLevel[2] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelSeven", 0);
            world2FillAmountForStarsByLevel[3] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelSevenTA", 0);
            world2FillAmountForStarsByLevel[4] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelEight", 0);
            world2FillAmountForStarsByLevel[5] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelEightTA", 0);
            world2FillAmountForStarsByLevel[6] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelNine", 0);
            world2FillAmountForStarsByLevel[7] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelNineTA", 0);
            world2FillAmountForStarsByLevel[8] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTen", 0);
            world2FillAmountForStarsByLevel[9] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTenTA", 0);

            // Writes the values read so far, including the updated launch counter, to disk before
            // the threshold tables are built.
            PlayerPrefs.Save();

            // Thresholds rise within each level. Example: level two, index 1, needs 80000, 350000,
            // 760000, 1310000 and 2000000 points for stars one to five. TA slots (indexes 2, 4, 6,
            // 8) all use the same ladder of 500000 to 2500000 in steps of 500000.
            pointsForFirstStarInLevel = new int[numberOfLevels-6] {40000, 80000, 500000, 120000, 500000, 160000, 500000, 200000, 500000};
            pointsForSecondStarInLevel = new int[numberOfLevels-6] { 200000, 350000, 1000000, 525000, 1000000, 700000, 1000000, 875000, 1000000};
            pointsForThirdStarInLevel = new int[numberOfLevels-6] { 450000, 760000, 1500000, 1140000, 1500000, 1520000, 1500000, 1900000, 1500000 };
            pointsForFourthStarInLevel = new int[numberOfLevels-6] { 800000, 1310000, 2000000, 1965000, 2000000, 2620000, 2000000, 3275000, 2000000 };
            pointsForFifthStarInLevel = new int[numberOfLevels-6] { 1300000, 2000000, 2500000, 3000000, 2500000, 4000000, 2500000, 5000000, 2500000 };

            // In world two the TA slots are the odd indexes (1, 3, 5, 7, 9) and use the same fixed
            // 500000-step ladder. The regular levels at even indexes rise level by level.
            world2PointsForFirstStarInLevel = new int[10] { 50000, 500000, 90000, 500000, 130000, 500000, 170000, 500000, 210000, 500000 };
            world2PointsForSecondStarInLevel = new int[10] { 210000, 1000000, 360000, 1000000, 530000, 1000000, 710000, 1000000, 880000, 1000000 };
            world2PointsForThirdStarInLevel = new int[10] { 460000, 1500000, 770000, 1500000, 1150000, 1500000, 1530000, 1500000, 1920000, 1500000 };
            world2PointsForFourthStarInLevel = new int[10] { 810000, 2000000, 1320000, 2000000, 2000000, 2000000, 2630000, 2000000, 3280000, 2000000 };
            world2PointsForFifthStarInLevel = new int[10] { 1310000, 2500000, 2100000, 2500000, 3000000, 2500000, 4100000, 2500000, 5100000, 2500000 };
            #endregion

            #region World3

            world3CurrentLevel = PlayerPrefs.GetInt("world3Level", 0);
            numberOfUnlockedLevelInWorldThree = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldThree", 1);
            world3GameNumberInLevel = new int[10];
            world3GameNumberInLevel[0] = PlayerPrefs.GetInt("levelElevenGameNumber", 1);
            world3GameNumberInLevel[1] = PlayerPrefs.GetInt("levelElevenTAGameNumber", 1);
            world3GameNumberInLevel[2] = PlayerPrefs.GetInt("levelTwelveGameNumber", 1);
            world3GameNumberInLevel[3] = PlayerPrefs.GetInt("levelTwelveTAGameNumber", 1);
            world3GameNumberInLevel[4] = PlayerPrefs.GetInt("levelThirteenGameNumber", 1);
            world3GameNumberInLevel[5] = PlayerPrefs.GetInt("levelThirteenTAGameNumber", 1);
            world3GameNumberInLevel[6] = PlayerPrefs.GetInt("levelFourteenGameNumber", 1);
            world3GameNumberInLevel[7] = PlayerPrefs.GetInt("levelFourteenTAGameNumber", 1);
            world3GameNumberInLevel[8] = PlayerPrefs.GetInt("levelFifteenGameNumber", 1);
            world3GameNumberInLevel[9] = PlayerPrefs.GetInt("levelFifteenTAGameNumber", 1);

            world3StarsWonInLevel = new int[10];
            world3StarsWonInLevel[0] = PlayerPrefs.GetInt("starsWonLevelEleven", 0);
            world3StarsWonInLevel[1] = PlayerPrefs.GetInt("starsWonLevelElevenTA", 0);
            world3StarsWonInLevel[2] = PlayerPrefs.GetInt("starsWonLevelTwelve", 0);
            world3StarsWonInLevel[3] = PlayerPrefs.GetInt("starsWonLevelTwelveTA", 0);
            world3StarsWonInLevel[4] = PlayerPrefs.GetInt("starsWonLevelThirteen", 0);
            world3StarsWonInLevel[5] = PlayerPrefs.GetInt("starsWonLevelThirteenTA", 0);
            world3StarsWonInLevel[6] = PlayerPrefs.GetInt("starsWonLevelFourteen", 0);
            world3StarsWonInLevel[7] = PlayerPrefs.GetInt("starsWonLevelFourteenTA", 0);
            world3StarsWonInLevel[8] = PlayerPrefs.GetInt("starsWonLevelFifteen", 0);
            world3StarsWonInLevel[9] = PlayerPrefs.GetInt("starsWonLevelFifteenTA", 0);

            world3Points = new int[10];
            world3Points[0] = PlayerPrefs.GetInt("pointsInLevelEleven", 0);
            world3Points[1] = PlayerPrefs.GetInt("pointsInLevelElevenTA", 0);
            world3Points[2] = PlayerPrefs.GetInt("pointsInLevelTwelve", 0);
            world3Points[3] = PlayerPrefs.GetInt("pointsInLevelTwelveTA", 0);
            world3Points[4] = PlayerPrefs.GetInt("pointsInLevelThirteen", 0);
            world3Points[5] = PlayerPrefs.GetInt("pointsInLevelThirteenTA", 0);
            world3Points[6] = PlayerPrefs.GetInt("pointsInLevelFourteen", 0);
            world3Points[7] = PlayerPrefs.GetInt("pointsInLevelFourteenTA", 0);
            world3Points[8] = PlayerPrefs.GetInt("pointsInLevelFifteen", 0);
            world3Points[9] = PlayerPrefs.GetInt("pointsInLevelFifteenTA", 0);
         
            world3HighScoreInLevel = new int[10];
            world3HighScoreInLevel[0] = PlayerPrefs.GetInt("highScoreInLevelEleven", 0);
            world3HighScoreInLevel[1] = PlayerPrefs.GetInt("highScoreInLevelElevenTA", 0);
            world3HighScoreInLevel[2] = PlayerPrefs.GetInt("highScoreInLevelTwelve", 0);
            world3HighScoreInLevel[3] = PlayerPrefs.GetInt("highScoreInLevelTwelveTA", 0);
            world3HighScoreInLevel[4] = PlayerPrefs.GetInt("highScoreInLevelThirteen", 0);
            world3HighScoreInLevel[5] = PlayerPrefs.GetInt("highScoreInLevelThirteenTA", 0);
            world3HighScoreInLevel[6] = PlayerPrefs.GetInt("highScoreInLevelFourteen", 0);
            world3HighScoreInLevel[7] = PlayerPrefs.GetInt("highScoreInLevelFourteenTA", 0);
            world3HighScoreInLevel[8] = PlayerPrefs.GetInt("highScoreInLevelFifteen", 0);
            world3HighScoreInLevel[9] = PlayerPrefs.GetInt("highScoreInLevelFifteenTA", 0);

            // Fills the third slot of the array created in the world one block.
            starsInWorld[2] = PlayerPrefs.GetInt("starsInWorldThree", 0);

            world3FillAmountForStarsByLevel = new float[10];
            world3FillAmountForStarsByLevel[0] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelEleven", 0);
            world3FillAmountForStarsByLevel[1] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelElevenTA", 0);
            world3FillAmountForStarsByLevel[2] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTwelve", 0);
            world3FillAmountForStarsByLevel[3] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelTwelveTA", 0);
            world3FillAmountForStarsByLevel[4] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelThirteen", 0);
            world3FillAmountForStarsByLevel[5] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelThirteenTA", 0);
            world3FillAmountForStarsByLevel[6] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFourteen", 0);
            world3FillAmountForStarsByLevel[7] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFourteenTA", 0);
            world3FillAmountForStarsByLevel[8] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFifteen", 0);
            world3FillAmountForStarsByLevel[9] = PlayerPrefs.GetFloat("fillAmountForStarsInLevelFifteenTA", 0);

            PlayerPrefs.Save();

            // World three uses exactly the same threshold values as world two, slot for slot.
            world3PointsForFirstStarInLevel = new int[10] { 50000, 500000, 90000, 500000, 130000, 500000, 170000, 500000, 210000, 500000 };
            world3PointsForSecondStarInLevel = new int[10] { 210000, 1000000, 360000, 1000000, 530000, 1000000, 710000, 1000000, 880000, 1000000 };
            world3PointsForThirdStarInLevel = new int[10] { 460000, 1500000, 770000, 1500000, 1150000, 1500000, 1530000, 1500000, 1920000, 1500000 };
            world3PointsForFourthStarInLevel = new int[10] { 810000, 2000000, 1320000, 2000000, 2000000, 2000000, 2630000, 2000000, 3280000, 2000000 };
            world3PointsForFifthStarInLevel = new int[10] { 1310000, 2500000, 2100000, 2500000, 3000000, 2500000, 4100000, 2500000, 5100000, 2500000 };
            #endregion
        }

        // Saves again after the world three data is loaded, then replaces the startup scene with
        // Menu. This object survives that load.
        PlayerPrefs.Save();
        SceneManager.LoadScene("Menu");
    }

    /// <summary>
    /// Downloads a short text file whose first four characters are the scene, cross-promo,
    /// cross-promo JSON and JSON versions, in that order. On any request error all four are set to
    /// '*'.
    /// </summary>
    private IEnumerator DownloadVersionsFile()
    {
        WWW www = new WWW(versionsDownloadLink);

        // Yields one frame at a time until the request finishes. The yield on www afterwards
        // returns at once because the request is already done.
        while (!www.isDone)
        {
            yield return null;
        }

        yield return www;

        if (www.error == null)
        {
            // The text must hold at least four characters for indexes 0 to 3.
            char[] versionsFromNet = www.text.ToCharArray();

            // Each version is one character. Example: a file reading "3215" gives scenes '3',
            // cross-promo '2', cross-promo JSON '1' and JSON '5'.
            scenesVersionFromNet = versionsFromNet[0];

            crossPromoVersionFromNet = versionsFromNet[1];

            crossPromoJSONVersionFromNet = versionsFromNet[2];

            jsonVersionFromNet = versionsFromNet[3]; 
        }
        else
        {
            // Restores the '*' sentinel so that a failed request leaves the same values as no
            // request at all.
            scenesVersionFromNet = '*';

            crossPromoVersionFromNet = '*';

            crossPromoJSONVersionFromNet = '*';

            jsonVersionFromNet = '*';
        }

        // Set after the characters are written, so a reader that sees true also sees this run's
        // values.
        versionsFileDownloaded = true;

        // Releases the request's resources once its text has been copied out.
        www.Dispose();
        www = null;
    }

    /// <summary>
    /// Sends the notification with the launch count, then writes any pending PlayerPrefs changes to
    /// disk.
    /// </summary>
    void OnApplicationQuit()
    {
        BannerAndInterstital.Instance.SendNotificationToUser(numberOfStarts);

        PlayerPrefs.Save();
    }

    /// <summary>
    /// pauseStatus is true when the app goes to the background and false when it comes back. The
    /// resume branch is skipped entirely while Variables.firstRun is true.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {
        if(pauseStatus)
        {
            // going away
            BannerAndInterstital.Instance.SendNotificationToUser(numberOfStarts);

        }
        else if(!Variables.firstRun)
        {
            // A reward-video click takes priority over the interstitial check. The flag is cleared
            // first so that only one resume reacts to it.
            if(isRewardVideoClicked)
            {
                isRewardVideoClicked = false;
                StartCoroutine(WaitForRewardVideo(0.6f));
            }
            else
            {
                // Returning from a Facebook login skips the interstitial check once, and the flag
                // is then cleared in every case. The check also runs only while remindMeLater is
                // 1.
                if (!GeneralSettings.logingFacebook)
                {
                    if (GeneralSettings.remindMeLater == 1)
                        StartCoroutine(WaitForInterstitial(0.6f));
                }

                GeneralSettings.logingFacebook = false;
            }
            
        }

    }

    /// <summary>
    /// Waits s seconds (0.6 from the caller) so the ad code can set rewardVideoShown. If it is
    /// still false, scene 0 is loaded. If it is true, the flag is reset for next time.
    /// </summary>
    private IEnumerator WaitForRewardVideo(float s)
    {
        yield return new WaitForSeconds(s);

        if (!rewardVideoShown)
        {
            SceneManager.LoadScene(0);
        }
        else
        {
            rewardVideoShown = false;
            yield break;
        }

    }

    /// <summary>
    /// Same timing as the reward-video wait, but scene 0 is loaded only when no interstitial was
    /// shown and the active scene's build index is not 1. Example: resuming in build index 1
    /// without an interstitial changes nothing. A shown interstitial just resets interstitialShown.
    /// </summary>
    private IEnumerator WaitForInterstitial(float s)
    {
        yield return new WaitForSeconds(s);

        if (!interstitialShown)
        {
            if(SceneManager.GetActiveScene().buildIndex != 1)
                SceneManager.LoadScene(0);
        }
        else
        {
            interstitialShown = false;
            yield break;
        }


    }
}
