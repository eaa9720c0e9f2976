/*
 * Controls hidden-object hit detection for this scene and, on startup, may ask the
 * AssetsController to check a downloadable scene asset. Awake runs the base class setup first.
 * Then, when the world-3 game counter for the current level equals 1, it starts the
 * AssetsController's CheckAsset coroutine on this component. EnableCollider takes one name at a
 * time from hiddenObjectsDictionary, maps it to one of 42 fixed slots in hiddenObjectsInThisGame,
 * enables that object's Collider2D, and removes the name.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public class GameControllerLevel10 : GameControllerBaseClass {
	
	/// <summary>
	/// base.Awake() is called first so the base class setup is in place before the asset check;
	/// dropping that call would skip the base startup entirely.
	/// </summary>
	protected override void Awake () {		
		base.Awake ();
		// world3CurrentLevel indexes world3GameNumberInLevel, so it must be a valid index or this
		// line throws before any asset check. Any stored value other than 1 skips the check.
		if(GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel] == 1 ){
			// FindGameObjectWithTag returns null when no active object carries the tag, so a scene
			// running without an AssetsController skips the check instead of throwing.
			if(GameObject.FindGameObjectWithTag("AssetsController") != null){
				// The coroutine is started on this controller rather than on the AssetsController,
				// so Unity stops it if this object is destroyed or deactivated, for example when
				// the scene unloads. The tag lookup runs a second time here, and the arguments
				// passed are false, the SCENE file type and 11.
				StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 11));
			}
		}
	}
	
	/// <summary>
	/// Each call handles one entry: it reads the first enumerated key, enables the matching
	/// collider, then removes that key. Matching is exact and case-sensitive.
	/// </summary>
	public override void EnableCollider(){
		// On an empty collection First() would throw, so this guard makes the call a no-op
		// instead.
		if (hiddenObjectsDictionary.Count > 0) {
			// Slots run from 0 to 41 in case order, for example "Golden Elephant" is 0 and
			// "Ceiling Fan" is 41. hiddenObjectsInThisGame must therefore hold at least 42 objects
			// in that order, each with a Collider2D, or the assignment throws.
			switch (hiddenObjectsDictionary.First().Key) {
			case "Golden Elephant":
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
			case "Suitcase":
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
			case "Wicker Basket":
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
			case "Handbag":
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
			case "Apple":
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
			case "Number 10":
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
			case "TV":
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
			case "Propeller":
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
			case "Tablet":
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
			case "Nail Polish":
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
			case "Calculator":
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
			case "Candle":
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
			case "Photo Camera":
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hair Dryer":
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
			case "Speaker":
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
			case "Clock":
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
			case "Baroque Mirror":
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pillow":
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
			case "Heel Shoe":
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
			case "Balloon":
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
				break;
			case "Heart Mirror":
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pink Flower":
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
			case "Air Conditioner":
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
			case "Umbrella":
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
			case "Facial Creams":
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
			case "Shampoos":
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
			case "Letter":
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hair Spray":
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
			case "Security Camera":
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
			case "Comb":
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hair Brush":
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scissors":
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ribbon":
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
			case "Padlock":
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
			case "Rose":
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
			case "Tube Cream":
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
			case "Eye Shadow Palette":
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
			case "Perfume":
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
			case "Light Bulb":
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
			case "Magnifying Glass":
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
			case "Butterfly":
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ceiling Fan":
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			// An unmatched name enables nothing but is still removed below, so the next call moves
			// on to the following entry.
			default:
				break;
			}
			// This is the same key the switch used, since nothing altered the collection in
			// between. If the switch threw, this line is not reached and the entry stays for the
			// next call.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
			
		}
	}
	
}
