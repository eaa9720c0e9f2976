/*
 * Runs a hidden-object level's setup and collider unlocking on top of GameControllerBaseClass.
 * Awake performs the base setup, then starts an AssetsController check when the current world 3
 * level is on its first game. EnableCollider consumes one entry of the shared
 * hiddenObjectsDictionary per call. The key of the entry that First() yields picks an index in
 * hiddenObjectsInThisGame, whose Collider2D is enabled before the entry is removed. The
 * key-to-index table below must agree with the order of objects in hiddenObjectsInThisGame.
 */
using System.Linq;
using UnityEngine;

public class GameControllerLevel13 : GameControllerBaseClass
{
    protected override void Awake()
    {
        base.Awake();
        // world3GameNumberInLevel is indexed by world3CurrentLevel, which must be in range. Only a
        // stored value of 1 starts the asset check.
        if (GeneralSettings.world3GameNumberInLevel[GeneralSettings.world3CurrentLevel] == 1)
        {
            // The tag search yields null when no active object is tagged, and the check is then
            // skipped without error.
            if(GameObject.FindGameObjectWithTag ("AssetsController") != null)
            {
                // The found object must have an AssetsController. Its CheckAsset coroutine is
                // started on this component, so it ends early if this object is destroyed or its
                // GameObject is deactivated. This class passes 14 as the final argument.
                StartCoroutine(GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ().CheckAsset (
                    false, Enums.TypeOfFilesForDownload.SCENE, 14));
            }
        }
    }

    public override void EnableCollider()
    {
        // With no entries left the method returns without effect, and First() is never called on
        // an empty sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // There are 40 cases, indices 0 to 39, so hiddenObjectsInThisGame needs at least 40
            // elements, each with a Collider2D. Matching is exact and case-sensitive. An unmatched
            // key enables nothing, though the entry is still removed.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Waves":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Perfume":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lips":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Puzzle":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Compass":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubik's Cube":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lipstick":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cookie":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunglasses":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                // The key includes the trailing space, so only "Dab " matches; "Dab" would fall
                // through and enable nothing.
                case "Dab ":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pencil":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Telephone":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apple":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paper Boat":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lemons":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mascara":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Giraffe":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teapot":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Key":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Powder Brush":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunflower":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flip-Flop":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coconuts":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mug":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Kiwi":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pearls":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fan":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rose":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mask":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cat":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                // The case string "Lollipop " ends with a space, so the dictionary key needs the
                // same trailing space to reach index 33.
                case "Lollipop ":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lotus Flower":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Elephant":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scissors":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Amphora":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Wild Flowers" takes the last slot, 39. Adding an object means a new case at
                // index 40 and an element at that position in hiddenObjectsInThisGame.
                case "Wild Flowers":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // The repeated First() names the entry that was just switched on, since the dictionary
            // is unchanged in between. Removing it lets the next call move to the following entry.
            // With entries "Waves" then "Lips", two calls enable elements 0 and 2.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
