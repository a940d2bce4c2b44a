// Host: does the Unity engine's part; arguments are the scene names, each input line is a frame.
using System;
using UnityEngine;

class Program {
	static void Main (string[] scenes) {
		// The Music object is made once, before any scene, and Load removes every object except
		// the one named Music, so the music player lives through every scene change.
		new GameObject ("Music", new AudioSource (), new MusicPlayer { title = new AudioClip { name = "title" }, main = new AudioClip { name = "main" } });
		Load (0);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] words = line.Split (' ');
			// The first word names the input for this frame, such as Space or Mouse0, which the
			// GetKeyDown and GetMouseButtonDown calls compare against; it is also sent to the
			// pause menu as a method name, with the second word, if any, as its argument.
			Input.down = words[0];
			GameObject.Find ("PauseMenu").SendMessage (words[0], words.Length > 1 ? words[1] : null);
			foreach (GameObject o in GameObject.all)
				o.SendMessage ("Update");
			// A scene asked for with Application.LoadLevel during this frame loads only if its
			// name is an argument: with arguments "menu game", a request for "game" gives index 1,
			// and any other name loads nothing.
			int index = Array.IndexOf (scenes, Application.levelToLoad);
			Application.levelToLoad = null;
			if (index >= 0)
				Load (index);
			Console.WriteLine ("time " + Time.timeScale + ", sound " + (AudioListener.pause ? "off" : "on") + ", start screen " + GameObject.Find ("StartScreen").GetComponent<SpriteRenderer> ().enabled);
		}
	}

	static void Load (int index) {
		GameObject.all.RemoveAll (o => o.name != "Music");
		new GameObject ("Dragon", new DragonControl { dragonFlap = new AudioClip { name = "flap" } });
		new GameObject ("StartScreen", new SpriteRenderer (), new startscreenscript ());
		new GameObject ("PauseMenu", new pauseScript ());
		// OnLevelWasLoaded reaches every object, Music included, before any Start runs.
		foreach (GameObject o in GameObject.all)
			o.SendMessage ("OnLevelWasLoaded", index);
		foreach (GameObject o in GameObject.all)
			o.SendMessage ("Start");
	}
}
