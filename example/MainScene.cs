// The engine host's part for the scene "main", which is not written: builds the scene in code with
// the real GameManager, runs its frames, and turns typed commands into the player's touches and keys.
// Start: dotnet run --project example -- LEVEL [VOLUME]
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class MainScene {
	public const float FrameTime = 1f / 60;

	/// <summary>
	/// The GameManager of the scene "main"; null once another scene is loaded.
	/// </summary>
	public static GameManager manager;

	public static void Main (string[] args) {
		int level = 0;
		float volume = 0;
		if (args.Length < 1 || args.Length > 2 || !int.TryParse (args [0], out level) || level < 1 || level > 100
			|| args.Length == 2 && !float.TryParse (args [1], NumberStyles.Float, CultureInfo.InvariantCulture, out volume)) {
			Console.Error.WriteLine ("usage: dotnet run --project example -- LEVEL [VOLUME]   (LEVEL 1-100, VOLUME 0-1)");
			Environment.Exit (2);
		}
		// What the level-selection and settings scenes would have saved.
		PlayerPrefs.SetInt ("level", level);
		if (args.Length == 2) {
			PlayerPrefs.SetFloat ("soundslider", volume);
		}
		Load ();
		Console.WriteLine (Describe ());
		string line;
		while ((line = Console.ReadLine ()) != null) {
			if (!Do (line)) {
				Console.WriteLine ("unknown command: " + line);
			} else if (manager == null) {
				Console.WriteLine ("loaded scene " + Application.loadedLevelName + ", which is not part of this project");
				return;
			} else {
				Console.WriteLine (Describe ());
			}
		}
	}

	/// <summary>
	/// Builds the scene "main" as the editor wires it, then runs its first frame.
	/// </summary>
	public static GameManager Load () {
		EngineHost.NewScene ("main");
		manager = new GameObject ("GameManager").AddComponent<GameManager> ();
		manager.mainCanvas = Add<Canvas> ("mainCanvas", true);
		manager.pauseCanvas = Add<Canvas> ("pauseCanvas", false);
		manager.controlBt = new [] { Add<RawImage> ("controlBt0", true), Add<RawImage> ("controlBt1", true), Add<RawImage> ("controlBt2", true) };
		manager.sensitivitySlider = Add<Slider> ("sensitivitySlider", true);
		manager.parkarea = new GameObject ("parkarea");
		manager.accbttn = Add<RawImage> ("accbttn", true);
		manager.steerbttn = Add<RawImage> ("steerbttn", true);
		manager.btbttn = Add<RawImage> ("btbttn", true);
		foreach (RawImage image in new [] { manager.accbttn, manager.steerbttn, manager.btbttn }) {
			image.gameObject.AddComponent<Button> ();
		}
		manager.reversetxt = Add<Text> ("reversetxt", false);
		manager.reversetxt.text = "park car in reverse";
		manager.reversebgtxt = Add<RawImage> ("reversebgtxt", false);
		manager.arrow1 = Add<RawImage> ("arrow1", false);
		manager.arrow3 = Add<RawImage> ("arrow3", false);
		EngineHost.Frame (FrameTime);
		return manager;
	}

	static T Add<T> (string name, bool shown) where T : Behaviour {
		T component = new GameObject (name).AddComponent<T> ();
		component.enabled = shown;
		return component;
	}

	/// <summary>
	/// Does what one typed command says, then runs the frames it takes (one, or S seconds of them
	/// for "wait S"). When that loads "main" again, the scene is built anew. False for an unknown
	/// command, which does nothing.
	/// </summary>
	public static bool Do (string command) {
		string[] words = command.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		float number = 0;
		bool hasNumber = words.Length == 2 && float.TryParse (words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		RCCCarControllerV2 car = Object.FindObjectOfType<RCCCarControllerV2> ();
		int frames = 1;
		switch (words.Length == 1 || hasNumber ? words [0] : "") {
		case "pause": manager.pauseBt (); break;
		case "play": manager.playBt (); break;
		case "restart": manager.restartBt (); break;
		case "home": manager.homeBt (); break;
		case "acc": manager.accbt (); break;
		case "steer": manager.steerbt (); break;
		case "buttons": manager.buttonbt (); break;
		case "escape": EngineHost.PressKey (KeyCode.Escape); break;
		case "gas": car.gasPedalUI.pressing = true; break;
		case "brake": car.brakePedalUI.pressing = true; break;
		case "sensitivity" when hasNumber:
			manager.sensitivitySlider.value = number;
			manager.ValueChangeCheck ();
			break;
		case "wait" when hasNumber: frames = (int)Math.Round (number / FrameTime); break;
		default: return false;
		}
		for (int i = 0; i < frames; i++) {
			EngineHost.Frame (FrameTime);
		}
		car.gasPedalUI.pressing = car.brakePedalUI.pressing = false;
		if (Object.FindObjectOfType<GameManager> () == null) {
			manager = Application.loadedLevelName == "main" ? Load () : null;
		}
		return true;
	}

	/// <summary>
	/// One line of what the player sees.
	/// </summary>
	public static string Describe () {
		RCCCarControllerV2 car = Object.FindObjectOfType<RCCCarControllerV2> ();
		Transform bay = manager.parkarea.transform;
		RawImage locked = new [] { manager.accbttn, manager.steerbttn, manager.btbttn }.FirstOrDefault (image => !image.GetComponent<Button> ().interactable);
		return string.Format (CultureInfo.InvariantCulture,
			"scene {0} | car {1} at {2} yaw {3} steerAngle {4} input {5} | bay at {6} yaw {7} scale {8} | manager yaw {9}"
			+ " | hint {10} \"{11}\" | arrow1 {12} arrow3 {13} | locked {14} indicator {15} | slider {16} | pause menu {17} | timeScale {18} volume {19}",
			Application.loadedLevelName, car.gameObject.name, car.transform.position, car.transform.rotation.eulerAngles.y, car.steerAngle, car.steeringInput,
			bay.position, bay.rotation.eulerAngles.y, bay.localScale, manager.transform.rotation.eulerAngles.y,
			OnOff (manager.reversetxt.enabled && manager.reversebgtxt.enabled), manager.reversetxt.text, OnOff (manager.arrow1.enabled), OnOff (manager.arrow3.enabled),
			locked == null ? "none" : locked.gameObject.name, string.Join (",", manager.controlBt.Where (image => image.enabled).Select (image => image.gameObject.name)),
			manager.sensitivitySlider.value, OnOff (manager.pauseCanvas.enabled), Time.timeScale, AudioListener.volume);
	}

	static string OnOff (bool shown) {
		return shown ? "on" : "off";
	}
}
