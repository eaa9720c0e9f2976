using UnityEngine;

/// <summary>
/// Keeps one menu open at a time and shows the menu scene's other objects.
/// </summary>
public class MenuManager : MonoBehaviour
{
	private Menu currentMenu;

	/// <summary>
	/// Setting it closes the menu that was current and opens the new one.
	/// </summary>
	public Menu CurrentMenu
	{
		get { return currentMenu; }
		set
		{
			if (currentMenu != null)
				currentMenu.IsOpen = false;
			currentMenu = value;
			currentMenu.IsOpen = true;
		}
	}

	public void ShowMenu(GameObject menu)
	{
		menu.SetActive(true);
	}

	public void EnableObject(GameObject objectToEnable)
	{
		objectToEnable.SetActive(true);
	}
}
