using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// Gets content from the game's CDN and keeps it on this machine with its version: the scenes the
/// levels ask for ahead of time, and the cross-promotion bundle.
/// </summary>
public class AssetsController : MonoBehaviour
{
	public static AssetsController Instance;

	const string crossPromoFileName = "cp.unity3d";

	private byte[] crossPromoBundle;

	void Awake()
	{
		Instance = this;
	}

	void Start()
	{
		StartCoroutine(GetCrossPromoBundle());
	}

	/// <summary>
	/// The cross-promotion bundle, or null before it is got and when its download failed.
	/// </summary>
	public byte[] getAssetBundle()
	{
		return crossPromoBundle;
	}

	private IEnumerator GetCrossPromoBundle()
	{
		while (!GeneralSettings.versionsFileDownloaded)
			yield return null;

		char version = GeneralSettings.crossPromoVersionFromNet != '*' ? GeneralSettings.crossPromoVersionFromNet : GeneralSettings.currentCrossPromoVersion;
		yield return GetContent(GeneralSettings.assetBundleCrossPromo, crossPromoFileName, "CurrentCrossPromoVersion", version);

		if (IsStored(crossPromoFileName, "CurrentCrossPromoVersion", version))
			crossPromoBundle = File.ReadAllBytes(Path.Combine(Application.persistentDataPath, crossPromoFileName));
	}

	/// <summary>
	/// Stores scene sceneNumber's content for the current scenes version. Every caller is a
	/// level's check in the background (isUserRequest false) for a SCENE.
	/// </summary>
	public IEnumerator CheckAsset(bool isUserRequest, Enums.TypeOfFilesForDownload typeOfFile, int sceneNumber)
	{
		while (!GeneralSettings.versionsFileDownloaded)
			yield return null;

		char version = GeneralSettings.scenesVersionFromNet != '*' ? GeneralSettings.scenesVersionFromNet : GeneralSettings.currentscenesVersion;
		yield return GetContent(GeneralSettings.levelDownloadURL + sceneNumber, "Level " + sceneNumber, "CurrentScenesVersion", version);
	}

	/// <summary>
	/// Downloads url into fileName unless it is stored there for this version already; on success
	/// the version is stored under versionKey, on a download error nothing is stored.
	/// </summary>
	private IEnumerator GetContent(string url, string fileName, string versionKey, char version)
	{
		if (IsStored(fileName, versionKey, version))
			yield break;

		WWW www = new WWW(url);
		yield return www;

		if (www.error == null)
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllBytes(Path.Combine(Application.persistentDataPath, fileName), www.bytes);
			PlayerPrefs.SetString(versionKey, version.ToString());
			PlayerPrefs.Save();
		}
		www.Dispose();
	}

	private static bool IsStored(string fileName, string versionKey, char version)
	{
		return File.Exists(Path.Combine(Application.persistentDataPath, fileName)) && PlayerPrefs.GetString(versionKey, "0")[0] == version;
	}
}
