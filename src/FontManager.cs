using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Puts the Thai font on the scene's texts when Thai is the chosen language.
/// </summary>
public class FontManager : MonoBehaviour
{
	public static FontManager Instance;

	public Font thaiFont;

	void Awake()
	{
		Instance = this;
	}

	public void ChangeFontForThai()
	{
		if (PlayerPrefs.GetString("choosenLanguage") != "_th")
			return;
		foreach (Text text in FindObjectsOfType<Text>())
			text.font = thaiFont;
	}
}
