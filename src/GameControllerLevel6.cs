/*
 * Manages this level's hidden objects in the same way as the Level5 controller, differing only in
 * the asset number passed at startup and in its own list of 42 names. Awake keeps the base setup
 * and, for the first game of the current world-2 level, starts an asset check through any tagged
 * AssetsController. Each EnableCollider call takes the first key of the shared
 * hiddenObjectsDictionary, enables the Collider2D of the matching element of
 * hiddenObjectsInThisGame and removes that key.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerLevel6 : GameControllerBaseClass
{
	/// <summary>
	/// base.Awake runs first so the inherited setup is in place before the asset check is started.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		
		// Only a game number of 1 for the current level triggers the check; any other value leaves
		// Awake after the base setup.
		if(GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
		{
			// A missing AssetsController leaves FindGameObjectWithTag returning null, and the
			// check is then skipped instead of throwing.
			if(GameObject.FindGameObjectWithTag("AssetsController") != null)
			{
				// Same call as in Level5 except the last argument is 7. The coroutine belongs to
				// this component and ends if the object is destroyed or deactivated.
				StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 7));
			}
		}
	}
	
	/// <summary>
	/// Advances the queue by one name per call and enables at most one collider; calls on an empty
	/// dictionary have no effect.
	/// </summary>
	public override void EnableCollider()
	{
		// Keeps First() from throwing when every name has already been consumed.
		if(hiddenObjectsDictionary.Count > 0)
		{
			string firstObject = hiddenObjectsDictionary.First().Key;
			
			switch(firstObject)
			{
				// A first key of "Orange" enables element 0 and "Neon Light" enables element 2.
				case("Orange"):
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
				case("Towel"):
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
				case("Neon Light"):
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
				case("Hair Brush"):
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
				case("White Vase"):
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
				case("Fan"):
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
				case("Telephone"):
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
				case("Glass"):
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
				case("Lipstick"):
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
				case("Clothespin"):
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
				case("Chess Piece"):
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
				case("Perfume"):
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
				case("Tube Cream"):
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
				case("Pillow"):
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
				// Matching is case-sensitive, so the key must start with a lowercase i to hit this
				// slot.
				case("iPhone"):
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
				case("Speaker"):
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
				case("Wine"):
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
				case("Decorative Plate"):
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
				case("Comb"):
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
				case("Mascara"):
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
				break;
				case("Pearls"):
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
				case("Umbrella"):
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
				case("Glasses"):
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
				case("Cap"):
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
				case("Heart Statue"):
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
				case("Hand Mirror"):
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
				case("Ribbon"):
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
				case("Hair Clip"):
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
				case("Playing Card"):
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
				case("Radio"):
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
				case("Apple"):
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
				case("Hair Spray"):
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
				case("Number 6"):
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
				case("Lips"):
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
				case("Heel Shoe"):
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
				case("Sunflower"):
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
				case("Plush Elephant"):
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
				case("Golden Frame"):
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
				case("Pink Flower"):
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
				case("Globe"):
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
				case("Compact Powder"):
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
				case("Powder Brush"):
				// Index 41 is the highest slot, so the array needs 42 elements for every label
				// here.
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			}
			
			// The key is removed even when no label matched, so unknown names are discarded and
			// never retried.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
