using UnityEngine;

/// <summary>
/// A menu screen that MenuManager opens and closes.
/// </summary>
public class Menu : MonoBehaviour
{
	public bool IsOpen
	{
		get { return gameObject.activeSelf; }
		set { gameObject.SetActive(value); }
	}
}
