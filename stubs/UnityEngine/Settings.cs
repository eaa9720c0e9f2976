// Stand-in for the Unity engine (not Unity's code): time, the application and the screen.
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>Scaled seconds of the last frame; the host sets it each frame.</summary>
		public static float deltaTime { get; internal set; }

		public static float timeScale { get; set; } = 1;

		public static float time { get; internal set; }
	}

	public static class Application
	{
		public static int targetFrameRate { get; set; } = -1;

		/// <summary>Set by Quit: nothing here closes the process.</summary>
		public static bool quitCalled { get; internal set; }

		/// <summary>The folder of the PlayerPrefs file.</summary>
		public static string persistentDataPath => Path.GetDirectoryName(PlayerPrefs.FilePath);

		public static void Quit() => quitCalled = true;
	}

	public static class Screen
	{
		public static bool fullScreen { get; set; } = true;

		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

		/// <summary>A phone's screen unless the host sets another.</summary>
		public static int width { get; set; } = 1920;

		public static int height { get; set; } = 1080;

		public static float dpi { get; set; } = 420;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;

		public const int SystemSetting = -2;
	}
}
