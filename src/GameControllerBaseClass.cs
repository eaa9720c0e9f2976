using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shared part of every level's controller: the scene's hidden objects and the names still to be
/// armed. Each level's EnableCollider arms the object named first in hiddenObjectsDictionary.
/// </summary>
public abstract class GameControllerBaseClass : MonoBehaviour
{
	public GameObject[] hiddenObjectsInThisGame;

	/// <summary>
	/// Each hidden object's name (its key) and its translated word, in the order they are armed.
	/// </summary>
	public Dictionary<string, string> hiddenObjectsDictionary;

	protected virtual void Awake()
	{
		hiddenObjectsDictionary = new Dictionary<string, string>();
		foreach (GameObject hiddenObject in hiddenObjectsInThisGame)
			hiddenObject.GetComponent<Collider2D>().enabled = false;
	}

	public abstract void EnableCollider();
}
