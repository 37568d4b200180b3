// Stand-in for the Unity engine: Application, Resources, PlayerPrefs (kept in a file), Time,
// Screen, Input (set by the host), Debug.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public sealed class Application
	{
		public static int targetFrameRate { get; set; }
		public static string loadedLevelName { get; internal set; }
		public static bool quitRequested { get; internal set; }
		public static bool isPlaying { get { return true; } }

		/// <summary>The level switches at the start of the next frame.</summary>
		public static void LoadLevel(string name)
		{
			PlayerLoop.pendingLevel = name;
		}

		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			AsyncOperation op = new AsyncOperation { levelName = levelName };
			PlayerLoop.loads.Add(op);
			return op;
		}

		public static void Quit()
		{
			quitRequested = true;
		}
	}

	public sealed class Resources
	{
		/// <summary>The prefab described at Resources/&lt;path&gt;.json, or null.</summary>
		public static Object Load(string path)
		{
			return Loader.LoadPrefab(path);
		}

		/// <summary>Every loaded component of the type; the array's runtime type is type[].</summary>
		public static Object[] FindObjectsOfTypeAll(Type type)
		{
			Component[] found = PlayerLoop.AllObjects().SelectMany(g => g.components)
				.Concat(Loader.assets.Values.SelectMany(asset => asset.GetComponentsInChildren<Component>(true)))
				.Where(type.IsInstanceOfType).ToArray();
			Array result = Array.CreateInstance(type, found.Length);
			Array.Copy(found, result, found.Length);
			return (Object[])result;
		}

		public static void UnloadAsset(Object assetToUnload)
		{
			if (assetToUnload != null)
				assetToUnload.destroyed = true;
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			Loader.assets.Clear();
			return new AsyncOperation { mProgress = 1, mDone = true };
		}
	}

	/// <summary>Kept in a JSON file (path below), written on every change.</summary>
	public sealed class PlayerPrefs
	{
		public static string path = Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") ?? Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.json");
		private static Dictionary<string, JsonElement> prefs;

		private static Dictionary<string, JsonElement> Prefs
		{
			get
			{
				if (prefs == null)
					prefs = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) : new Dictionary<string, JsonElement>();
				return prefs;
			}
		}

		private static void Set(string key, object value)
		{
			Prefs[key] = JsonSerializer.SerializeToElement(value);
			Save();
		}

		public static void Save() { File.WriteAllText(path, JsonSerializer.Serialize(Prefs)); }
		public static int GetInt(string key, int defaultValue = 0) { return Prefs.TryGetValue(key, out JsonElement v) && v.ValueKind == JsonValueKind.Number ? v.GetInt32() : defaultValue; }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static float GetFloat(string key, float defaultValue = 0) { return Prefs.TryGetValue(key, out JsonElement v) && v.ValueKind == JsonValueKind.Number ? v.GetSingle() : defaultValue; }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static string GetString(string key, string defaultValue = "") { return Prefs.TryGetValue(key, out JsonElement v) && v.ValueKind == JsonValueKind.String ? v.GetString() : defaultValue; }
		public static void SetString(string key, string value) { Set(key, value); }

		/// <summary>Forgets everything and reads the file at the current path again.</summary>
		public static void Reload() { prefs = null; }
		public static void DeleteAll() { prefs = new Dictionary<string, JsonElement>(); Save(); }
	}

	/// <summary>Every frame lasts 1/50 s of game time (Welcome sets a frame rate of 50).</summary>
	public sealed class Time
	{
		public const float frameLength = 0.02f;
		public static float timeScale { get; set; } = 1;
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }
		public static int frameCount { get; internal set; }

		internal static void Advance()
		{
			deltaTime = frameLength * timeScale;
			time += deltaTime;
		}
	}

	public sealed class Screen
	{
		public static int width { get; set; } = 1920;
		public static int height { get; set; } = 1080;
	}

	/// <summary>What the player does, as the host or a test sets it for the next frame: keys only,
	/// no mouse or touch.</summary>
	public sealed class Input
	{
		private static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get; }
		public static int touchCount { get { return 0; } }
		public static Touch GetTouch(int index) { throw new ArgumentOutOfRangeException(nameof(index)); }
		public static bool GetMouseButton(int button) { return false; }
		public static bool GetMouseButtonDown(int button) { return false; }
		public static bool GetMouseButtonUp(int button) { return false; }
		public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }

		/// <summary>The key is released during the next frame (the Android back key is Escape).</summary>
		public static void SimulateKeyUp(KeyCode key) { keysUp.Add(key); }

		internal static void EndFrame()
		{
			keysUp.Clear();
		}
	}

	public sealed class Debug
	{
		/// <summary>Log lines go to standard error only when asked for.</summary>
		public static bool echo = Environment.GetEnvironmentVariable("UNITY_LOG") == "1";
		public static void Log(object message)
		{
			if (echo)
				Console.Error.WriteLine(message);
		}

		public static void LogWarning(object message) { Log(message); }
		public static void LogError(object message) { Log(message); }
		public static void LogException(Exception exception) { Log(exception); Console.Error.WriteLine(exception); }
	}
}
