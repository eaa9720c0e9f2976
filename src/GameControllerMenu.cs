using UnityEngine;

/// <summary>
/// The menu scene's controller; it holds the scene's menus for the scripts that open them.
/// </summary>
public class GameControllerMenu : MonoBehaviour
{
	public MenusInWorlds menus;
}
