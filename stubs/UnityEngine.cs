// A plain stand-in for the Unity engine: only the members the scripts call, and the state the host reads.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
		public IEnumerator routine;
		/// <summary>
		/// Stores the routine without running it and replaces any earlier one, unlike Unity, which
		/// runs its first step at once and keeps several running.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) {
			this.routine = routine;
		}
	}

	public class GameObject {
		public bool activeSelf;
		public GameObject gameObject => this;
		public void SetActive(bool value) {
			activeSelf = value;
		}
	}

	public class Collider {
		public string tag;
	}

	public enum KeyCode { Escape }

	public static class Input {
		public static KeyCode? keyDown;
		public static bool GetKeyDown(KeyCode key) {
			return keyDown == key;
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Mathf {
		public static float Round(float value) {
			return (float)Math.Round(value);
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Values live only in memory for this process, unlike Unity's PlayerPrefs, which persist
		/// between runs.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) {
			return GetInt(key, 0);
		}
		public static int GetInt(string key, int defaultValue) {
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}
		public static void SetInt(string key, int value) {
			ints[key] = value;
		}
	}

	public static class Application {
		public static string loadedLevelName;
		public static bool isLoadingLevel, isQuitting;
		public static void LoadLevel(string name) {
			loadedLevelName = name;
			isLoadingLevel = true;
		}
		public static void Quit() {
			isQuitting = true;
		}
	}
}

namespace UnityEngine.UI {
	public class Text {
		public string text;
	}
}
