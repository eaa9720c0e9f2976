/*
 * Extends GameControllerBaseClass for one hidden-object level with an asset check at wake and
 * step-by-step collider enabling. Awake calls the base version, then starts
 * AssetsController.CheckAsset as a coroutine when the current world 3 level's game number is 1.
 * EnableCollider reads the entry that First() yields from the shared hiddenObjectsDictionary,
 * enables the Collider2D of the matching hiddenObjectsInThisGame element and removes that entry.
 * Each call handles one entry, and an empty dictionary ends the sequence. The slot indices here
 * are specific to this class and must follow the object order in hiddenObjectsInThisGame.
 */
using System.Linq;
using UnityEngine;

public class GameControllerLevel14 : GameControllerBaseClass
{
    protected override void Awake()
    {
        base.Awake();
        // Only when GeneralSettings.world3GameNumberInLevel at world3CurrentLevel equals 1 does
        // the check run. world3CurrentLevel must be a valid index.
        if (GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel] == 1)
        {
            // A null result from the tag search means no tagged active object exists, and the
            // check is skipped.
            if(GameObject.FindGameObjectWithTag ("AssetsController") != null)
            {
                // The tagged object has to carry an AssetsController. The coroutine belongs to
                // this component, so it stops if this object is destroyed or its GameObject is
                // deactivated. This class passes 15 as the last argument.
                StartCoroutine(GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ().CheckAsset (
                    false, Enums.TypeOfFilesForDownload.SCENE, 15));
            }
        }
    }

    public override void EnableCollider()
    {
        // Guarding on Count leaves an empty dictionary untouched and keeps First() from throwing
        // InvalidOperationException.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // There are 42 cases, indices 0 to 41, so hiddenObjectsInThisGame must have at least
            // 42 elements, each with a Collider2D. Comparison is exact and case-sensitive. Keys
            // with no case still have their entry removed without any collider change.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // For example, if the first key is "Perfume", element 0's collider is enabled and
                // "Perfume" is removed. The next call then acts on the following entry.
                case "Perfume":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wine Glass":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clogs":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Necklace":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Playing Card":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ladybug":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chess Piece":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Watch":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lighter":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horse Shoe":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Comb":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hamburger":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hair Dryer":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Orange":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Powder Brush":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ballet Dancer":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Anchor":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lipstick":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Avocado":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Donut":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ice Cream":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cat":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Eye Shadow Set":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ring":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bell":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pinecone":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Picture":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Toothbrush":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pitcher":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                // The trailing space is part of this key, so a plain "Weight" entry would not
                // match and would enable nothing.
                case "Weight ":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Violin":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cherries":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Smartphone":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glasses":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Lollipop " with its trailing space maps to index 36; the key must carry that
                // space too.
                case "Lollipop ":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mascara":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Nail Polishes":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coffee":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Gloves" is the final slot, 41. A new object needs case 42 and an element at
                // that index in hiddenObjectsInThisGame.
                case "Gloves":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // First() is re-evaluated rather than stored. The dictionary has not changed since the
            // switch, so this removes the entry just handled, matched or not.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
