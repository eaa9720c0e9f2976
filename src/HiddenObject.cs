using UnityEngine;

/// <summary>
/// An object the player looks for. Its collider stays off until the level arms it, so only an
/// armed object takes a click.
/// </summary>
public class HiddenObject : MonoBehaviour
{
	public string translatedWord;

	/// <summary>
	/// The level script that armed this object's search; set by LevelXGameXBaseClass.Start.
	/// </summary>
	public LevelXGameXBaseClass levelScript;

	void OnMouseDown()
	{
		levelScript.ObjectFound(this);
	}
}
