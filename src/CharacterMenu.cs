using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Guide dialog that types one message per phase. Each time it closes, OnDisable moves the phase
/// forward, so the next opening shows the next message.
/// </summary>
public class CharacterMenu : MonoBehaviour{
	
	public MenuManager menuManager;
	
	public GameControllerMenu gameControllerMenu;
	
	public Text frameText;
	
	public GameObject blackBackground;
	
	public GameObject skipText;
	public GameObject TapToContinueText;
	
	public GameObject yesNoButtons;

	public Button nextStepInTutorialButton;
	
	public ParticleSystem magicParticle;
	
	//  Creating private instance of enum type, which will be used to
	// determine which part of character menu will be shown to player
	private Enums.CharacterMenuPhases characterMenuPhases = Enums.CharacterMenuPhases.SHOW_1;
	
	//  Creating getters and setters for enum type, so it can be used in other classes
	public Enums.CharacterMenuPhases CharacterMenuPhases{
		get{
			return characterMenuPhases;
		}
		set{
			characterMenuPhases = value;
		}
	}
	/// <summary>
	/// Holds the full message so SkipText can show all of it at once. It is not reset between
	/// openings.
	/// </summary>
	private string loremIspum = string.Empty;

    void Awake()
    {
        FontManager.Instance.ChangeFontForThai();
    }

    //  OnEnable function
	void OnEnable(){
		//  Set black background to active
		blackBackground.SetActive(true);
		// The next-step button stays disabled until the whole text is shown, either by typing or
		// by skipping.
		TapToContinueText.SetActive(false);
		nextStepInTutorialButton.interactable = false;
		if(magicParticle != null){
			//  If magic particle is not null, set it active and play it
			magicParticle.gameObject.SetActive(true);
			magicParticle.Play(true);
		}

		switch(CharacterMenuPhases){//  Check in which state character menu instance is set
		case Enums.CharacterMenuPhases.SHOW_1://  If it is SHOW_1, show text about stars left to collect
			// World 1 is checked after world 0, so when both are unlocked, world 1's count wins.
			// If neither is unlocked, the previous message is kept, which is empty on the first
			// opening.
			if(Variables.isWorldUnlocked[0] == 1){
				// 35 minus the stars collected gives the stars still needed. At 34 only one is
				// left, so the singular text is used.
				if(GeneralSettings.starsInWorld[0] == 34){
					loremIspum = LanguageManager.characterMenuShow1_2Singular;
				}else{
					// With 30 stars, every "2" in the plural text becomes "5".
					loremIspum = LanguageManager.characterMenuShow1_2Plural.Replace("2" , (35-GeneralSettings.starsInWorld[0]) + "");
				}
			}
			if(Variables.isWorldUnlocked[1] == 1){
				if(GeneralSettings.starsInWorld[1] == 34){
					loremIspum = LanguageManager.characterMenuShow1_2Singular;
				}else{
					loremIspum = LanguageManager.characterMenuShow1_2Plural.Replace("2" , (35-GeneralSettings.starsInWorld[1]) + "");
				}
			}

            // Adjusting after the count is inserted means the digits are included. Adjusting
            // before typing means the typed and skipped text match.
            if (PlayerPrefs.GetString("choosenLanguage") == "_th")
            {
                loremIspum = ThaiFontAdjuster.Adjust(loremIspum);
            }

            break;
		case Enums.CharacterMenuPhases.SHOW_2://  If it is SHOW_2, show text that is showed first time player open level menu
			if(Variables.isWorldUnlocked[0] == 1){
				if(GeneralSettings.starsInWorld[0] == 34){
					loremIspum = LanguageManager.characterMenuShow1_2Singular;
				}else{
					loremIspum = LanguageManager.characterMenuShow1_2Plural.Replace("2" , (35-GeneralSettings.starsInWorld[0]) + "");
				}
			}
			if(Variables.isWorldUnlocked[1] == 1){
				if(GeneralSettings.starsInWorld[1] == 34){
					loremIspum = LanguageManager.characterMenuShow1_2Singular;
				}else{
					loremIspum = LanguageManager.characterMenuShow1_2Plural.Replace("2" , (35-GeneralSettings.starsInWorld[1]) + "");
				}
			}

            if (PlayerPrefs.GetString("choosenLanguage") == "_th")
            {
                loremIspum = ThaiFontAdjuster.Adjust(loremIspum);
            }

            break;
		case Enums.CharacterMenuPhases.SHOW_3:
			loremIspum = LanguageManager.characterMenuShow3;

            if (PlayerPrefs.GetString("choosenLanguage") == "_th")
            {
                loremIspum = ThaiFontAdjuster.Adjust(loremIspum);
            }

            break;
		case Enums.CharacterMenuPhases.SHOW_4:
			// The asset bundle decides which question is asked. QuitGameButton reads the yes/no
			// answer against the same check.
			if(AssetsController.Instance.getAssetBundle() != null){//  Else if it is SHOW_4, check if asset bundle is set
				//  And if is set show text about downloading more games from in game support panel
				loremIspum = LanguageManager.characterMenuMoreSimilarGames;
			}else{
				//  Else show text about quitting game
				loremIspum = LanguageManager.quitGame;
			}

            if (PlayerPrefs.GetString("choosenLanguage") == "_th")
            {
                loremIspum = ThaiFontAdjuster.Adjust(loremIspum);
            }

            break;
		default:
			break;
		}

		StartCoroutine(AnimateText(loremIspum));//  Start coroutine for animating text with loremIspum variable
	}

