// The start: a short host that plays the Unity engine's part, building the scenes in code.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Host {
	static MonoBehaviour[] scripts;
	static Text score, timer;
	static GameObject panel;

	public static void Load(string level) {
		Application.loadedLevelName = level;
		Application.isLoadingLevel = false;
		score = new Text();
		timer = new Text();
		panel = new GameObject();
		Menu menu = new Menu { DisplayScore = score };
		if (level == "Menu") {
			scripts = new MonoBehaviour[] { menu, new banner() };
		} else {
			scripts = new MonoBehaviour[] {
				new Carpisma { DisplayScore = score, RestarPanel = panel },
				new yuk { RestartPanel = panel },
				new GeriSayim { text = timer },
				menu
			};
		}
		Send("Start", BindingFlags.NonPublic);
	}

	static void Send(string message, BindingFlags access, params object[] args) {
		foreach (MonoBehaviour script in scripts) {
			script.GetType().GetMethod(message, access | BindingFlags.Instance)?.Invoke(script, args);
			// Steps the stored coroutine once after every message sent, whatever it yielded,
			// unlike Unity, which resumes it once a frame after the yielded wait.
			script.routine?.MoveNext();
		}
	}

	public static string Frame(string command) {
		string[] words = command.Split(' ', 2);
		string word = words[^1];
		Input.keyDown = words[0] == "esc" ? KeyCode.Escape : null;
		Time.deltaTime = 0;
		if (words[0] == "wait") {
			float.TryParse(word, out Time.deltaTime);
		}
		if (words[0] == "click") {
			Send(word, BindingFlags.Public);
		}
		if (words[0] == "hit") {
			Send("OnTriggerEnter", BindingFlags.NonPublic, new Collider { tag = word });
		}
		Send("Update", BindingFlags.NonPublic);
		if (Application.isLoadingLevel) {
			Load(Application.loadedLevelName);
			return Frame("");
		}
		return (Application.loadedLevelName + ": " + score.text + " " + timer.text + (panel.activeSelf ? " [restart]" : "")).TrimEnd();
	}

	public static void Main() {
		Load("Menu");
		Console.WriteLine(Frame(""));
		string command;
		while (!Application.isQuitting && (command = Console.ReadLine()) != null) {
			Console.WriteLine(Frame(command));
		}
	}
}
