/*
 * Stand-in for Unity 4's static services (not Unity itself): level loading, input, screen, time,
 * the log, PlayerPrefs kept in PlayerPrefs.txt in the working directory (key=value a line),
 * Resources.Load of the placeholder art, and the phone side, which is not here and only logs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(string name) { Host.pendingLevel = name; }

		/// <summary>1 for a level the host can build; any other never arrives.</summary>
		public static float GetStreamProgressForLevel(string levelName) { return Host.Scenes.ContainsKey(levelName) ? 1 : 0; }
	}

	public class Input
	{
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && Host.pressed; }
	}

	public class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale = 1;
	}

	public class Debug
	{
		public static void Log(object message) { Host.Write(message + ""); }
	}

	public class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, string>();
				if (File.Exists(FileName))
					foreach (var line in File.ReadAllLines(FileName).Where(l => l.Contains("=")))
						values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
				return values;
			}
		}

		internal static void Reload() { values = null; }

		static void Save(string key, string value)
		{
			Values[key] = value;
			File.WriteAllLines(FileName, Values.Select(kv => kv.Key + "=" + kv.Value));
		}

		public static int GetInt(string key)
		{
			int i;
			return Values.ContainsKey(key) && int.TryParse(Values[key], out i) ? i : 0;
		}

		public static string GetString(string key) { return Values.ContainsKey(key) ? Values[key] : ""; }
		public static void SetInt(string key, int value) { Save(key, value.ToString()); }
		public static void SetString(string key, string value) { Save(key, value); }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
	}

	public class Resources
	{
		/// <summary>A texture named after the file where Resources/PATH.png is in the output, else null.</summary>
		public static Object Load(string path)
		{
			if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png"))) return null;
			return new Texture2D { name = Path.GetFileName(path) };
		}
	}

	public class AndroidJavaClass
	{
		readonly string className;

		public AndroidJavaClass(string className) { this.className = className; }

		public void CallStatic(string methodName, params object[] args)
		{
			Host.Write("android: " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
		}
	}
}
