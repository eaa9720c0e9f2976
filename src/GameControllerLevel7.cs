/*
 * Sets up one world-2 hidden-object scene and makes the objects in it clickable one at a time. On
 * wake it runs the base setup first. Then, only for the first game of the current level, it starts
 * an asset check through the object tagged AssetsController. EnableCollider takes the first
 * remaining name from the inherited hiddenObjectsDictionary and uses a fixed name-to-slot table to
 * enable that slot's Collider2D in hiddenObjectsInThisGame. It then removes the name, so repeated
 * calls work through the names in the collection's enumeration order. The slot numbers hold only
 * while hiddenObjectsInThisGame is ordered to match the table.
 */
using System.Collections.Generic;
using Enums;
using UnityEngine;
using System.Linq;

public class GameControllerLevel7 : GameControllerBaseClass
{
    protected override void Awake()
    {
        // Runs before the level check so that any setup done by the base class is finished before
        // the asset check is considered.
        base.Awake();
        
        // Only game number 1 of the current world-2 level starts the check, so later games in the
        // same level skip it. world2CurrentLevel must be a valid index into
        // world2GameNumberInLevel.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            // FindGameObjectWithTag returns null when no active object has the tag, so a scene
            // without the assets controller skips the check instead of throwing.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // The tag lookup runs a second time here, and that object must carry an
                // AssetsController component. The coroutine is owned by this controller, so Unity
                // stops it if this object is destroyed or its GameObject is deactivated. The
                // arguments false, SCENE and 8 are passed unchanged; the level 8 controller passes
                // 9 in the same position.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 8));
            }
        }
    }

    /// <summary>
    /// Enables at most one collider per call. Nothing is enabled when the collection is empty or
    /// when its first name matches no case.
    /// </summary>
    public override void EnableCollider()
    {
        // An empty collection makes the call do nothing, which also keeps First() from throwing on
        // an empty sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // A string switch compares ordinally and is case-sensitive, so a key must match a
            // label character for character. For example, "Towel" selects slot 3 and "towel"
            // selects nothing.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Sculpture":
                    // Every slot must hold an object with a Collider2D. Otherwise GetComponent
                    // returns null and setting enabled throws. Reordering hiddenObjectsInThisGame
                    // silently pairs names with the wrong objects.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Green Box":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wicker Basket":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Towel":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Apples":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Washbowl":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Mojito":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Baseball Bat":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pitcher":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Flute":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sponge":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bath Whisk":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Chain":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Golden Flower":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Number 7":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bathrobe":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Tree Trunk":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Ruby Heart":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Soap":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Coffee Cup":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Dumbbell":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Screwdriver":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Candles":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Clock":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Speakers":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pillow":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                // The label contains a straight apostrophe, so a key spelled with a typographic
                // one falls through without a match.
                case "Ship's Wheel":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Body Brush":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Faucet":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wall Lamp":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Fire Alarm":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Thermometer":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lantern":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Light Switch":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Valve":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wall Hook":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Coffee Pot":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Metal Canister":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Power Sockets":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Stool":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Bottle":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Book":
                    // Book uses the highest slot, 41, so hiddenObjectsInThisGame needs at least 42
                    // entries for every case to run without an index error.
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;

            }

            // The first key is read again, which removes the name just handled. Removal also
            // happens when no case matched, so an unknown name is dropped without enabling
            // anything. Trace: if Towel enumerates before Apples, the first call enables slot 3
            // and removes Towel, the second enables slot 4 and removes Apples, and a call on the
            // emptied collection does nothing.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);

        }
    }
}
