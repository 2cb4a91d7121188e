// A small working replacement of the Easy Save 2 plugin: one JSON file per key in the save folder
// (Application.persistentDataPath), holding the whole object.
using System.IO;
using System.Text.Json;
using UnityEngine;

public static class ES2
{
	static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

	static string file(string key)
	{
		return Path.Combine(Application.persistentDataPath, key);
	}

	public static bool Exists(string key)
	{
		return File.Exists(file(key));
	}

	public static T Load<T>(string key)
	{
		return JsonSerializer.Deserialize<T>(File.ReadAllText(file(key)), options);
	}

	public static void Save<T>(T value, string key)
	{
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllText(file(key), JsonSerializer.Serialize(value, options));
	}
}
