/*
 * Sets up a per-level hidden-object controller. On wake it runs the base setup and, for the first
 * game of the current world 3 level, starts an asset check. EnableCollider turns on one hidden
 * object's 2D collider per call. It takes the entry that First() yields from the shared
 * hiddenObjectsDictionary, maps its key to a fixed slot in hiddenObjectsInThisGame, enables that
 * slot's Collider2D and removes the entry. The slot order in hiddenObjectsInThisGame must
 * therefore match the key-to-index table here.
 */
using System.Linq;
using UnityEngine;

public class GameControllerLevel12 : GameControllerBaseClass
{
    protected override void Awake()
    {
        base.Awake();
        // world3CurrentLevel must be a valid index into world3GameNumberInLevel. The check starts
        // only when that entry equals 1; any other value skips it.
        if (GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel] == 1)
        {
            // FindGameObjectWithTag returns null when no active object has the tag, so a scene
            // without an AssetsController skips the check instead of throwing.
            if(GameObject.FindGameObjectWithTag ("AssetsController") != null)
            {
                // The tagged object must carry an AssetsController component. CheckAsset runs as a
                // coroutine owned by this controller, so Unity steps it across frames and stops it
                // if this object is destroyed or its GameObject is deactivated. This class passes
                // 13 as the last argument.
                StartCoroutine(GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ().CheckAsset (
                    false, Enums.TypeOfFilesForDownload.SCENE, 13));
            }
        }
    }

    public override void EnableCollider()
    {
        // An empty dictionary makes the call a no-op, which also keeps First() from throwing
        // InvalidOperationException.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Keys match by exact, case-sensitive comparison. The 42 cases map to indices 0 to 41,
            // so hiddenObjectsInThisGame needs at least 42 elements, each with a Collider2D. A key
            // missing from this table enables nothing, but its entry is still removed below.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Lips":
                    // For example, if the first key is "Lips", element 0's collider is enabled and
                    // "Lips" is removed. The next call then handles whatever entry First() yields
                    // after that.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tulips":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Button":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pineapple":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clothespin":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Comb":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Oranges":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scissors":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chocolate":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Telephone":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Playing Card":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Record":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Towel":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle of Wine":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cocktail":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Seashell":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Nail Polish":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Weight":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candy Cane":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Origami":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Perfume":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gift":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hair Dryer":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Shoe":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Octopus":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bananas":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lipstick":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fish":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Star":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dolphin":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dice":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camera":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ladybug":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cherries":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Purse":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Razor":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Hair Brush" holds the last slot, 41. A new object needs a case with index 42
                // and must sit at that position in hiddenObjectsInThisGame.
                case "Hair Brush":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // First() is called again here instead of reusing the switched key. Nothing in between
            // changes the dictionary, so the same entry is removed, matched or not.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
