// Stand-in for UnityEngine's Application, AsyncOperation, Resources, TextAsset and PlayerPrefs:
// only the members that the game calls. Resources are the files under Resources/ beside the
// running assembly; PlayerPrefs are kept in memory.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		static List<AsyncOperation> mLoads = new List<AsyncOperation>();

		public static string loadedLevelName { get; private set; }

		public static void LoadLevel(string _name)
		{
			loadedLevelName = _name;
		}

		/// <summary>
		/// The progress rises by 0.25 a frame; at 1 the load is done and the level loaded.
		/// </summary>
		public static AsyncOperation LoadLevelAsync(string _name)
		{
			AsyncOperation load = new AsyncOperation();
			load.level = _name;
			mLoads.Add(load);
			return load;
		}

		internal static void Advance()
		{
			foreach (AsyncOperation load in mLoads.ToArray())
			{
				load.progress += 0.25f;
				if (load.isDone)
				{
					loadedLevelName = load.level;
					mLoads.Remove(load);
				}
			}
		}
	}

	public class AsyncOperation
	{
		internal string level;
		public float progress { get; internal set; }
		public bool isDone { get { return progress >= 1f; } }
	}

	public static class Resources
	{
		public static Object Load(string _path)
		{
			return Load(_path, typeof(TextAsset));
		}

		/// <summary>
		/// Loads Resources/_path.* as a TextAsset, or null when there is no such file.
		/// </summary>
		public static Object Load(string _path, Type _type)
		{
			string path = Path.Combine(AppContext.BaseDirectory, "Resources", _path);
			string folder = Path.GetDirectoryName(path);
			if (!Directory.Exists(folder))
				return null;
			foreach (string file in Directory.GetFiles(folder, Path.GetFileName(path) + ".*"))
			{
				TextAsset asset = new TextAsset();
				asset.name = Path.GetFileName(path);
				asset.text = File.ReadAllText(file);
				return asset;
			}
			return null;
		}
	}

	public class TextAsset : Object
	{
		public string text { get; internal set; }

		public override string ToString()
		{
			return text;
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> mValues = new Dictionary<string, string>();

		public static void SetString(string _key, string _value)
		{
			mValues[_key] = _value;
		}

		public static string GetString(string _key)
		{
			return mValues.GetValueOrDefault(_key, "");
		}
	}
}
