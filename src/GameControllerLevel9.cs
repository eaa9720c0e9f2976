/*
 * Runs the level-9 hidden-object scene by building on GameControllerBaseClass. Awake does the base
 * setup, then may start an asset check on a tagged AssetsController object. EnableCollider works
 * on the inherited hiddenObjectsDictionary and hiddenObjectsInThisGame. Each call takes the
 * dictionary's first key, maps that name to a fixed slot in the objects list, enables that
 * object's Collider2D, then drops the key. Repeated calls therefore step through the names in the
 * dictionary's enumeration order until it is empty.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameControllerLevel9 : GameControllerBaseClass {

	// Use this for initialization
	protected override void Awake () 
	{
		// Base initialisation runs before the level check so any state it sets up already exists
		// when the asset check starts.
		base.Awake ();
		if (GeneralSettings.world2GameNumberInLevel [GeneralSettings.world2CurrentLevel] == 1 && GameObject.FindGameObjectWithTag ("AssetsController") != null) {//first game of level-else assets alaready downloaded
			// The tagged object is looked up again here to get its AssetsController. CheckAsset's
			// result is run as a coroutine owned by this controller, so Unity stops it if this
			// object is disabled or destroyed.
			StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false,Enums.TypeOfFilesForDownload.SCENE,10));
		}

	}//end Awake


	/// <summary>
	/// Makes exactly one more hidden object clickable per call, at most, and consumes one name from
	/// the dictionary.
	/// </summary>
	public override void EnableCollider()
	{
		// An empty dictionary makes the call do nothing. This guard also keeps First() from
		// throwing InvalidOperationException on an empty sequence.
		if (hiddenObjectsDictionary.Count > 0) {
			// The case labels must match the dictionary keys character for character, including
			// "Fabergé Egg" and "Flip-Flops". Each label maps to a hard-coded slot in
			// hiddenObjectsInThisGame; for example, a first key of "Hookah" enables the collider
			// of element 2. The cases use slots 0 through 40, so a matched name needs the list to
			// reach that index and the object there to have a Collider2D.
			switch (hiddenObjectsDictionary.First().Key) {
			case "Brown Vase":
				hiddenObjectsInThisGame[0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ladder":
				hiddenObjectsInThisGame[1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hookah":
				hiddenObjectsInThisGame[2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hat Stand":
				hiddenObjectsInThisGame[3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hair Brush":
				hiddenObjectsInThisGame[4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Flip-Flops":
				hiddenObjectsInThisGame[5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Floor Brush":
				hiddenObjectsInThisGame[6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Stool":
				hiddenObjectsInThisGame[7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Glasses":
				hiddenObjectsInThisGame[8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mortar and Pestle":
				hiddenObjectsInThisGame[9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Aquarium":
				hiddenObjectsInThisGame[10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bathrobe":
				hiddenObjectsInThisGame[11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hand Mirror":
				hiddenObjectsInThisGame[12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cactus":
				hiddenObjectsInThisGame[13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Perfume":
				hiddenObjectsInThisGame[14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Crystal":
				hiddenObjectsInThisGame[15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Teapot":
			    hiddenObjectsInThisGame[16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Amphora":
				hiddenObjectsInThisGame[17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Champagne":
				hiddenObjectsInThisGame[18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Book":
				hiddenObjectsInThisGame[19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tray":
				hiddenObjectsInThisGame[20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pillow":
				hiddenObjectsInThisGame[21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Number 9":
				hiddenObjectsInThisGame[22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pitcher":
				hiddenObjectsInThisGame[23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Faucet":
				hiddenObjectsInThisGame[24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Head Sculpture":
				hiddenObjectsInThisGame[25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wall Lamp":
				hiddenObjectsInThisGame[26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Fabergé Egg":
				hiddenObjectsInThisGame[27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wooden Bucket":
				hiddenObjectsInThisGame[28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Radio":
				hiddenObjectsInThisGame[29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wicker Basket":
				hiddenObjectsInThisGame[30].GetComponent<Collider2D> ().enabled = true;
				break; 
			case "Water Bottle":
				hiddenObjectsInThisGame[31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lemon":
				hiddenObjectsInThisGame[32].GetComponent<Collider2D> ().enabled = true;
				break; 
			case "Cigar":
				hiddenObjectsInThisGame[33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pink Towel":
				hiddenObjectsInThisGame[34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Seashell":
				hiddenObjectsInThisGame[35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Grapes":
				hiddenObjectsInThisGame[36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tin Bucket":
				hiddenObjectsInThisGame[37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Candlestick":
				hiddenObjectsInThisGame[38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bell":
				hiddenObjectsInThisGame[39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Horseshoe":
				hiddenObjectsInThisGame[40].GetComponent<Collider2D> ().enabled = true;
				break;

	
			// A name that matches no case enables no collider, but it is still removed below.
			default:
				break;
			}//end switch

			// The switch does not change the dictionary, so First() returns the same key just
			// handled. Removing it lets the next call move on to the following name.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First ().Key);

		} // end if count>0
	}//end EnableCollider


}//end class