    /// <summary>
    /// Empty text skips the loop and goes straight to the finished state.
    /// </summary>
    IEnumerator AnimateText(string strComplete, Transform fo = null){//  Coroutine for animating text
		skipText.SetActive(true);//  activate skip text
		int i = 0;//  Used for number of letters that are shown one after another
		string str = string.Empty;//  String for updating current text size
		
		// Each letter waits at least 0.02 s, so 100 letters take at least 2 seconds.
		float waitTime = 0.02f;
		while(i < strComplete.Length){//  While i is less than whole text size, add next letter to str, and update text mesh
			str += strComplete[i++];
			frameText.text = str;
			yield return new WaitForSeconds(waitTime);
		}
		skipText.SetActive(false);//  deactivate skip text if last letter is added
		TapToContinueText.SetActive(true);
	    nextStepInTutorialButton.interactable = true;

		// In SHOW_4 the yes/no buttons replace tap-to-continue, so the player must answer.
		if(CharacterMenuPhases == Enums.CharacterMenuPhases.SHOW_4){
			nextStepInTutorialButton.interactable = false;
			TapToContinueText.SetActive(false);
			yesNoButtons.SetActive(true);
		}
	}
	
	//  Function for skipping text (its called from skip text)
	public void SkipText(){
		// Stops the typing coroutine first so it cannot overwrite the full text afterwards.
		StopAllCoroutines();//  stop all coroutines, and animate whole text
		skipText.SetActive(false);
		TapToContinueText.SetActive(true);
        nextStepInTutorialButton.interactable = true;
		frameText.text = loremIspum;

		if(CharacterMenuPhases == Enums.CharacterMenuPhases.SHOW_4){
			nextStepInTutorialButton.interactable = false;
			TapToContinueText.SetActive(false);
			yesNoButtons.SetActive(true);
		}
	}
	
