/*
 * Handles this level's hidden objects: at startup it may ask the AssetsController to check a scene
 * asset, and during play it enables one hidden object's Collider2D per EnableCollider call. Awake
 * runs the base setup first, then starts the CheckAsset coroutine only when the current world-2
 * level's game number is 1. EnableCollider treats the inherited hiddenObjectsDictionary as a
 * queue, mapping its first key by name to a slot in hiddenObjectsInThisGame and removing that key
 * afterward.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerLevel5 : GameControllerBaseClass
{
	/// <summary>
	/// Calls base.Awake before anything else so the inherited setup still happens; an override that
	/// skipped it would lose that setup.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		
		// The entry of world2GameNumberInLevel at index world2CurrentLevel must equal 1. For any
		// other value Awake ends after the base setup and no check starts.
		if(GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
		{
			// FindGameObjectWithTag returns null when no active object carries the tag, so a scene
			// without an AssetsController still loads and simply skips the check.
			if(GameObject.FindGameObjectWithTag("AssetsController") != null)
			{
				// The coroutine runs on this controller, so Unity stops it if this object is
				// destroyed or deactivated. The arguments false, SCENE and 6 are passed as given;
				// Level6 passes 7 in the last position.
				StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 6));
			}
		}
	}
	
	/// <summary>
	/// Uses the same queue logic as the other levels with this level's own 42 names. Each call
	/// enables at most one collider and removes one key.
	/// </summary>
	public override void EnableCollider()
	{
		// Without this check First() would throw on an empty dictionary.
		if(hiddenObjectsDictionary.Count > 0)
		{
			string firstObject = hiddenObjectsDictionary.First().Key;
			
			switch(firstObject)
			{
				// A first key of "Candle" enables element 0, and "Suitcase" enables element 2.
				case("Candle"):
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
				case("Mask"):
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
				case("Suitcase"):
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
				case("Piggy Sticker"):
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
				case("Tennis Ball"):
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
				case("Blue Frame"):
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
				case("Hair Spray"):
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
				case("Comb"):
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
				case("Bucket"):
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
				case("Milkshake"):
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
				case("Vase"):
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
				case("Umbrella"):
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
				case("Bathrobe"):
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
				case("Hair Dryer"):
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
				// "Hair Brush" also appears in Level 4 but maps to slot 14 here instead of 24, so
				// each level's mapping stands on its own.
				case("Hair Brush"):
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
				case("Cocktail"):
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
				case("Heel Shoe"):
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
				case("Origami"):
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
				case("Tablet"):
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
				case("Nail Polish"):
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
				break;
				case("Cupcake"):
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
				case("Handbag"):
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
				case("Glass"):
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
				case("Wine"):
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
				case("Security Camera"):
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
				case("Greeting Card"):
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
				case("Present"):
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
				case("Decorative Plate"):
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
				case("Telephone"):
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
				case("Pearls"):
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
				case("Thermos"):
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
				case("Magnifying Glass"):
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
				case("Ribbon"):
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
				case("Bird Sculpture"):
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
				case("Light Bulb"):
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
				case("Clothes Hanger"):
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
				case("Rose"):
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
				case("Number 5"):
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
				case("Radio"):
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
				case("Seashell"):
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
				case("Padlock"):
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
				case("Air Conditioner"):
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			}
			
			// Removal happens even when no case matched, so a name without a label is skipped
			// silently and the next call takes the following key.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
