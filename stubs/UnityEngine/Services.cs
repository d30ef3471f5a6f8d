// Stand-in for Unity 4's static services: Resources, PlayerPrefs, Application, Screen, Input, Time,
// Debug and Random.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityStandIn;

namespace UnityEngine
{
	/// <summary>Reads assets under Application.dataPath/Resources by path without extension.</summary>
	public static class Resources
	{
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

		public static Object Load(string path, Type systemTypeInstance)
		{
			string folder = Path.GetDirectoryName(Path.Combine(Root, path));
			if (!Directory.Exists(folder))
				return null;
			return Directory.GetFiles(folder, Path.GetFileName(path) + ".*")
				.Where(f => Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path))
				.Select(f => Read(f))
				.FirstOrDefault(o => o != null && systemTypeInstance.IsInstanceOfType(o));
		}

		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			string folder = Path.Combine(Root, path);
			if (!Directory.Exists(folder))
				return new Object[0];
			return Directory.GetFiles(folder, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal)
				.Select(f => Read(f)).Where(o => o != null && systemTypeInstance.IsInstanceOfType(o)).ToArray();
		}

		static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

		static Object Read(string file)
		{
			string path = file.Substring(Root.Length + 1);
			path = Path.ChangeExtension(path, null).Replace('\\', '/');
			Object asset;
			if (!loaded.TryGetValue(file, out asset))
			{
				asset = Create(file, path);
				if (asset != null)
				{
					asset.name = Path.GetFileName(path);
					loaded[file] = asset;
				}
			}
			return asset;
		}

		static Object Create(string file, string path)
		{
			switch (Path.GetExtension(file).ToLowerInvariant())
			{
				case ".png":
				case ".jpg":
					return new Texture2D(0, 0) { path = path };
				case ".wav":
					return new AudioClip { path = path, length = WavLength(File.ReadAllBytes(file)) };
				case ".ttf":
					return new Font();
				case ".txt":
					return new TextAsset { text = File.ReadAllText(file) };
				case ".guiskin":
					// A .guiskin file is read as plain text in this stub, one custom style name
					// per non-blank line, each becoming an otherwise default GUIStyle; Unity
					// instead loads a serialized skin asset.
					return new GUISkin { customStyles = File.ReadAllLines(file).Where(l => l.Trim().Length > 0).Select(l => new GUIStyle { name = l.Trim() }).ToArray() };
			}
			return null;
		}

		/// <summary>Seconds of sound: the data chunk's size over the fmt chunk's byte rate.</summary>
		static float WavLength(byte[] wav)
		{
			int byteRate = 0, dataSize = 0;
			for (int i = 12; i + 8 <= wav.Length;)
			{
				string id = Encoding.ASCII.GetString(wav, i, 4);
				int size = BitConverter.ToInt32(wav, i + 4);
				if (id == "fmt ")
					byteRate = BitConverter.ToInt32(wav, i + 16);
				else if (id == "data")
					dataSize = size;
				i += 8 + size + (size & 1);
			}
			return byteRate > 0 ? (float)dataSize / byteRate : 0;
		}
	}

	/// <summary>String preferences, kept in the file Engine.PrefsFile names.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static void SetString(string key, string value) { values[key] = value; }

		public static string GetString(string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : "";
		}

		public static bool HasKey(string key) { return values.ContainsKey(key); }

		public static void Save()
		{
			if (Engine.PrefsFile != null)
				File.WriteAllLines(Engine.PrefsFile, values.Select(p => Escape(p.Key) + "\t" + Escape(p.Value)));
		}

		internal static void Read(string file)
		{
			values.Clear();
			if (!File.Exists(file))
				return;
			foreach (string line in File.ReadAllLines(file).Where(l => l.Contains('\t')))
			{
				string[] parts = line.Split('\t');
				values[Unescape(parts[0])] = Unescape(parts[1]);
			}
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }

		static string Unescape(string s)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					char c = s[++i];
					sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c);
				}
				else
					sb.Append(s[i]);
			}
			return sb.ToString();
		}
	}

	public static class Application
	{
		public static string dataPath { get { return Engine.DataPath; } }

		/// <summary>Loads the named scene at the end of this frame.</summary>
		public static void LoadLevel(string name) { Engine.RequestLevel(name); }

		public static void Quit() { Engine.RequestQuit(); }
	}

	public static class Screen
	{
		/// <summary>
		/// Always 1920 by 1080 in this stub, unlike Unity, where width and height give the current
		/// window or display resolution.
		/// </summary>
		public static int width { get { return 1920; } }
		public static int height { get { return 1080; } }
		/// <summary>
		/// Only stores the flag in this stub; in Unity setting it hides or shows the system cursor.
		/// </summary>
		public static bool showCursor { get; set; }
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return Engine.KeyThisFrame == key; }

		/// <summary>Screen space: the origin is the bottom left corner.</summary>
		public static Vector3 mousePosition
		{
			get { return new Vector3(Engine.Mouse.x, Screen.height - Engine.Mouse.y, 0); }
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log("log: " + message); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>Max is exclusive.</summary>
		public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }

		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}
}