	//  Function for closing character menu after clicking side from character menu
	//  it doesn't happen in every set
	public void CloseCharacterMenu(){
		//  If it is shown 3rd time and world menu is not active, show level menu or world menu
		if(CharacterMenuPhases == Enums.CharacterMenuPhases.SHOW_3 && !gameControllerMenu.menus.worldMenu.activeInHierarchy){
			// A currentWorld outside 0 to 2 leaves CurrentMenu unchanged.
			if(GeneralSettings.currentWorld == 0){
				menuManager.CurrentMenu = gameControllerMenu.menus.levelMenu_1.GetComponent<Menu>();
			}else if(GeneralSettings.currentWorld == 1){
				menuManager.CurrentMenu = gameControllerMenu.menus.levelMenu_2.GetComponent<Menu>();
			}else if(GeneralSettings.currentWorld == 2){
				menuManager.CurrentMenu = gameControllerMenu.menus.levelMenu_3.GetComponent<Menu>();
			}
			menuManager.ShowMenu(gameControllerMenu.menus.worldMenu);
			gameControllerMenu.menus.settingsSubMenu.GetComponent<SettingsCoinsSubMenu>().RemoveBackButton();
			menuManager.EnableObject(gameControllerMenu.menus.settingsSubMenu);
		
		}else if(CharacterMenuPhases == Enums.CharacterMenuPhases.SHOW_3 && gameControllerMenu.menus.worldMenu.activeInHierarchy){
			menuManager.CurrentMenu = gameControllerMenu.menus.worldMenu.GetComponent<Menu>();
			gameControllerMenu.menus.settingsSubMenu.GetComponent<SettingsCoinsSubMenu>().RemoveBackButton();
			menuManager.EnableObject(gameControllerMenu.menus.settingsSubMenu);
		//  Else if it is shown 1st or 2nd time, show level menu again
		}else if(CharacterMenuPhases == Enums.CharacterMenuPhases.SHOW_1 || CharacterMenuPhases == Enums.CharacterMenuPhases.SHOW_2){
			if(GeneralSettings.currentWorld == 0){
				menuManager.CurrentMenu = gameControllerMenu.menus.levelMenu_1.GetComponent<Menu>();
			}else if(GeneralSettings.currentWorld == 1){
				menuManager.CurrentMenu = gameControllerMenu.menus.levelMenu_2.GetComponent<Menu>();
			}else if(GeneralSettings.currentWorld == 2){
				menuManager.CurrentMenu = gameControllerMenu.menus.levelMenu_3.GetComponent<Menu>();
			}
			menuManager.EnableObject(gameControllerMenu.menus.settingsSubMenu);
		}

		// Deactivating this object triggers OnDisable, which advances the phase.
		blackBackground.SetActive(false);//  Deactivate black background
		gameObject.SetActive(false);//  And deavtivate game objects
	}

	//  Function for quitting game, its called when user clicks yes or no in 4th step of tutorial
	public void QuitGameButton(int yesNo){
		// Without an asset bundle the button index is flipped. In that case 1 quits and 0 closes
		// the dialog.
		if(AssetsController.Instance.getAssetBundle() == null){
			if(yesNo == 0){
				yesNo = 1;
			}else{
				yesNo = 0;
			}
		}

		if(yesNo == 0){//  if yes is clicked, quit game
			Application.Quit();
		}else{//  else if no is clicked
			BannerAndInterstital.Instance.exitButtonClickedYes = false;//  set exit button clicked yes to false
			// In SHOW_4 none of the phase branches match, so this only hides the background and
			// the dialog.
			CloseCharacterMenu();//  Close character menu, by calling this function
			
			//  If asset bundle is null, that means that it have downloaded more games
			//  in game support panel so show world menu and also support
			//  submenu, for player to see how downloaded game works
			if(AssetsController.Instance.getAssetBundle() == null){
				menuManager.ShowMenu(gameControllerMenu.menus.worldMenu);
				menuManager.EnableObject(gameControllerMenu.menus.settingsSubMenu);
			}
		}
		SoundManager.Instance.SoundClickPlay();//  play click sound
	}
	
	//  OnDisable function
	void OnDisable(){
		// SHOW_1 leads to SHOW_2, then SHOW_3, and SHOW_3 stays. SHOW_4 is reached only through
		// the setter. The phase is not saved by this class.
		switch(CharacterMenuPhases){//  Check if which state character menu is used
		case Enums.CharacterMenuPhases.SHOW_1://  if its SHOW_1, set it to SHOW_2 now
			CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;
			break;
		case Enums.CharacterMenuPhases.SHOW_2://  if it is SHOW_2, set it to SHOW_3 now
			CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;
			break;
		default://  every other state leave it inside same state
			break;
		}
		//  And last, if particle is not null, disable it
		if(magicParticle != null){
			magicParticle.gameObject.SetActive(false);
		}
	}
}
