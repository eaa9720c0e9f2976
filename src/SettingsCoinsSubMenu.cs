using UnityEngine;

/// <summary>
/// The settings and coins bar shown over the menus.
/// </summary>
public class SettingsCoinsSubMenu : MonoBehaviour
{
	public GameObject backButton;

	public void RemoveBackButton()
	{
		backButton.SetActive(false);
	}
}
