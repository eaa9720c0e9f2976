/*
 * Runs the end-of-level results screen. It shows the level score, records a new per-level best,
 * animates a radial star bar toward the level's star thresholds, and saves the results before
 * loading the "Loading" scene. The start coroutine seeds the bar from the stored fill and lights
 * the stars that fill already covers. Public show methods then activate card holders, and once
 * Variables.starsInfoInHighScoreOn is set, Update grows the bar every frame. Each step picks its
 * GeneralSettings arrays by world: a zero tutorial flag or world 0 selects the first world, and
 * worlds 1 and 2 select the world2 and world3 arrays.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
public class HighScoreMenu : MonoBehaviour
{
    public MenuManager menuManagerScript;
    /// <summary>
    /// Holds the five big star objects shared by all three worlds. A star counts as earned on
    /// screen once its object is active in the hierarchy, and the fill methods test exactly that so
    /// each star is awarded only once.
    /// </summary>
    public BigStars bigStars;
    /// <summary>
    /// Supplies one animation holder per big star. Each is played only at the frame its star is
    /// switched on by a fill method, never by the start coroutine.
    /// </summary>
    public BigStarsAnimations bigStarsAnims;
    /// <summary>
    /// Radial image whose fillAmount runs from 0 to 1 and forms the star bar. Each fifth of it
    /// (0.2) stands for one star, so a fill of 0.6 means three stars are shown.
    /// </summary>
    public Image finishStars;
    /// <summary>
    /// Receives the localized points-won prefix followed by the formatted total of the game just
    /// finished.
    /// </summary>
    public Text pointsWonText;
    /// <summary>
    /// Shows either how many points remain to the next star threshold of the level, or the
    /// all-stars message once every threshold is reached.
    /// </summary>
    public Text pointsToNextStarFinish;
    /// <summary>
    /// ContinueBtn hides this as soon as it is pressed, so the button cannot start the save and
    /// scene load a second time.
    /// </summary>
    public GameObject btnContinue;
    /// <summary>
    /// CheckHighScore activates this only when the game beat the stored best for the level, and
    /// turns it off explicitly otherwise.
    /// </summary>
    public GameObject highScoreAnimHolder;
    /// <summary>
    /// Activated at the end of ShowPointsWonCard, after both score texts have been written.
    /// </summary>
    public GameObject pointsWonAnimHolder;
    /// <summary>
    /// Activated only by ShowCoinsRewardCard; nothing else in this class touches it.
    /// </summary>
    public GameObject coinsRewardAnimHolder;
    /// <summary>
    /// Activated by ShowStarsInfoCard. The bar fill itself is started separately through
    /// FillStarsInStarsInfoCard.
    /// </summary>
    public GameObject starsInfoAnimHolder;
    /// <summary>
    /// Activated by ShowNextStarInfo, which the fill methods schedule or call once the bar has
    /// reached its target.
    /// </summary>
    public GameObject nextStarsAnimHolder;

    /// <summary>
    /// Target fill for the current frame. The world fill methods recompute it every frame from the
    /// level's points, and the bar grows toward it at 0.1 per second.
    /// </summary>
    float newFillAmount;

    /// <summary>
    /// Set once the delayed ShowNextStarInfo has been scheduled, so later frames at the target do
    /// not queue it again. It is shared by all three world fill methods, and nothing in this class
    /// sets it back to false.
    /// </summary>
    bool invokeNextStar;
    /// <summary>
    /// Guards the ad counter in ContinueBtn, so gamesInSession grows by at most one for each
    /// instance of this menu.
    /// </summary>
    bool isInterstitialFired;

    void Awake()
    {
        // Both flags start false for every new instance. Each results screen can therefore
        // schedule the next-star card once and count one ad opportunity.
        invokeNextStar = false;
        isInterstitialFired = false;
    }

    void Start()
    {
        // The coroutine is given this object so it can wait on its own active state before
        // touching music and the star bar.
        StartCoroutine(HisghScoreMenuStart(this.gameObject));
    }

    /// <summary>
    /// Prepares the screen once its object is active. It swaps to the finish music, keeps the bar
    /// from filling, and seeds the bar with the fill stored for the current level, so this visit's
    /// animation continues from where the bar stopped last time rather than from zero.
    /// </summary>
    IEnumerator HisghScoreMenuStart(GameObject highScoreMenu)
    {
        // Yields one frame at a time until the object is active in its own right. After that,
        // everything below runs within a single frame.
        while (!highScoreMenu.activeSelf)
            yield return null;

        // Both the gameplay and the menu background tracks are stopped before the finish track
        // starts, so only the finish music plays on this screen.
        SoundManager.Instance.BackgroundMusicStop();
        SoundManager.Instance.BackgroundMenuMusicStop();
        SoundManager.Instance.FinishMenuMusicPlay();

        // Cleared here so Update leaves the bar alone until FillStarsInStarsInfoCard turns the
        // flag back on.
        Variables.starsInfoInHighScoreOn = false;

        // The first world's arrays are used whenever the tutorial flag is 0, whatever currentWorld
        // holds. The same test opens every world switch in this class, so the tutorial always
        // reads and writes first-world data.
        if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0)//If World = 0
        {
            // The fill methods write the bar position back into this array, and fill only ever
            // grows in this class. The bar therefore starts where it stopped on the last visit to
            // this level.
            finishStars.fillAmount = GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel];

            // Each threshold is a multiple of 0.2, one per star. The tests are independent ifs, so
            // a stored fill of 0.65 lights stars 1 to 3 at once. They light without animation or
            // sound, and because the fill methods check activeInHierarchy, these stars are not
            // awarded again.
            if (finishStars.fillAmount >= 0.2f)
                bigStars.finishBigStar1.SetActive(true);
            if (finishStars.fillAmount >= 0.4f)
                bigStars.finishBigStar2.SetActive(true);
            if (finishStars.fillAmount >= 0.6f)
                bigStars.finishBigStar3.SetActive(true);
            if (finishStars.fillAmount >= 0.8f)
                bigStars.finishBigStar4.SetActive(true);
            if (finishStars.fillAmount >= 1f)
                bigStars.finishBigStar5.SetActive(true);
        }
        else if (GeneralSettings.currentWorld == 1)//If World = 1
        {
            // Same seeding for world 1, indexed by world2CurrentLevel into the world2 fill array
            // rather than by currentLevel.
            finishStars.fillAmount = GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel];

            // Same 0.2-per-star thresholds as the first world; a stored fill of exactly 1 lights
            // all five stars in this frame.
            if (finishStars.fillAmount >= 0.2f)
                bigStars.finishBigStar1.SetActive(true);
            if (finishStars.fillAmount >= 0.4f)
                bigStars.finishBigStar2.SetActive(true);
            if (finishStars.fillAmount >= 0.6f)
                bigStars.finishBigStar3.SetActive(true);
            if (finishStars.fillAmount >= 0.8f)
                bigStars.finishBigStar4.SetActive(true);
            if (finishStars.fillAmount >= 1f)
                bigStars.finishBigStar5.SetActive(true);
        }
        else if (GeneralSettings.currentWorld == 2)//If World = 2
        {
            // World 2 reads the world3 fill array at world3CurrentLevel. Any other world value,
            // with the tutorial flag set, leaves the bar at the fill it already had and lights no
            // stars.
            finishStars.fillAmount = GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel];

            // The star objects are shared, so this lighting uses the same five objects and
            // thresholds as the other worlds.
            if (finishStars.fillAmount >= 0.2f)
                bigStars.finishBigStar1.SetActive(true);
            if (finishStars.fillAmount >= 0.4f)
                bigStars.finishBigStar2.SetActive(true);
            if (finishStars.fillAmount >= 0.6f)
                bigStars.finishBigStar3.SetActive(true);
            if (finishStars.fillAmount >= 0.8f)
                bigStars.finishBigStar4.SetActive(true);
            if (finishStars.fillAmount >= 1f)
                bigStars.finishBigStar5.SetActive(true);
        }
    }

    void Update()
    {
        // Polled every frame. The flag is the only switch between idle and filling:
        // FillStarsInStarsInfoCard turns it on, and the start coroutine and
        // FinishHolderInHighScoreMenu turn it off.
        if (Variables.starsInfoInHighScoreOn)
            FillStarsInFinishMenu();
    }

    /// <summary>
    /// Entry point for the finish holder. It clears the gameplay pause, penalty-pause and start
    /// flags together with the bar flag, then lets CheckHighScore choose between the high-score
    /// card and the points card.
    /// </summary>
    public void FinishHolderInHighScoreMenu()
    {
        Variables.penaltyPauseOn = false;
        Variables.pauseOn = false;
        Variables.startGame = false;
        // Clearing this stops any bar fill still running before the score cards are shown.
        Variables.starsInfoInHighScoreOn = false;

        CheckHighScore();

    }

    /// <summary>
    /// Compares the game's total with the stored best for the level. A strictly greater total
    /// replaces the best in memory only; PlayerPrefs is written later by ContinueBtn. Only the
    /// no-record path calls ShowPointsWonCard directly, while the record path just activates
    /// highScoreAnimHolder.
    /// </summary>
    void CheckHighScore()
    {
        if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0)//If World = 0
        {
            // The test is a strict greater-than, so equalling the best is not a record. With a
            // best of 5,000 and a total of 5,000, the points card shows directly and the best
            // stays unchanged.
            if (GeneralSettings.pointsSum > GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel])
            {
                highScoreAnimHolder.SetActive(true);
                // Only the in-memory array changes here. The value reaches PlayerPrefs under the
                // level's high-score key when ContinueBtn calls SetPlayerPrefs.
                GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel] = GeneralSettings.pointsSum;
            }
            else
            {
                // Turned off explicitly, so the high-score card stays hidden even if the holder
                // was left active in the scene.
                highScoreAnimHolder.SetActive(false);
                ShowPointsWonCard();
            }
        }
        else if (GeneralSettings.currentWorld == 1)//If World = 1
        {
            // World 1 compares world2PointsSum with the world2 best array at world2CurrentLevel.
            if (GeneralSettings.world2PointsSum > GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel])
            {
                highScoreAnimHolder.SetActive(true);
                // The world2 best is replaced in memory and saved later by SetPlayerPrefsWorldTwo.
                GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel] = GeneralSettings.world2PointsSum;
            }
            else
            {
                highScoreAnimHolder.SetActive(false);
                ShowPointsWonCard();
            }
        }
        else if (GeneralSettings.currentWorld == 2)//If World = 2
        {
            // World 2 uses the world3 total and best array. A world value outside 0 to 2, with the
            // tutorial flag set, skips all three branches, so no card is activated here.
            if (GeneralSettings.world3PointsSum > GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel])
            {
                highScoreAnimHolder.SetActive(true);
                // Saved later by SetPlayerPrefsWorldThree under the matching level key.
                GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel] = GeneralSettings.world3PointsSum;
            }
            else
            {
                highScoreAnimHolder.SetActive(false);
                ShowPointsWonCard();
            }
        }

        // The crowd sound plays in every case, including when no world branch matched. ContinueBtn
        // stops it before leaving.
        SoundManager.Instance.SoundPeopleInFinishMenu();
    }

    /// <summary>
    /// Fills the two score texts for the current world, then activates the points card. The
    /// next-star text checks the five thresholds from lowest to highest and reports the gap to the
    /// first one the level's points have not reached.
    /// </summary>
    public void ShowPointsWonCard()
    {
        if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0)//If World = 0
        {
            // The custom format "##,#" prints an empty string for 0, because # drops insignificant
            // zeros. Zero is therefore written out as a literal "0".
            if (GeneralSettings.pointsSum == 0)//If you won 0 points
            {
                pointsWonText.text = LanguageManager.pointsWon + ("0");

            }
            else//If you won more then 0 points
            {
                // Groups thousands with the current culture's separator: 12345 becomes "12,345"
                // under an English culture.
                pointsWonText.text = LanguageManager.pointsWon + (GeneralSettings.pointsSum.ToString("##,#"));
            }

            // Tests points[currentLevel], the level's points array, rather than pointsSum. The
            // comparisons are strict, so points equal to a threshold move on to the next one. With
            // thresholds 1,000 and 2,000 and 1,000 points, this branch is skipped and the text
            // reports 1,000 to the second star.
            if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel])//Under 60%
            {
                // The gap is always at least 1 because of the strict test above, so "##,#" never
                // produces an empty string here.
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel] - GeneralSettings.points[GeneralSettings.currentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel])//Under 70%
            {
                // Reached only when points are at or above the first threshold, so the gap shown
                // is measured to the second threshold.
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel] - GeneralSettings.points[GeneralSettings.currentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel])//Under 80%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel] - GeneralSettings.points[GeneralSettings.currentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel])//Under 90%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel] - GeneralSettings.points[GeneralSettings.currentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.points[GeneralSettings.currentLevel] < GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel])//Under 100%
            {
                // This is the last threshold; the else below covers points at or above it, where
                // no gap remains.
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel] - GeneralSettings.points[GeneralSettings.currentLevel]).ToString("##,#"));
            }
            else//if you won 100%
            {
                // Replaces the gap with the all-stars message once points reach the fifth
                // threshold.
                pointsToNextStarFinish.text = LanguageManager.youWonAllStars;
            }
        }
        else if (GeneralSettings.currentWorld == 1)//If World = 1
        {
            // World 1 repeats the same logic with the world2 total, points and threshold arrays at
            // world2CurrentLevel.
            if (GeneralSettings.world2PointsSum == 0)//If you won 0 points
            {
                // Zero gets the literal "0" for the same formatting reason as in the first world.
                pointsWonText.text = LanguageManager.pointsWon + ("0");

            }
            else//If you won more then 0 points
            {
                pointsWonText.text = LanguageManager.pointsWon + (GeneralSettings.world2PointsSum.ToString("##,#"));
            }

            // The world2 points are checked against the five world2 thresholds, lowest first, with
            // the same strict tests.
            if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel])//Under 60%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel] - GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel])//Under 70%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel] - GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel])//Under 80%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel] - GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel])//Under 90%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel] - GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] < GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel])//Under 100%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel] - GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel]).ToString("##,#"));
            }
            else//if you won 100%
            {
                // Points at or above the fifth world2 threshold show the all-stars message.
                pointsToNextStarFinish.text = LanguageManager.youWonAllStars;
            }
        }
        else if (GeneralSettings.currentWorld == 2)//If World = 2
        {
            // World 2 uses the world3 arrays at world3CurrentLevel; the text rules match the first
            // world.
            if (GeneralSettings.world3PointsSum == 0)//If you won 0 points
            {
                pointsWonText.text = LanguageManager.pointsWon + ("0");

            }
            else//If you won more then 0 points
            {
                pointsWonText.text = LanguageManager.pointsWon + (GeneralSettings.world3PointsSum.ToString("##,#"));
            }

            // The world3 points are checked against the five world3 thresholds, lowest first.
            if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] < GeneralSettings.world3PointsForFirstStarInLevel[GeneralSettings.world3CurrentLevel])//Under 60%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.world3PointsForFirstStarInLevel[GeneralSettings.world3CurrentLevel] - GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] < GeneralSettings.world3PointsForSecondStarInLevel[GeneralSettings.world3CurrentLevel])//Under 70%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.world3PointsForSecondStarInLevel[GeneralSettings.world3CurrentLevel] - GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] < GeneralSettings.world3PointsForThirdStarInLevel[GeneralSettings.world3CurrentLevel])//Under 80%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.world3PointsForThirdStarInLevel[GeneralSettings.world3CurrentLevel] - GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] < GeneralSettings.world3PointsForFourthStarInLevel[GeneralSettings.world3CurrentLevel])//Under 90%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.world3PointsForFourthStarInLevel[GeneralSettings.world3CurrentLevel] - GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel]).ToString("##,#"));
            }
            else if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] < GeneralSettings.world3PointsForFifthStarInLevel[GeneralSettings.world3CurrentLevel])//Under 100%
            {
                pointsToNextStarFinish.text = LanguageManager.pointsToNextStar + ((GeneralSettings.world3PointsForFifthStarInLevel[GeneralSettings.world3CurrentLevel] - GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel]).ToString("##,#"));
            }
            else//if you won 100%
            {
                // Points at or above the fifth world3 threshold show the all-stars message.
                pointsToNextStarFinish.text = LanguageManager.youWonAllStars;
            }
        }

        // Activated after the texts are set, so the card appears with its values in place. This
        // line runs even when no world branch matched, leaving the texts unchanged.
        pointsWonAnimHolder.SetActive(true);
    }

    public void ShowCoinsRewardCard()
    {
        // Only activates the reward card holder; this class computes and grants no coins.
        coinsRewardAnimHolder.SetActive(true);
    }

    public void ShowStarsInfoCard()
    {
        starsInfoAnimHolder.SetActive(true);
    }

    public void FillStarsInStarsInfoCard()
    {
        // This is the only place that starts the bar. Once the flag is set, Update runs
        // FillStarsInFinishMenu every frame until the flag is cleared.
        Variables.starsInfoInHighScoreOn = true;
    }

    public void ShowNextStarInfo()
    {
        // Reached both through Invoke after a one-second delay and by direct calls in the
        // above-fifth-threshold branches. Calling SetActive(true) on an already active holder has
        // no further effect.
        nextStarsAnimHolder.SetActive(true);
    }

    //player prefs
    public void SetPlayerPrefs()
    {
        // The current world's star total is reset before the world method re-sums it. Without
        // this, the loop there would add all levels onto the old total on every save.
        GeneralSettings.starsInWorld[GeneralSettings.currentWorld] = 0;

        // Uses the same world selection as elsewhere. With the tutorial flag at 0, the first
        // world's keys are written whatever currentWorld holds.
        if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0)//If World = 0
        {
            SetPlayerPrefsWorldOne();
        }
        else if (GeneralSettings.currentWorld == 1)//If World = 1
        {
            SetPlayerPrefsWorldTwo();
        }
        else if (GeneralSettings.currentWorld == 2)//If World = 2
        {
            SetPlayerPrefsWorldThree();
        }

        // Flushes every key set by the world methods to storage in one call. Without it,
        // PlayerPrefs writes them only when the application quits normally.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Writes four values for the current first-world level under keys chosen by currentLevel:
    /// stars won, bar fill, game count and best score. It then re-sums and saves the world's star
    /// total.
    /// </summary>
    void SetPlayerPrefsWorldOne()
    {
        // Indices 0 to 8 each have their own key names. An index outside that range writes no
        // level keys, but the world total below is still computed and saved.
        switch (GeneralSettings.currentLevel)
        {
            case 0://Level 1 - TA
                // Stars and fill come from the fill methods and the best from CheckHighScore, all
                // updated on this screen. The game number is written as it currently stands in
                // GeneralSettings.
                PlayerPrefs.SetInt("starsWonLevelOne", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelOne", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("levelOneGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelOne", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
                break;
            case 1://Level 2 - NO SPEED CHANGES
                PlayerPrefs.SetInt("starsWonLevelTwo", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelTwo", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("levelTwoGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelTwo", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
                break;
            case 2://Level 2 - TA
                // Odd and even indices use separate key sets, the even ones from 2 onward carrying
                // a TA suffix, so each index keeps its own progress.
                PlayerPrefs.SetInt("starsWonLevelTwoTA", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelTwoTA", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("levelTwoTAGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelTwoTA", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
                break;
            case 3://Level 3 - NO SPEED CHANGES
                PlayerPrefs.SetInt("starsWonLevelThree", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelThree", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("levelThreeGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelThree", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
                break;
            case 4://Level 3 - TA
                PlayerPrefs.SetInt("starsWonLevelThreeTA", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelThreeTA", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("levelThreeTAGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelThreeTA", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
                break;
            case 5://Level 4 - NO SPEED CHANGES
                PlayerPrefs.SetInt("starsWonLevelFour", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelFour", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("levelFourGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelFour", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
                break;
            case 6://Level 4 - TA
                PlayerPrefs.SetInt("starsWonLevelFourTA", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelFourTA", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("levelFourTAGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelFourTA", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
                break;
            case 7://Level 5 - NO SPEED CHANGES
                PlayerPrefs.SetInt("starsWonLevelFive", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelFive", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("levelFiveGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelFive", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
                break;
            case 8://Level 5 - TA
                PlayerPrefs.SetInt("starsWonLevelFiveTA", GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelFiveTA", GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("levelFiveTAGameNumber", GeneralSettings.gameNumberInLevel[GeneralSettings.currentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelFiveTA", GeneralSettings.highScoreInLevel[GeneralSettings.currentLevel]);
                break;
        }

        // Sums all nine first-world levels, indices 0 to 8, into starsInWorld[0]. For example, 5
        // and 3 stars on two levels and 0 elsewhere give a total of 8. The stars array must hold
        // at least nine entries.
        for (int i = 0; i <= 8; i++)//Sets new stars sum in world for 0 world
        {
            GeneralSettings.starsInWorld[0] += GeneralSettings.starsWonInLevel[i];
        }

        // The value saved under the world-one key is read from starsInWorld at currentWorld's
        // index.
        PlayerPrefs.SetInt("starsInWorldOne", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
    }

    /// <summary>
    /// Same scheme for world 1 with ten levels, indices 0 to 9. Here the keys are written in the
    /// order game number, stars, best score, fill.
    /// </summary>
    void SetPlayerPrefsWorldTwo()
    {
        // Switches on world2CurrentLevel, not currentLevel; an unmatched index writes no level
        // keys.
        switch (GeneralSettings.world2CurrentLevel)
        {
            case 0://Level 6 - NO SPEED CHANGES
                // All four values come from the world2 arrays at the same index.
                PlayerPrefs.SetInt("levelSixGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelSix", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelSix", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelSix", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
                break;
            case 1://Level 6 - TA
                PlayerPrefs.SetInt("levelSixTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelSixTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelSixTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelSixTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
                break;
            case 2://Level 7 - NO SPEED CHANGES
                PlayerPrefs.SetInt("levelSevenGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelSeven", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelSeven", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelSeven", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
                break;
            case 3://Level 7 - TA
                PlayerPrefs.SetInt("levelSevenTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelSevenTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelSevenTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelSevenTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
                break;
            case 4://Level 8 - NO SPEED CHANGES
                PlayerPrefs.SetInt("levelEightGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelEight", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelEight", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelEight", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
                break;
            case 5://Level 8 - TA
                PlayerPrefs.SetInt("levelEightTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelEightTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelEightTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelEightTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
                break;
            case 6://Level 9 - NO SPEED CHANGES
                PlayerPrefs.SetInt("levelNineGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelNine", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelNine", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelNine", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
                break;
            case 7://Level 9 - TA
                PlayerPrefs.SetInt("levelNineTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelNineTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelNineTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelNineTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
                break;
            case 8://Level 10 - NO SPEED CHANGES
                PlayerPrefs.SetInt("levelTenGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelTen", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelTen", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelTen", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
                break;
            case 9://Level 10 - TA
                PlayerPrefs.SetInt("levelTenTAGameNumber", GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelTenTA", GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelTenTA", GeneralSettings.world2HighScoreInLevel[GeneralSettings.world2CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelTenTA", GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel]);
                break;
        }

        // Ten world2 levels are summed, so the world2 stars array must have at least ten entries.
        for (int i = 0; i <= 9; i++)//Sets new stars sum in world for 1 world
        {
            GeneralSettings.starsInWorld[1] += GeneralSettings.world2StarsWonInLevel[i];
        }

        // Saved under the world-two key from starsInWorld at currentWorld's index.
        PlayerPrefs.SetInt("starsInWorldTwo", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
    }

    /// <summary>
    /// World 2 counterpart, reading the world3 arrays at world3CurrentLevel across ten levels.
    /// </summary>
    void SetPlayerPrefsWorldThree()
    {
        // Indices 0 to 9 map to their own keys; any other index writes none.
        switch (GeneralSettings.world3CurrentLevel)
        {
            case 0://Level 11 - NO SPEED CHANGES
                PlayerPrefs.SetInt("levelElevenGameNumber", GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelEleven", GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelEleven", GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelEleven", GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel]);
                break;
            case 1://Level 11 - TA
                PlayerPrefs.SetInt("levelElevenTAGameNumber", GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelElevenTA", GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelElevenTA", GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelElevenTA", GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel]);
                break;
            case 2://Level 12 - NO SPEED CHANGES
                PlayerPrefs.SetInt("levelTwelveGameNumber", GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelTwelve", GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelTwelve", GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelTwelve", GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel]);
                break;
            case 3://Level 12 - TA
                PlayerPrefs.SetInt("levelTwelveTAGameNumber", GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelTwelveTA", GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelTwelveTA", GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelTwelveTA", GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel]);
                break;
            case 4://Level 13 - NO SPEED CHANGES
                PlayerPrefs.SetInt("levelThirteenGameNumber", GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelThirteen", GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelThirteen", GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelThirteen", GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel]);
                break;
            case 5://Level 13 - TA
                PlayerPrefs.SetInt("levelThirteenTAGameNumber", GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelThirteenTA", GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelThirteenTA", GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelThirteenTA", GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel]);
                break;
            case 6://Level 14 - NO SPEED CHANGES
                PlayerPrefs.SetInt("levelFourteenGameNumber", GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelFourteen", GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelFourteen", GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelFourteen", GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel]);
                break;
            case 7://Level 14 - TA
                PlayerPrefs.SetInt("levelFourteenTAGameNumber", GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelFourteenTA", GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelFourteenTA", GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelFourteenTA", GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel]);
                break;
            case 8://Level 15 - NO SPEED CHANGES
                PlayerPrefs.SetInt("levelFifteenGameNumber", GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelFifteen", GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelFifteen", GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelFifteen", GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel]);
                break;
            case 9://Level 15 - TA
                PlayerPrefs.SetInt("levelFifteenTAGameNumber", GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("starsWonLevelFifteenTA", GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetInt("highScoreInLevelFifteenTA", GeneralSettings.world3HighScoreInLevel[GeneralSettings.world3CurrentLevel]);
                PlayerPrefs.SetFloat("fillAmountForStarsInLevelFifteenTA", GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel]);
                break;
        }

        // Ten world3 levels are summed into starsInWorld[2], which SetPlayerPrefs zeroed before
        // this call.
        for (int i = 0; i <= 9; i++)//Sets new stars sum in world for 2 world
        {
            GeneralSettings.starsInWorld[2] += GeneralSettings.world3StarsWonInLevel[i];
        }

        // Saved under the world-three key, followed by the single Save call in SetPlayerPrefs.
        PlayerPrefs.SetInt("starsInWorldThree", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
    }

    //end of player prefs

    void FillStarsInFinishMenu()
    {
        // Called every frame while the bar flag is on. It only picks the world method, and each of
        // those advances the bar by one frame's step.
        if (GeneralSettings.isTutorial == 0 || GeneralSettings.currentWorld == 0)//If World = 0
        {
            FillStarsInFinishMenuWorldOne();
        }
        else if (GeneralSettings.currentWorld == 1)//If World = 1
        {
            FillStarsInFinishMenuWorldTwo();
        }
        else if (GeneralSettings.currentWorld == 2)//If World = 2
        {
            FillStarsInFinishMenuWorldThree();
        }
    }

    /// <summary>
    /// Advances the star bar by one frame for the first world. The five thresholds place the
    /// level's points in one of six bands, and each band gives a target fill spanning 0.2. The bar
    /// grows by 0.1 per second until it passes the target, and at most one star is awarded per
    /// frame because the star tests form an else-if chain. The fill reached is stored back into the
    /// level's array.
    /// </summary>
    void FillStarsInFinishMenuWorldOne()
    {
        // Band one covers points from 0 up to and including the first threshold.
        if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel])//Under 60%
        {
            // The target is the points divided by the first threshold, scaled to 0.2. For example,
            // 600 of 1,000 points gives 0.12, and exactly 1,000 gives 0.2, which earns the first
            // star.
            newFillAmount = (float)GeneralSettings.points[GeneralSettings.currentLevel] / (float)GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel] * 0.2f;

            // Uses <=, so the bar still grows on a frame where it equals the target and finishes
            // up to one step past it; at 60 frames per second a step is about 0.0017. If the
            // seeded fill already exceeds the target, the bar never moves and the card is
            // scheduled on the first frame.
            if (finishStars.fillAmount <= newFillAmount)
            {
                // Growth scales with frame time at 0.1 per second, so filling a bar from 0 to 1
                // takes about ten seconds at any frame rate.
                finishStars.fillAmount += 0.1f * Time.deltaTime;

                // The activeInHierarchy check makes the award fire only once. Stars lit by the
                // start coroutine are already active and are skipped, so they get no sound and no
                // stars-won update.
                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    // Stars won is assigned the star's number rather than incremented.
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                // Reached once the bar has passed the target. The flag keeps the delayed card from
                // being scheduled more than once, even though this code runs every frame.
                if (!invokeNextStar)
                {
                    // Invoke calls the method by name after one second. OnDisable cancels the call
                    // if the menu is disabled first.
                    Invoke("ShowNextStarInfo", 1f);
                    // Once the flag is true, later frames take the return below. That return also
                    // skips the fill write-back at the end of the method, so the stored fill stays
                    // at the last value written while the bar moved.
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;

            }
        }

        else if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel])//Under 70%
        {
            // Band two maps points between the first and second thresholds onto 0.2 to 0.4. With
            // thresholds 1,000 and 2,000, 1,500 points gives 0.5 × 0.2 + 0.2 = 0.3.
            newFillAmount = ((float)GeneralSettings.points[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel]) / ((float)GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForFirstStarInLevel[GeneralSettings.currentLevel]) * 0.2f + 0.2f;

            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;
                // Star 1 is checked before star 2, so a bar seeded at zero earns them in order, at
                // most one per frame.
                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 2;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel])//Under 80%
        {
            // Band three maps onto 0.4 to 0.6. With thresholds 2,000 and 3,000, 2,250 points gives
            // 0.25 × 0.2 + 0.4 = 0.45.
            newFillAmount = ((float)GeneralSettings.points[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel]) / ((float)GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForSecondStarInLevel[GeneralSettings.currentLevel]) * 0.2f + 0.4f;

            // Same <= test as the lower bands, letting the bar overshoot the target by at most one
            // frame's step.
            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;
                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 2;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
                {
                    bigStars.finishBigStar3.SetActive(true);
                    bigStarsAnims.bigStar3AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 3;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel])//Under 90%
        {
            // Band four maps onto 0.6 to 0.8 between the third and fourth thresholds. With
            // thresholds 3,000 and 4,000, 3,900 points gives 0.78.
            newFillAmount = ((float)GeneralSettings.points[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel]) / ((float)GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForThirdStarInLevel[GeneralSettings.currentLevel]) * 0.2f + 0.6f;

            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;
                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;

                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 2;

                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
                {
                    bigStars.finishBigStar3.SetActive(true);
                    bigStarsAnims.bigStar3AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 3;

                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.8f && !bigStars.finishBigStar4.activeInHierarchy)
                {
                    // Star 4 needs a fill of 0.8, which this band reaches only when the points
                    // equal the fourth threshold.
                    bigStars.finishBigStar4.SetActive(true);
                    bigStarsAnims.bigStar4AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 4;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.points[GeneralSettings.currentLevel] <= GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel])//Under 100%
        {
            // Band five maps onto 0.8 to 1 between the fourth and fifth thresholds. Points equal
            // to the fifth threshold give exactly 1.
            newFillAmount = ((float)GeneralSettings.points[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel]) / ((float)GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel] - (float)GeneralSettings.pointsForFourthStarInLevel[GeneralSettings.currentLevel]) * 0.2f + 0.8f;

            // The test is a strict < here, unlike the lower bands. Image.fillAmount is clamped to
            // 1, so with a target of 1 a <= test would stay true forever and the card would never
            // be scheduled.
            if (finishStars.fillAmount < newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;

                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 2;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
                {
                    bigStars.finishBigStar3.SetActive(true);
                    bigStarsAnims.bigStar3AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 3;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.8f && !bigStars.finishBigStar4.activeInHierarchy)
                {
                    bigStars.finishBigStar4.SetActive(true);
                    bigStarsAnims.bigStar4AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 4;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 1f && !bigStars.finishBigStar5.activeInHierarchy)
                {
                    // Reached in this band only when the points equal the fifth threshold, since
                    // growth stops once the bar passes a target below 1.
                    bigStars.finishBigStar5.SetActive(true);
                    bigStarsAnims.bigStar5AnimationHolder.Play();
                    GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 5;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.points[GeneralSettings.currentLevel] > GeneralSettings.pointsForFifthStarInLevel[GeneralSettings.currentLevel])//Over 100%
        {
            // Band six, above the fifth threshold, has no target. The bar grows until
            // Image.fillAmount clamps it at 1, and all five stars come on one per frame as it
            // passes each 0.2 mark.
            finishStars.fillAmount += 0.1f * Time.deltaTime;

            if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
            {
                bigStars.finishBigStar1.SetActive(true);
                bigStarsAnims.bigStar1AnimationHolder.Play();
                GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 1;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
            {
                bigStars.finishBigStar2.SetActive(true);
                bigStarsAnims.bigStar2AnimationHolder.Play();
                GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 2;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
            {
                bigStars.finishBigStar3.SetActive(true);
                bigStarsAnims.bigStar3AnimationHolder.Play();
                GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 3;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 0.8f && !bigStars.finishBigStar4.activeInHierarchy)
            {
                bigStars.finishBigStar4.SetActive(true);
                bigStarsAnims.bigStar4AnimationHolder.Play();
                GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 4;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 1f && !bigStars.finishBigStar5.activeInHierarchy)
            {
                bigStars.finishBigStar5.SetActive(true);
                bigStarsAnims.bigStar5AnimationHolder.Play();
                GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] = 5;
                SoundManager.Instance.SoundWinStarPlay();
                // Here the fifth star shows the next-star card immediately instead of through
                // Invoke.
                ShowNextStarInfo();
            }
            else//If you already won 5 stars
            {
                // After the fifth star, this branch runs every frame and reactivates the already
                // active card, until the bar flag is cleared.
                if (GeneralSettings.starsWonInLevel[GeneralSettings.currentLevel] == 5)
                    ShowNextStarInfo();
            }
        }

        // Stores the bar position for the level on every frame that reaches this line.
        // SetPlayerPrefs later saves it under the level's fill key, and the start coroutine reads
        // it on the next visit.
        GeneralSettings.fillAmountForStarsByLevel[GeneralSettings.currentLevel] = finishStars.fillAmount;
    }

    /// <summary>
    /// World 1 version with the same bands and timing. It reads world2 points and thresholds and
    /// writes world2 stars won and fill at world2CurrentLevel.
    /// </summary>
    void FillStarsInFinishMenuWorldTwo()
    {
        // Band one for world 1, with points up to and including the first world2 threshold.
        if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel])//Under 60%
        {
            // For example, 450 of 1,500 points gives 0.3 × 0.2 = 0.06.
            newFillAmount = (float)GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] / (float)GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel] * 0.2f;

            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;

                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                // Shares the invokeNextStar flag with the other worlds, so the card is scheduled
                // at most once per menu instance.
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel])//Under 70%
        {
            // Band two for world 1 maps onto 0.2 to 0.4 between the first and second world2
            // thresholds.
            newFillAmount = ((float)GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel]) / ((float)GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForFirstStarInLevel[GeneralSettings.world2CurrentLevel]) * 0.2f + 0.2f;

            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;
                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 2;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel])//Under 80%
        {
            // Band three for world 1 maps onto 0.4 to 0.6.
            newFillAmount = ((float)GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel]) / ((float)GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForSecondStarInLevel[GeneralSettings.world2CurrentLevel]) * 0.2f + 0.4f;

            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;
                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 2;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
                {
                    bigStars.finishBigStar3.SetActive(true);
                    bigStarsAnims.bigStar3AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 3;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel])//Under 90%
        {
            // Band four for world 1 maps onto 0.6 to 0.8.
            newFillAmount = ((float)GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel]) / ((float)GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForThirdStarInLevel[GeneralSettings.world2CurrentLevel]) * 0.2f + 0.6f;

            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;
                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;

                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 2;

                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
                {
                    bigStars.finishBigStar3.SetActive(true);
                    bigStarsAnims.bigStar3AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 3;

                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.8f && !bigStars.finishBigStar4.activeInHierarchy)
                {
                    bigStars.finishBigStar4.SetActive(true);
                    bigStarsAnims.bigStar4AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 4;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] <= GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel])//Under 100%
        {
            // Band five for world 1 maps onto 0.8 to 1. For example, thresholds 4,000 and 5,000
            // with 4,500 points give 0.9.
            newFillAmount = ((float)GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel]) / ((float)GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel] - (float)GeneralSettings.world2PointsForFourthStarInLevel[GeneralSettings.world2CurrentLevel]) * 0.2f + 0.8f;

            // Strict < for the same clamping reason as in the first world.
            if (finishStars.fillAmount < newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;

                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 2;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
                {
                    bigStars.finishBigStar3.SetActive(true);
                    bigStarsAnims.bigStar3AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 3;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.8f && !bigStars.finishBigStar4.activeInHierarchy)
                {
                    bigStars.finishBigStar4.SetActive(true);
                    bigStarsAnims.bigStar4AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 4;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 1f && !bigStars.finishBigStar5.activeInHierarchy)
                {
                    bigStars.finishBigStar5.SetActive(true);
                    bigStarsAnims.bigStar5AnimationHolder.Play();
                    GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 5;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.world2Points[GeneralSettings.world2CurrentLevel] > GeneralSettings.world2PointsForFifthStarInLevel[GeneralSettings.world2CurrentLevel])//Over 100%
        {
            // Above the fifth world2 threshold the bar grows until it clamps at 1.
            finishStars.fillAmount += 0.1f * Time.deltaTime;

            if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
            {
                bigStars.finishBigStar1.SetActive(true);
                bigStarsAnims.bigStar1AnimationHolder.Play();
                GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 1;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
            {
                bigStars.finishBigStar2.SetActive(true);
                bigStarsAnims.bigStar2AnimationHolder.Play();
                GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 2;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
            {
                bigStars.finishBigStar3.SetActive(true);
                bigStarsAnims.bigStar3AnimationHolder.Play();
                GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 3;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 0.8f && !bigStars.finishBigStar4.activeInHierarchy)
            {
                bigStars.finishBigStar4.SetActive(true);
                bigStarsAnims.bigStar4AnimationHolder.Play();
                GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 4;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 1f && !bigStars.finishBigStar5.activeInHierarchy)
            {
                bigStars.finishBigStar5.SetActive(true);
                bigStarsAnims.bigStar5AnimationHolder.Play();
                GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] = 5;
                SoundManager.Instance.SoundWinStarPlay();
                ShowNextStarInfo();
            }
            else//If you already won 5 stars
            {
                // Keeps reactivating the card every frame once all five world2 stars are won.
                if (GeneralSettings.world2StarsWonInLevel[GeneralSettings.world2CurrentLevel] == 5)
                    ShowNextStarInfo();
            }
        }

        // Stores the bar position into the world2 fill array, which SetPlayerPrefsWorldTwo saves.
        GeneralSettings.world2FillAmountForStarsByLevel[GeneralSettings.world2CurrentLevel] = finishStars.fillAmount;
    }

    /// <summary>
    /// World 2 version reading the world3 arrays at world3CurrentLevel. The star objects and the
    /// invokeNextStar flag are shared with the other world methods.
    /// </summary>
    void FillStarsInFinishMenuWorldThree()
    {
        if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] <= GeneralSettings.world3PointsForFirstStarInLevel[GeneralSettings.world3CurrentLevel])//Under 60%
        {
            // For example, 800 of 1,000 world3 points gives 0.16, just short of the first star.
            newFillAmount = (float)GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] / (float)GeneralSettings.world3PointsForFirstStarInLevel[GeneralSettings.world3CurrentLevel] * 0.2f;

            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;

                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                // Scheduling happens once, then the return below skips the write-back on later
                // frames.
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] <= GeneralSettings.world3PointsForSecondStarInLevel[GeneralSettings.world3CurrentLevel])//Under 70%
        {
            // Band two for world 2 maps onto 0.2 to 0.4 between the first and second world3
            // thresholds.
            newFillAmount = ((float)GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] - (float)GeneralSettings.world3PointsForFirstStarInLevel[GeneralSettings.world3CurrentLevel]) / ((float)GeneralSettings.world3PointsForSecondStarInLevel[GeneralSettings.world3CurrentLevel] - (float)GeneralSettings.world3PointsForFirstStarInLevel[GeneralSettings.world3CurrentLevel]) * 0.2f + 0.2f;

            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;
                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 2;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] <= GeneralSettings.world3PointsForThirdStarInLevel[GeneralSettings.world3CurrentLevel])//Under 80%
        {
            // Band three for world 2 maps onto 0.4 to 0.6.
            newFillAmount = ((float)GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] - (float)GeneralSettings.world3PointsForSecondStarInLevel[GeneralSettings.world3CurrentLevel]) / ((float)GeneralSettings.world3PointsForThirdStarInLevel[GeneralSettings.world3CurrentLevel] - (float)GeneralSettings.world3PointsForSecondStarInLevel[GeneralSettings.world3CurrentLevel]) * 0.2f + 0.4f;

            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;
                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 2;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
                {
                    bigStars.finishBigStar3.SetActive(true);
                    bigStarsAnims.bigStar3AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 3;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] <= GeneralSettings.world3PointsForFourthStarInLevel[GeneralSettings.world3CurrentLevel])//Under 90%
        {
            // Band four for world 2 maps onto 0.6 to 0.8.
            newFillAmount = ((float)GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] - (float)GeneralSettings.world3PointsForThirdStarInLevel[GeneralSettings.world3CurrentLevel]) / ((float)GeneralSettings.world3PointsForFourthStarInLevel[GeneralSettings.world3CurrentLevel] - (float)GeneralSettings.world3PointsForThirdStarInLevel[GeneralSettings.world3CurrentLevel]) * 0.2f + 0.6f;

            if (finishStars.fillAmount <= newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;
                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 1;

                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 2;

                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
                {
                    bigStars.finishBigStar3.SetActive(true);
                    bigStarsAnims.bigStar3AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 3;

                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.8f && !bigStars.finishBigStar4.activeInHierarchy)
                {
                    bigStars.finishBigStar4.SetActive(true);
                    bigStarsAnims.bigStar4AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 4;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] <= GeneralSettings.world3PointsForFifthStarInLevel[GeneralSettings.world3CurrentLevel])//Under 100%
        {
            // Band five for world 2 maps onto 0.8 to 1; points equal to the fifth world3 threshold
            // give exactly 1.
            newFillAmount = ((float)GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] - (float)GeneralSettings.world3PointsForFourthStarInLevel[GeneralSettings.world3CurrentLevel]) / ((float)GeneralSettings.world3PointsForFifthStarInLevel[GeneralSettings.world3CurrentLevel] - (float)GeneralSettings.world3PointsForFourthStarInLevel[GeneralSettings.world3CurrentLevel]) * 0.2f + 0.8f;

            // Strict <, so a target of 1 still ends once the clamped bar reaches it.
            if (finishStars.fillAmount < newFillAmount)
            {
                finishStars.fillAmount += 0.1f * Time.deltaTime;

                if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
                {
                    bigStars.finishBigStar1.SetActive(true);
                    bigStarsAnims.bigStar1AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 1;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
                {
                    bigStars.finishBigStar2.SetActive(true);
                    bigStarsAnims.bigStar2AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 2;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
                {
                    bigStars.finishBigStar3.SetActive(true);
                    bigStarsAnims.bigStar3AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 3;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 0.8f && !bigStars.finishBigStar4.activeInHierarchy)
                {
                    bigStars.finishBigStar4.SetActive(true);
                    bigStarsAnims.bigStar4AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 4;
                    SoundManager.Instance.SoundWinStarPlay();
                }
                else if (finishStars.fillAmount >= 1f && !bigStars.finishBigStar5.activeInHierarchy)
                {
                    bigStars.finishBigStar5.SetActive(true);
                    bigStarsAnims.bigStar5AnimationHolder.Play();
                    GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 5;
                    SoundManager.Instance.SoundWinStarPlay();
                }
            }
            else
            {
                if (!invokeNextStar)
                {
                    Invoke("ShowNextStarInfo", 1f);
                    invokeNextStar = !invokeNextStar;
                }
                else
                    return;
            }
        }

        else if (GeneralSettings.world3Points[GeneralSettings.world3CurrentLevel] > GeneralSettings.world3PointsForFifthStarInLevel[GeneralSettings.world3CurrentLevel])//Over 100%
        {
            // Above the fifth world3 threshold the bar grows until it clamps at 1, awarding the
            // stars one per frame.
            finishStars.fillAmount += 0.1f * Time.deltaTime;

            if (finishStars.fillAmount >= 0.2f && !bigStars.finishBigStar1.activeInHierarchy)
            {
                bigStars.finishBigStar1.SetActive(true);
                bigStarsAnims.bigStar1AnimationHolder.Play();
                GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 1;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 0.4f && !bigStars.finishBigStar2.activeInHierarchy)
            {
                bigStars.finishBigStar2.SetActive(true);
                bigStarsAnims.bigStar2AnimationHolder.Play();
                GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 2;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 0.6f && !bigStars.finishBigStar3.activeInHierarchy)
            {
                bigStars.finishBigStar3.SetActive(true);
                bigStarsAnims.bigStar3AnimationHolder.Play();
                GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 3;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 0.8f && !bigStars.finishBigStar4.activeInHierarchy)
            {
                bigStars.finishBigStar4.SetActive(true);
                bigStarsAnims.bigStar4AnimationHolder.Play();
                GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 4;
                SoundManager.Instance.SoundWinStarPlay();
            }
            else if (finishStars.fillAmount >= 1f && !bigStars.finishBigStar5.activeInHierarchy)
            {
                bigStars.finishBigStar5.SetActive(true);
                bigStarsAnims.bigStar5AnimationHolder.Play();
                GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] = 5;
                SoundManager.Instance.SoundWinStarPlay();
                // The fifth world3 star shows the next-star card immediately.
                ShowNextStarInfo();
            }
            else//If you already won 5 stars
            {
                if (GeneralSettings.world3StarsWonInLevel[GeneralSettings.world3CurrentLevel] == 5)
                    ShowNextStarInfo();
            }
        }

        // Stores the bar position into the world3 fill array, which SetPlayerPrefsWorldThree
        // saves.
        GeneralSettings.world3FillAmountForStarsByLevel[GeneralSettings.world3CurrentLevel] = finishStars.fillAmount;
    }

    /// <summary>
    /// Handles the continue press. It hides the button, swaps sounds, saves the level results, may
    /// show an ad, marks the tutorial done and loads the "Loading" scene. All saving happens before
    /// the scene load, which ends this object.
    /// </summary>
    public void ContinueBtn()
    {
        Variables.firstRun = false;
        btnContinue.SetActive(false);

        // The crowd sound started by CheckHighScore is stopped before the click sound plays.
        SoundManager.Instance.soundPeopleInFinishMenu.Stop();
        SoundManager.Instance.SoundClickPlay();

        // Writes the fill, stars, best score and game count held in memory for this screen, and
        // must run before LoadScene.
        SetPlayerPrefs();
        /////Interstitial/////
        if (!isInterstitialFired)
        {
            // Setting the guard first means a repeated call on this instance skips the counter and
            // the ad.
            isInterstitialFired = true;
            // Counts finished games for the session; the ad test below sees the new count.
            GeneralSettings.gamesInSession++;

            // Shows an ad on the 3rd, 5th, 7th and later odd counts. Counts 1 and 2 fail the first
            // test, and even counts fail the parity test.
            if (GeneralSettings.gamesInSession >= 3 && GeneralSettings.gamesInSession % 2 == 1)
            {
                // For world 2 at level indices 8 and 9, ShowChartboost is called with 2 in place
                // of the standard interstitial.
                if (GeneralSettings.currentWorld == 2 && (GeneralSettings.world3CurrentLevel == 8 || GeneralSettings.world3CurrentLevel == 9))//If these levels are the last two of world 3
                {
                    BannerAndInterstital.Instance.ShowChartboost(2);
                }
                else
                    BannerAndInterstital.Instance.ShowInterstitial();
            }
        }

        // Set before the load call, so the flag is already true when the loading scene starts.
        Variables.isLoadingFromGame = true;

        if (GeneralSettings.isTutorial == 0)
        {
            // The first finished game flips the tutorial flag to 1 and saves it with its own Save
            // call. From then on, the world checks in this class follow currentWorld.
            GeneralSettings.isTutorial = 1;

            PlayerPrefs.SetInt("isTutorial", GeneralSettings.isTutorial);
            PlayerPrefs.Save();
        }

        // Loads by scene name, so a scene called "Loading" must be included in the build.
        SceneManager.LoadScene("Loading");
    }

    void OnDisable()
    {
        // Cancels a pending delayed ShowNextStarInfo, if any, so it cannot fire after the menu is
        // disabled.
        CancelInvoke();
        // Forces a garbage collection every time this menu is disabled, including when the scene
        // unloads.
        System.GC.Collect();
    }
}
