// A console host playing Unity's part: it builds the scenes that the engine would load (there are
// no scene files), runs their frames and takes typed commands, one a line, with a frame after each.
using System;
using UnityEngine;

public static class Host {
	static bool started;

	public static void Main(string[] args) {
		Console.WriteLine("commands: frame, key Escape, click X Y, shoot TAG, load N, quit");
		Load(args.Length > 0 ? int.Parse(args[0]) : 1);
		Frame();
		string line;
		while ((line = Console.ReadLine()) != null && line != "quit") {
			try {
				Run(line);
			} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) {
				Console.WriteLine("bad command: " + line);
			}
		}
	}

	// Runs one typed command, then a frame.
	public static void Run(string command) {
		string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (words.Length > 0 ? words[0] : "") {
		case "frame":
			break;
		case "key":
			Input.keyDown = Enum.Parse<KeyCode>(words[1]);
			break;
		case "click":
			GUI.clickX = float.Parse(words[1]);
			GUI.clickY = float.Parse(words[2]);
			GUI.clicked = true;
			break;
		case "shoot":
			Shoot(words[1]);
			break;
		case "load":
			Load(int.Parse(words[1]));
			break;
		default:
			Console.WriteLine("unknown command: " + command);
			return;
		}
		Frame();
	}

	// Start on a newly loaded scene, then Update and OnGUI on all its objects, then the scene that
	// a script asked for.
	public static void Frame() {
		if (!started)
			Send("Start");
		started = true;
		Send("Update");
		Send("OnGUI");
		Input.keyDown = KeyCode.None;
		GUI.clicked = false;
		if (Application.requestedLevel >= 0)
			Load(Application.requestedLevel);
	}

	static void Send(string message) {
		foreach (GameObject go in GameObject.scene.ToArray())
			if (go)
				go.SendMessage(message);
	}

	// A kit bullet hits the body part of the first live object with that tag.
	static void Shoot(string tag) {
		GameObject[] targets = GameObject.FindGameObjectsWithTag(tag);
		if (targets.Length == 0) {
			Console.WriteLine("nothing tagged " + tag);
			return;
		}
		AS_Bullet bullet = new GameObject("Bullet").AddComponent<AS_Bullet>();
		bullet.Damage = 50;
		bullet.HitForce = 10;
		foreach (GameObject go in GameObject.scene) {
			Hit_Body part = go.GetComponent<Hit_Body>();
			if (part && part.RootObject == targets[0]) {
				part.OnHit(new RaycastHit { point = new Vector3(0, 1, 5) }, bullet);
				return;
			}
		}
	}

	public static void Load(int index) {
		GameObject.scene.Clear();
		Application.requestedLevel = -1;
		Application.loadedLevel = index;
		Application.loadedLevelName = "Scene" + index;
		started = false;
		if (index == 1) {
			levels select = new GameObject("levels").AddComponent<levels>();
			select.mySkin = Skin(8);
			select.bg = new Texture { name = "bg" };
			select.Lock = new Texture { name = "Lock" };
		} else if (index >= 2 && index <= 7) {
			Application.loadedLevelName = "Level" + (index - 1);
			GameObject player = new GameObject("Player");
			gameplaynew game = new GameObject("gameplaynew").AddComponent<gameplaynew>();
			game.deercount = 1;
			game.fps = player.AddComponent<FPSInputController>();
			game.fps2 = player.AddComponent<FPSController>();
			game.myskin = Skin(5);
			new GameObject("pause").AddComponent<pause>().myskin = Skin(4);
			Body("Enemy");
			Body("girl");
		} else if (index == 8) {
			LevelClear clear = new GameObject("LevelClear").AddComponent<LevelClear>();
			clear.Enemy = Body("Enemy");
			clear.girl = Body("girl");
		}
		Console.WriteLine("loaded scene " + index + " (" + Application.loadedLevelName + ")" + (GameObject.scene.Count == 0 ? ", empty" : ""));
	}

	static GUISkin Skin(int styles) {
		GUISkin skin = new GUISkin { customStyles = new GUIStyle[styles] };
		for (int i = 0; i < styles; i++)
			skin.customStyles[i] = new GUIStyle();
		return skin;
	}

	// A tagged object with a Status, and a body part whose Hit_Body has it as root.
	static GameObject Body(string tag) {
		GameObject root = new GameObject(tag, tag);
		root.AddComponent<Status>();
		Hit_Body part = new GameObject(tag + " body").AddComponent<Hit_Body>();
		part.RootObject = root;
		part.Sound = new AudioClip { name = "hit" };
		return root;
	}
}
