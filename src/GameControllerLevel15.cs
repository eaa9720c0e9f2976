/*
 * Enables the hidden objects' 2D colliders one at a time, in the order their names come out of
 * hiddenObjectsDictionary. Each EnableCollider call reads the first key of that inherited
 * collection and maps the name through a fixed switch to a slot in the inherited
 * hiddenObjectsInThisGame list. It turns on that slot's Collider2D and then removes the key, so
 * the next call moves on to the following name. The base class owns both collections and decides
 * when this method runs; this class supplies only the name-to-slot table for this level.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameControllerLevel15 : GameControllerBaseClass {
    /// <summary>
    /// When the collection is empty the method does nothing, so calls made after the last name has
    /// been consumed change no collider.
    /// </summary>
    public override void EnableCollider() {

		if (hiddenObjectsDictionary.Count > 0) {

			// Names must match exactly, including case and any trailing space. A key that matches
			// no case enables nothing but is still removed below. The case index is the slot's
			// position, so hiddenObjectsInThisGame must hold at least 41 entries in the order
			// listed here, from Scissors at 0 to Darts at 40.
			switch (hiddenObjectsDictionary.First().Key) {
			// Example: with "Scissors" as the first key, slot 0's collider is enabled and
			// "Scissors" is removed, leaving the next name for the following call.
			case "Scissors":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Radio":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hat":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Airplane":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ship's Wheel":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Grapes":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ring":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Fan":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bee":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Stapler":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cactus":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Muffin":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Clews":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mask":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Boots":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
			// This key ends in a space, as do "Clef " and "Pancakes " below, so a name without
			// that trailing space will not match.
			case "Domino ":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Feather":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Security Camera":
				hiddenObjectsInThisGame [17 ].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Money":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Balloon":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Globe":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Clef ":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lizard":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Umbrella":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Peaches":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bottles":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cucumber":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Soap":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Horse":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Headphones":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lipstick":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pancakes ":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cookies":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "T-Shirt":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Footprints":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Billiard Ball":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Roses":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mascara":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mushroom":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Razor":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Darts":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;

			}

			// Removal runs only after the switch completes. If indexing past the list's end or
			// reading the collider throws, the name stays first and the next call reaches the same
			// case.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First ().Key);

		}



	}

}
