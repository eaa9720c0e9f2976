/*
 * Controls hidden-object hit detection for this scene and, on startup, may ask the
 * AssetsController to check a downloadable scene asset. Awake performs the base class setup and
 * then, if the world-3 game counter for the current level is 1, starts CheckAsset as a coroutine
 * on this component with 12 as its last argument. EnableCollider removes one name per call from
 * hiddenObjectsDictionary after enabling the Collider2D of the object at that name's fixed slot,
 * one of 41 in hiddenObjectsInThisGame.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public class GameControllerLevel11 : GameControllerBaseClass {

	/// <summary>
	/// The base Awake runs before the level-specific check, so base initialisation is complete when
	/// the asset check begins.
	/// </summary>
	protected override void Awake () {		
		base.Awake ();
		// The lookup throws if world3CurrentLevel is not a valid index into
		// world3GameNumberInLevel. Values other than 1 leave the asset check unstarted.
		if(GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel] == 1 ){
			// With no active object tagged AssetsController the lookup yields null and the check
			// is skipped, so the level still starts without one.
			if(GameObject.FindGameObjectWithTag("AssetsController") != null){
				// Running the coroutine on this controller ties its lifetime to this object: Unity
				// halts it when this object is destroyed or deactivated. The arguments are false,
				// the SCENE file type and 12, and the tag lookup is repeated rather than reusing
				// the earlier result.
				StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 12));
			}
		}
	}
	
	/// <summary>
	/// Repeated calls drain the collection one entry at a time; once it is empty, further calls
	/// change nothing. Names must match these labels exactly, including case.
	/// </summary>
	public override void EnableCollider(){
		// The count check prevents First() from throwing InvalidOperationException on an empty
		// collection.
		if (hiddenObjectsDictionary.Count > 0) {
			// Only the first key matters here. Slots run 0 to 40 in case order, for example "Alarm
			// Clock" is 0 and "Cake" is 40, so the array needs at least 41 elements, each carrying
			// a Collider2D.
			switch (hiddenObjectsDictionary.First().Key) {
			case "Alarm Clock":
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
			case "Towels":
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
			case "Books":
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pillow":
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
			case "Comb":
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
			case "Lemons":
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
			case "Nail Polish":
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
			case "Radio":
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
			case "Clothes Hanger":
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ribbon":
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
			case "Magazine":
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
			case "Butterfly":
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hair Brush":
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gloves":
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scissors":
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
			case "Strawberries":
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
			case "Umbrella":
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
			case "Croissant":
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
			case "Eye Shadow Palette":
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ladybug":
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
				break;
			case "Money":
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pineapple":
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bag":
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
			case "Roses":
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
			case "Razor":
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
			case "Star":
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
			case "Coffee":
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sunglasses":
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
			case "Perfume":
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cocktail":
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
			case "Jars":
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
			case "Wine Bottles":
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
			case "Shoes":
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
			case "Lipstick":
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
			case "Key":
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hat":
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
			case "Lips":
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bananas":
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gramophone":
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
			case "Flamingo":
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cake":
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
			// An unrecognised name enables no collider, yet it is still removed afterwards.
			default:
				break;
			}
			// The key removed is the one just switched on, because the collection is unchanged
			// since then. For example, "Pillow" enables slot 3 and is then removed. If the switch
			// throws, the entry remains for the next call.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
			
		}
	}

}
