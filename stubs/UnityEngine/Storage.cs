// Stand-in for the Unity engine: Resources, Sprite, PlayerPrefs and Application's save folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public class Sprite : Object
	{
		public Sprite(string name)
		{
			this.name = name;
		}
	}

	public static class Resources
	{
		// One Sprite per file in Resources/<path>/ beside the built program, named by the file.
		public static T[] LoadAll<T>(string path) where T : Object
		{
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			if (typeof(T) != typeof(Sprite) || !Directory.Exists(folder))
			{
				return new T[0];
			}
			return Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal)
				.Select(f => (T)(Object)new Sprite(Path.GetFileNameWithoutExtension(f))).ToArray();
		}

		public static void UnloadUnusedAssets()
		{
		}
	}

	public static class Application
	{
		// The save folder: SAVE_DIR, else "save" under the current folder.
		public static string persistentDataPath
		{
			get { return Environment.GetEnvironmentVariable("SAVE_DIR") ?? Path.Combine(Directory.GetCurrentDirectory(), "save"); }
		}
	}

	// Kept in PlayerPrefs.json in the save folder, so a later run reads them back.
	public static class PlayerPrefs
	{
		static string file
		{
			get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
		}

		static Dictionary<string, float> read()
		{
			return File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, float>>(File.ReadAllText(file)) : new Dictionary<string, float>();
		}

		public static float GetFloat(string key)
		{
			float value;
			return read().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetFloat(string key, float value)
		{
			Dictionary<string, float> prefs = read();
			prefs[key] = value;
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(file, JsonSerializer.Serialize(prefs));
		}
	}
}
