/*
 * Drives this level's hidden-object colliders by consuming hiddenObjectsDictionary one name per
 * call. EnableCollider takes the first key in the collection's enumeration order and looks up its
 * fixed slot in the inherited hiddenObjectsInThisGame list through the switch. It sets that
 * object's Collider2D enabled and then drops the key. Both collections live in the base class; the
 * table here is the level-specific part and covers 42 names.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Slot numbers are local to this level: "Globe" is slot 2 here but slot 20 in level 15, and
/// "Umbrella" is 26 here against 23 there, so a table cannot be copied between levels.
/// </summary>
public class GameControllerLevel2 : GameControllerBaseClass {
    public override void EnableCollider() {

		// An empty collection skips both the switch and the removal, so the method makes no change
		// after the last name is gone.
		if (hiddenObjectsDictionary.Count > 0) {

			// Only the first key is considered; later keys wait for later calls. With no default
			// case, an unmatched name enables nothing and is still removed.
			switch (hiddenObjectsDictionary.First().Key) {
			// Slot numbers run from 0 to 41 in case order, so hiddenObjectsInThisGame needs at
			// least 42 entries in this same order. An index beyond its end throws before the
			// removal runs.
			case "Buddha":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Clock":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Globe":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Photo Camera":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Thermos":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wine":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Present":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Crystal":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bird Cage":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Heart Pillow":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Porcelain Pig":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Heart-shaped Box":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bell":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hourglass":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Old Radio":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Book":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Suitcase":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Perfume":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Teddy Bear":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "White Vase":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Blue Vase":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pink Vase":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Women's Shoes":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Thermometer":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Fountain Pen":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tablet":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Umbrella":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Stuffed Giraffe":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Butterfly":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
			// "Number 2" takes slot 29 here, while the level-3 table has its own "Number 3" at
			// slot 6.
			case "Number 2":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lantern":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pink Flower":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Apple":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Violin":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Glasses":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Croissant":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Dollar Bill":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Champagne":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Paper Star":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Golden Chandelier":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Key":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
			// "Power Socket" takes slot 41, the highest index this level reads.
			case "Power Socket":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
			}

			// Removing the first key shrinks the collection by one, so 42 calls whose names all
			// match consume the whole table.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First ().Key);

		}
	}

}
