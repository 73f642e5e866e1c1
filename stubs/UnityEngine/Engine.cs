// Stand-in for the Unity engine (not part of the game): time, screen, input, stored settings, level
// loading, resources and sound, as the scripts call them.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// A frame is 0.02 s of real time, scaled by timeScale.
	/// </summary>
	public static class Time
	{
		public static float time, timeSinceLevelLoad, timeScale = 1, deltaTime = 0.02f;

		internal static void Advance()
		{
			deltaTime = 0.02f * timeScale;
			time += deltaTime;
			timeSinceLevelLoad += deltaTime;
		}
	}

	public static class Screen
	{
		public static int width = 1280, height = 720;
	}

	public enum KeyCode
	{
		Escape = 27,
		Space = 32
	}

	public enum TouchPhase
	{
		Began,
		Moved
	}

	/// <summary>
	/// A touch, in screen pixels from the bottom-left corner.
	/// </summary>
	public struct Touch
	{
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}

	/// <summary>
	/// Holds the input of the current frame, given by PlayerLoop.Tap, Drag and Press.
	/// </summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		internal static readonly List<KeyCode> keys = new List<KeyCode>();
		internal static Vector2? tap;

		public static bool GetKeyDown(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static bool GetButton(string buttonName)
		{
			return buttonName == "Jump" && keys.Contains(KeyCode.Space);
		}

		internal static void Clear()
		{
			touches = new Touch[0];
			keys.Clear();
			tap = null;
		}
	}

	public static class PlayerPrefs
	{
		public static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}
	}

	/// <summary>
	/// A level load takes effect at the start of the next frame.
	/// </summary>
	public static class Application
	{
		public static int loadedLevel, targetFrameRate;
		public static string loadedLevelName;

		public static void LoadLevel(int index)
		{
			PlayerLoop.pendingLevel = index;
		}

		public static void LoadLevel(string name)
		{
			PlayerLoop.pendingLevel = PlayerLoop.scenes.FindIndex(scene => scene.Key == name);
		}
	}

	public static class Resources
	{
		/// <summary>
		/// A texture named path where Resources/path.png lies beside the program, else null.
		/// </summary>
		public static Object Load(string path)
		{
			if (!File.Exists(Path.Combine(System.AppContext.BaseDirectory, "Resources", path + ".png"))) return null;
			return new Texture2D { name = path };
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class Animation : Component
	{
		/// <summary>
		/// The name of the clip that plays.
		/// </summary>
		public string clip;

		public void Play(string animation)
		{
			clip = animation;
		}
	}
}
