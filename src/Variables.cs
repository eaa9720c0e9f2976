/*
 * Loads saved level and world unlock flags from PlayerPrefs into static arrays when this component
 * awakes, and resets the static menu and game-state flags that other scripts can read across
 * scenes. The isDebugMode field chooses between two paths: the normal path treats only world one
 * and the first level of each world as unlocked when no value is stored, while the debug path
 * treats every missing key as unlocked, adds two components and sets a fixed coin balance. Because
 * the fields are static, their values outlive this component, and each Awake overwrites them.
 */
using UnityEngine;

public class Variables : MonoBehaviour
{
	/// <summary>
	/// Unity runs Awake before any Start in the same scene, so scripts that read these statics from
	/// Start see values already loaded here.
	/// </summary>
	private void Awake()
	{
		if (!isDebugMode)
		{
			isLoadingFromGame = false;
			// Index 0 is level one, then each later level takes a pair of slots, plain then TA:
			// index 2n-3 is level n and 2n-2 is its TA key, so index 4 reads levelThreeTAUnlocked.
			isLevelUnlocked = new int[9];
			// Only the first slot of each array defaults to 1, so on a fresh install each world's
			// first level reads as unlocked and everything else as locked.
			isLevelUnlocked[0] = PlayerPrefs.GetInt("levelOneUnlocked", 1);
			isLevelUnlocked[1] = PlayerPrefs.GetInt("levelTwoUnlocked", 0);
			isLevelUnlocked[2] = PlayerPrefs.GetInt("levelTwoTAUnlocked", 0);
			isLevelUnlocked[3] = PlayerPrefs.GetInt("levelThreeUnlocked", 0);
			isLevelUnlocked[4] = PlayerPrefs.GetInt("levelThreeTAUnlocked", 0);
			isLevelUnlocked[5] = PlayerPrefs.GetInt("levelFourUnlocked", 0);
			isLevelUnlocked[6] = PlayerPrefs.GetInt("levelFourTAUnlocked", 0);
			isLevelUnlocked[7] = PlayerPrefs.GetInt("levelFiveUnlocked", 0);
			isLevelUnlocked[8] = PlayerPrefs.GetInt("levelFiveTAUnlocked", 0);
			isWorld2LevelUnlocked = new int[10];
			// World two holds ten slots, where index i is level 6 + i/2 (integer division), with
			// odd indexes the TA keys: index 7 gives 6 + 3 = 9, levelNineTAUnlocked.
			isWorld2LevelUnlocked[0] = PlayerPrefs.GetInt("levelSixUnlocked", 1);
			isWorld2LevelUnlocked[1] = PlayerPrefs.GetInt("levelSixTAUnlocked", 0);
			isWorld2LevelUnlocked[2] = PlayerPrefs.GetInt("levelSevenUnlocked", 0);
			isWorld2LevelUnlocked[3] = PlayerPrefs.GetInt("levelSevenTAUnlocked", 0);
			isWorld2LevelUnlocked[4] = PlayerPrefs.GetInt("levelEightUnlocked", 0);
			isWorld2LevelUnlocked[5] = PlayerPrefs.GetInt("levelEightTAUnlocked", 0);
			isWorld2LevelUnlocked[6] = PlayerPrefs.GetInt("levelNineUnlocked", 0);
			isWorld2LevelUnlocked[7] = PlayerPrefs.GetInt("levelNineTAUnlocked", 0);
			isWorld2LevelUnlocked[8] = PlayerPrefs.GetInt("levelTenUnlocked", 0);
			isWorld2LevelUnlocked[9] = PlayerPrefs.GetInt("levelTenTAUnlocked", 0);
			isWorld3LevelUnlocked = new int[10];
			isWorld3LevelUnlocked[0] = PlayerPrefs.GetInt("levelElevenUnlocked", 1);
			isWorld3LevelUnlocked[1] = PlayerPrefs.GetInt("levelElevenTAUnlocked", 0);
			isWorld3LevelUnlocked[2] = PlayerPrefs.GetInt("levelTwelveUnlocked", 0);
			isWorld3LevelUnlocked[3] = PlayerPrefs.GetInt("levelTwelveTAUnlocked", 0);
			// PlayerPrefs matches keys by exact string, so this key must stay as spelled here or
			// values saved under it are no longer found.
			isWorld3LevelUnlocked[4] = PlayerPrefs.GetInt("levelThirteebUnlocked", 0);
			isWorld3LevelUnlocked[5] = PlayerPrefs.GetInt("levelThirteenTAUnlocked", 0);
			isWorld3LevelUnlocked[6] = PlayerPrefs.GetInt("levelFourteenUnlocked", 0);
			isWorld3LevelUnlocked[7] = PlayerPrefs.GetInt("levelFourteenTAUnlocked", 0);
			isWorld3LevelUnlocked[8] = PlayerPrefs.GetInt("levelFifteenUnlocked", 0);
			isWorld3LevelUnlocked[9] = PlayerPrefs.GetInt("levelFifteenTAUnlocked", 0);
			// World unlocks are kept apart from level unlocks; world one defaults to unlocked.
			isWorldUnlocked = new int[3];
			isWorldUnlocked[0] = PlayerPrefs.GetInt("worldOneUnlocked", 1);
			isWorldUnlocked[1] = PlayerPrefs.GetInt("worldTwoUnlocked", 0);
			isWorldUnlocked[2] = PlayerPrefs.GetInt("worldThreeUnlocked", 0);
			isFBShare = PlayerPrefs.GetInt("isFBShare", 0);
			isFBPageLiked = PlayerPrefs.GetInt("isFBPageLiked", 0);
			isCharacterMenuShown1x = PlayerPrefs.GetInt("isCharacterMenuShown1x", 0);
			isCharacterMenuShown2x = PlayerPrefs.GetInt("isCharacterMenuShown2x", 0);
			isCharacterMenuShown3x = PlayerPrefs.GetInt("isCharacterMenuShown3x", 0);
			isCharacterMenuWorldTwoShown1x = PlayerPrefs.GetInt("isCharacterMenuWorldTwoShown1x", 0);
			isCharacterMenuWorldTwoShown2x = PlayerPrefs.GetInt("isCharacterMenuWorldTwoShown2x", 0);
			isCharacterMenuWorldTwoShown3x = PlayerPrefs.GetInt("isCharacterMenuWorldTwoShown3x", 0);
			// Runs after all the reads and before the runtime flags below are reset; those flags
			// are only static fields and are never written to PlayerPrefs.
			PlayerPrefs.Save();
			// These resets run on every non-debug Awake, so loading a scene that holds this
			// component clears pause, zoom, menu and cross-promo state left over from earlier
			// scenes.
			penaltyPauseOn = false;
			pauseOn = false;
			starsInfoInHighScoreOn = false;
			startGame = false;
			settingsOn = false;
			mainMenuOn = false;
			worldsOn = false;
			isCrossPromoVisible = false;
			isCrossPromoCached = false;
			isInternetOn = false;
			isZoomedIn = false;
			isMovingZoomedImage = false;
			isZooming = false;
			isLevelImageLoaded = false;
			settingsLevels = false;
			settingsWorlds = false;
			firstRun = true;
			// Computed once per Awake and only on this path; the debug path leaves isTablet at
			// whatever value it already had.
			isTablet = HelperClass.IsTablet();
			return;
		}
		// The debug path adds the HUDFPS and MyLog components to this GameObject and skips the
		// flag resets above.
		gameObject.AddComponent<HUDFPS>();
		gameObject.AddComponent<MyLog>();
		isLevelUnlocked = new int[9];
		// A default of 1 here only covers keys that were never stored; a saved 0 still reads as
		// locked.
		isLevelUnlocked[0] = PlayerPrefs.GetInt("levelOneUnlocked", 1);
		isLevelUnlocked[1] = PlayerPrefs.GetInt("levelTwoUnlocked", 1);
		isLevelUnlocked[2] = PlayerPrefs.GetInt("levelTwoTAUnlocked", 1);
		isLevelUnlocked[3] = PlayerPrefs.GetInt("levelThreeUnlocked", 1);
		isLevelUnlocked[4] = PlayerPrefs.GetInt("levelThreeTAUnlocked", 1);
		isLevelUnlocked[5] = PlayerPrefs.GetInt("levelFourUnlocked", 1);
		isLevelUnlocked[6] = PlayerPrefs.GetInt("levelFourTAUnlocked", 1);
		isLevelUnlocked[7] = PlayerPrefs.GetInt("levelFiveUnlocked", 1);
		isLevelUnlocked[8] = PlayerPrefs.GetInt("levelFiveTAUnlocked", 1);
		isWorld2LevelUnlocked = new int[10];
		isWorld2LevelUnlocked[0] = PlayerPrefs.GetInt("levelSixUnlocked", 1);
		isWorld2LevelUnlocked[1] = PlayerPrefs.GetInt("levelSixTAUnlocked", 1);
		isWorld2LevelUnlocked[2] = PlayerPrefs.GetInt("levelSevenUnlocked", 1);
		isWorld2LevelUnlocked[3] = PlayerPrefs.GetInt("levelSevenTAUnlocked", 1);
		isWorld2LevelUnlocked[4] = PlayerPrefs.GetInt("levelEightUnlocked", 1);
		isWorld2LevelUnlocked[5] = PlayerPrefs.GetInt("levelEightTAUnlocked", 1);
		isWorld2LevelUnlocked[6] = PlayerPrefs.GetInt("levelNineUnlocked", 1);
		isWorld2LevelUnlocked[7] = PlayerPrefs.GetInt("levelNineTAUnlocked", 1);
		isWorld2LevelUnlocked[8] = PlayerPrefs.GetInt("levelTenUnlocked", 1);
		isWorld2LevelUnlocked[9] = PlayerPrefs.GetInt("levelTenTAUnlocked", 1);
		isWorld3LevelUnlocked = new int[10];
		isWorld3LevelUnlocked[0] = PlayerPrefs.GetInt("levelElevenUnlocked", 1);
		isWorld3LevelUnlocked[1] = PlayerPrefs.GetInt("levelElevenTAUnlocked", 1);
		isWorld3LevelUnlocked[2] = PlayerPrefs.GetInt("levelTwelveUnlocked", 1);
		isWorld3LevelUnlocked[3] = PlayerPrefs.GetInt("levelTwelveTAUnlocked", 1);
		isWorld3LevelUnlocked[4] = PlayerPrefs.GetInt("levelThirteebUnlocked", 1);
		isWorld3LevelUnlocked[5] = PlayerPrefs.GetInt("levelThirteenTAUnlocked", 1);
		isWorld3LevelUnlocked[6] = PlayerPrefs.GetInt("levelFourteenUnlocked", 1);
		isWorld3LevelUnlocked[7] = PlayerPrefs.GetInt("levelFourteenTAUnlocked", 1);
		isWorld3LevelUnlocked[8] = PlayerPrefs.GetInt("levelFifteenUnlocked", 1);
		isWorld3LevelUnlocked[9] = PlayerPrefs.GetInt("levelFifteenTAUnlocked", 1);
		isWorldUnlocked = new int[3];
		isWorldUnlocked[0] = PlayerPrefs.GetInt("worldOneUnlocked", 1);
		isWorldUnlocked[1] = PlayerPrefs.GetInt("worldTwoUnlocked", 1);
		isWorldUnlocked[2] = PlayerPrefs.GetInt("worldThreeUnlocked", 1);
		// Overwrites any saved coin value with 10000 on every debug Awake, then saves to disk.
		PlayerPrefs.SetInt("coins", 10000);
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Public, so Unity serializes it and it is set per component in the Inspector before Awake
	/// reads it.
	/// </summary>
	public bool isDebugMode;

	public static readonly string menuSceneString = "Menu";

	public static readonly string loadingSceneString = "Loading";

	/// <summary>
	/// Null until some Variables component has run Awake; each slot holds 1 for unlocked and 0 for
	/// locked.
	/// </summary>
	public static int[] isLevelUnlocked;

	public static int[] isWorld2LevelUnlocked;

	public static int[] isWorld3LevelUnlocked;

	public static int[] isWorldUnlocked;

	public static readonly string tutorialSceneString = "Tutotial";

	/// <summary>
	/// Static flags shared by all scripts; only the non-debug Awake resets them.
	/// </summary>
	public static bool worldsOn;

	public static bool mainMenuOn;

	public static bool settingsOn;

	public static bool startGame;

	public static bool starsInfoInHighScoreOn;

	public static bool pauseOn;

	public static bool penaltyPauseOn;

	public static bool settingsWorlds;

	public static bool settingsLevels;

	public static bool successLogInMenuFromSettings;

	public static bool firstRun;

	public static bool isLevelImageLoaded;

	public static bool isZooming;

	public static bool isMovingZoomedImage;

	public static bool isZoomedIn;

	public static bool isLoadingFromGame;

	public static bool isTablet;

	public static bool isInternetOn;

	public static bool isCrossPromoCached;

	public static bool isCrossPromoVisible;

	/// <summary>
	/// Stored as ints because PlayerPrefs has no bool type; 0 means not set, and absent keys also
	/// read as 0.
	/// </summary>
	public static int isCharacterMenuShown1x;

	public static int isCharacterMenuShown2x;

	public static int isCharacterMenuShown3x;

	public static int isCharacterMenuWorldTwoShown1x;

	public static int isCharacterMenuWorldTwoShown2x;

	public static int isCharacterMenuWorldTwoShown3x;

	public static int isFBShare;

	public static int isFBPageLiked;
}
