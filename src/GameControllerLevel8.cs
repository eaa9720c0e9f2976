/*
 * Sets up another world-2 hidden-object scene, using the same steps as the level 7 controller but
 * a different name-to-slot table and a different number in the asset check. Awake runs the base
 * setup, then starts the SCENE asset check with 9 only when this is the first game of the current
 * level and a tagged AssetsController exists. Each EnableCollider call reads the first name left
 * in hiddenObjectsDictionary, enables the Collider2D of the matching slot in
 * hiddenObjectsInThisGame, and removes that name. As a result, names are consumed one per call
 * until none remain.
 */
using System.Collections.Generic;
using Enums;
using UnityEngine;
using System.Linq;

public class GameControllerLevel8 : GameControllerBaseClass 
{
    protected override void Awake()
    {
        // The base wake-up must finish before the check below, which reads shared GeneralSettings
        // fields.
        base.Awake();

		// world2GameNumberInLevel is indexed by world2CurrentLevel, and the check runs only when
		// that entry equals 1. Any other game number leaves Awake after the base call.
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
		{
            // A null lookup means no active object has the tag, and in that case the check is
            // skipped rather than failing.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // The object is found by tag a second time, and GetComponent must find an
                // AssetsController on it. Because the coroutine belongs to this controller,
                // destroying or deactivating this object stops it. The level 7 controller passes 8
                // where this passes 9.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 9));
            }
        }
    }

    /// <summary>
    /// Enables the collider of the first remaining hidden object and consumes its name, or does
    /// nothing when no names are left.
    /// </summary>
    public override void EnableCollider()
    {
        // The Count guard keeps First() from throwing when every name has already been consumed.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Keys are matched exactly and case-sensitively. For example, "Golden Apple" selects
            // slot 3, while "Golden apple" matches no case.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Sculpture":
                    // Each slot needs a Collider2D. A missing component makes GetComponent return
                    // null, and the assignment then throws.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Coffee Cup":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Spoon":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Golden Apple":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Soap":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Powder Brush":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Clock":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Tea Caddy":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Candlestick":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Greeting Card":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Nail Polish":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Shampoo":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Compact Powder":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lip Gloss":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Books":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Cupcake":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Ballerina":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hair Dryer":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Brooch":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Photo Camera":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Candle":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Rose":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lipstick":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pearls":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Mascara":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pencil Eyeliner":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Lemonade":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Number 8":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Hand Cream":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Pink Flower":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Web Camera":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Perfume":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Sunglasses":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Key":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Makeup Mirror":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Power Extension Cord":
                    // The label is the full three-word text, so a shorter key such as "Extension
                    // Cord" falls through to removal without enabling slot 35.
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Magnifying Glass":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Wine":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Jewelry Box":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Honey":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Blue Jar":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Mask":
                    // Mask uses slot 41, the highest index, so hiddenObjectsInThisGame must hold
                    // at least 42 objects, ordered to match these labels.
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;

            }

            // The same first key is read again and removed, even if no case matched. Trace: if
            // Sculpture and Mask are the only names left, with Sculpture first, one call enables
            // slot 0 and removes it, the next enables slot 41, and after that Count is 0 and
            // further calls do nothing.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);

        }
    }
}
