/*
 * Enables the 2D colliders of this level's hidden objects one at a time, in the order of the keys
 * in the inherited hiddenObjectsDictionary. Each EnableCollider call reads the first remaining key
 * and maps that name through a fixed switch to a slot in hiddenObjectsInThisGame. It then enables
 * that GameObject's Collider2D and removes the key, so the dictionary works as a queue shared with
 * the base class.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Level controller that overrides only EnableCollider. Unlike the Level5 and Level6 controllers it
/// does not override Awake, so startup work comes from the base class alone.
/// </summary>
public class GameControllerLevel4 : GameControllerBaseClass
{
	/// <summary>
	/// Each call consumes one queued name while any remain, so repeated calls unlock objects one by
	/// one in key order. With an empty dictionary the call does nothing.
	/// </summary>
	public override void EnableCollider()
	{
		// Guards First(), which throws InvalidOperationException on an empty sequence.
		if(hiddenObjectsDictionary.Count > 0)
		{
			// The key must match a case label exactly, since a switch on a string compares
			// ordinally and is case-sensitive.
			string firstObject = hiddenObjectsDictionary.First().Key;
			
			switch(firstObject)
			{
				// Slots follow the order of the labels: a first key of "Bird Cage" enables element
				// 0, while "Honey" enables element 2.
				case("Bird Cage"):
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
				case("Brown Jar"):
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
				case("Honey"):
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
				case("Vase with Branches"):
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
				case("Glass Heart"):
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
				case("Ballerina"):
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
				case("Head Sculpture"):
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
				case("Plaid Flower"):
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
				case("Picture"):
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
				// This label holds a non-ASCII é, so the key must use the same character; a plain
				// e would match nothing and enable no collider.
				case("Fabergé Egg"):
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
				case("Buddha"):
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
				case("Amphora"):
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
				case("Jewelry Box"):
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
				case("Gift Box"):
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
				case("Hand Sculpture"):
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
				case("Nautilus"):
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
				case("Daisies"):
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
				case("Rose"):
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
				case("Red Apple"):
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
				case("Lipstick"):
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
				break;
				case("Hand Mirror"):
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
				case("Glasses"):
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
				case("Melon"):
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
				case("Coconut"):
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
				case("Hair Brush"):
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
				case("Pearls"):
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
				case("Number 4"):
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
				case("Pitcher"):
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
				case("Lantern"):
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
				case("Chain"):
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
				case("Butterfly"):
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
				case("Soap"):
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
				case("Key"):
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
				case("Chess Piece"):
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
				case("Mortar and Pestle"):
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
				case("Wine"):
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
				case("Tray"):
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
				case("Books"):
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
				case("Decorative Boxes"):
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
				case("Twine"):
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
				case("Clock"):
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
				case("Pocket Watch"):
				// The last slot is index 41, so hiddenObjectsInThisGame needs at least 42 elements
				// for every name here to be reachable without an index error.
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			}
			
			// Runs whether or not a case matched, so an unknown name is dropped without enabling
			// anything and the next call moves on to the following key.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
