// Stand-in for the Unity engine (not Unity's code): scene management, media and UI components.
// Nothing is drawn or heard: each records what it was asked.
namespace UnityEngine
{
	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }

		public bool Play()
		{
			isPlaying = true;
			return true;
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play(bool withChildren = true) => isPlaying = true;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;

		public void Stop() => isPlaying = false;
	}

	public class Font : Object
	{
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text { get; set; } = "";

		public Font font { get; set; }
	}

	public class Image : Behaviour
	{
		float fill = 1;

		/// <summary>Clamped to 0..1, as in Unity.</summary>
		public float fillAmount
		{
			get => fill;
			set => fill = System.Math.Clamp(value, 0f, 1f);
		}
	}

	public class Button : Behaviour
	{
		public bool interactable { get; set; } = true;
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public int buildIndex { get; internal set; }

		public string name { get; internal set; }
	}

	/// <summary>A load happens at the end of the frame, with the builder the host registered.</summary>
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => Host.RequestLoad(Host.SceneIndex(sceneName));

		public static void LoadScene(int sceneBuildIndex) => Host.RequestLoad(sceneBuildIndex);

		public static Scene GetActiveScene() => new Scene { buildIndex = Host.activeScene, name = Host.SceneName(Host.activeScene) };
	}
}
