/*
 * Enables hit detection on this scene's hidden objects one at a time, driven by the name-keyed
 * collection hiddenObjectsDictionary inherited from GameControllerBaseClass. Each EnableCollider
 * call reads the entry the collection yields first, maps its name to a fixed slot in
 * hiddenObjectsInThisGame, and switches that object's Collider2D on. It then removes the entry, so
 * successive calls walk the collection until it is empty. This level does not override Awake, so
 * startup is whatever the base class provides.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
public class GameControllerLevel1 : GameControllerBaseClass {   
	
	/// <summary>
	/// Each call on a non-empty collection consumes exactly one entry: with N entries, N calls
	/// enable at most N colliders and any further call does nothing. Names are matched by exact,
	/// case-sensitive string comparison, so a differently spelled name falls through to default.
	/// </summary>
	public override void EnableCollider(){
		// The guard is needed because First() throws InvalidOperationException on an empty
		// sequence; with no entries left the call is a no-op.
		if (hiddenObjectsDictionary.Count > 0) {
			// Only the key of the first enumerated pair is used and its value is ignored. Each
			// case index must match the order in which hiddenObjectsInThisGame is populated, or
			// the wrong object becomes detectable. An index past the array's end throws, and an
			// object without a Collider2D makes GetComponent return null so the assignment throws.
			switch (hiddenObjectsDictionary.First().Key) {
			case "Lamp Post":
				// For example, a first key of "Lamp Post" enables slot 0, while "Bottle", the last
				// case, enables slot 41, so the array needs at least 42 elements.
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
			case "Garbage Can":
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
			case "Book":
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
			case "Massage Stones":
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
			case "Wine Glass":
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
			case "Golden Vase":
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sterilizer":
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bottle of Whiskey":
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
			case "File Boxes":
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
			case "Kettle":
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
			case "Paper Towel":
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
			case "Wipes":
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cactus":
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hair Spray":
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
			case "Picture":
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
			case "Number 1":
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scissors":
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
			case "Magnifying Glass":
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
			case "Radio":
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sports Bag":
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bottle of Wine":
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
			case "Heart Statue":
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
			case "Apple":
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
			case "Tube Cream":
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
			case "Trimmer":
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
			case "Handbag":
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hair Dryer":
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
			case "Woman's Shoe":
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
			case "Purple Towel":
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
			case "Makeup Mirror":
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
			case "Blue Towel":
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
			case "Yellow Box":
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
			case "Jar Candle":
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
			case "Billiard Ball":
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
			case "CD":
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
			case "Perfume":
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
			case "Comb":
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
			case "Soaps":
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
			case "Lipstick":
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
			case "Compact Powder":
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hair Brush":
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bottle":
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			// An unknown name enables nothing but is still removed below, so it is skipped rather
			// than blocking later entries.
			default:
				break;
			}
			// First() is evaluated again, and nothing changed the collection since the switch, so
			// it yields the key just handled. Example: "Book" enables slot 2, then "Book" is
			// removed and Count drops by one. Removal comes after the switch, so if the collider
			// lookup throws, the entry stays and the next call retries it.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
			
		}
	}
	
}
