// A stand-in for the engine API that MainScripts calls, not the engine.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public class MonoBehaviour { public GameObject gameObject; }

	public class GameObject {
		readonly List<object> components = new();

		public T AddComponent<T>() where T : new()
		{
			var component = new T();
			if(component is MonoBehaviour behaviour) behaviour.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => (T)components.Find(c => c is T);
	}

	public class Animator {
		readonly Dictionary<string, bool> bools = new();
		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.GetValueOrDefault(name);
	}

	public static class Application {
		/// <summary>
		/// Here this is a settable field that defaults to the app directory, while Unity's is
		/// read-only.
		/// </summary>
		public static string persistentDataPath = AppContext.BaseDirectory;
		public static event Action quitting;
		/// <summary>
		/// Here Quit only raises quitting, while in Unity it also ends the player.
		/// </summary>
		public static void Quit() => quitting?.Invoke();
	}

	// A file per key, so keys last between runs.
	public static class PlayerPrefs {
		static string KeyFile(string key) => Path.Combine(Application.persistentDataPath, key + ".pref");
		public static bool HasKey(string key) => File.Exists(KeyFile(key));
		public static void SetInt(string key, int value) => SetString(key, value.ToString());
		public static void SetString(string key, string value) => File.WriteAllText(KeyFile(key), value);
		public static string GetString(string key) => HasKey(key) ? File.ReadAllText(KeyFile(key)) : "";
	}
}

namespace UnityEngine.UI {
	public class Text { public string text; }
}
