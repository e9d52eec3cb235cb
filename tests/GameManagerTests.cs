/*
 * Checks GameManager's behaviour by building the scene "main" with MainScene.Load and driving it
 * with the same typed commands the example takes through MainScene.Do. Each test then reads the
 * car, the bay, the UI components, PlayerPrefs, Time.timeScale and AudioListener.volume. Load runs
 * the scene's first frame itself, so any saved value a test wants the level start to see (control,
 * sensitivitySteering, soundslider) must be set before Play. The helpers read the three
 * control-mode images in acc, steer, buttons order.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

// The stand-in's state (PlayerPrefs, time scale, the scene) is static.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test builds the scene "main" and plays it with the example's commands, as the start does.
/// </summary>
public class GameManagerTests {

	/// <summary>
	/// xUnit makes a new instance for each test, so this runs before every one; without it a test
	/// that paused or muted would leave timeScale or volume at 0 for the next.
	/// </summary>
	public GameManagerTests () {
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		AudioListener.volume = 1;
	}

	/// <summary>
	/// NewScene inside Load replaces the scene's object list, so calling Play twice in one test
	/// starts a fresh level rather than adding to the old one.
	/// </summary>
	static GameManager Play (int level) {
		PlayerPrefs.SetInt ("level", level);
		return MainScene.Load ();
	}

	/// <summary>
	/// Looked up on each read because every Load spawns a new car; a reference kept across a reload
	/// would point at the old scene's car.
	/// </summary>
	static RCCCarControllerV2 Car {
		get { return Object.FindObjectOfType<RCCCarControllerV2> (); }
	}

	/// <summary>
	/// Index 0, 1, 2 here lines up with the SteeringInput values Accelerometer, SteeringWheel and
	/// Buttons, which the control-mode test relies on.
	/// </summary>
	static bool[] Interactable (GameManager manager) {
		return new [] { manager.accbttn, manager.steerbttn, manager.btbttn }.Select (image => image.GetComponent<Button> ().interactable).ToArray ();
	}

	static bool[] Indicators (GameManager manager) {
		return manager.controlBt.Select (image => image.enabled).ToArray ();
	}

	[Fact]
	public void LevelSetupSpawnsTheCarAndPlacesTheBay () {
		GameManager manager = Play (3);
		Assert.Equal ("level3car(Clone)", Car.gameObject.name);
		Assert.Equal (new Vector3 (28.8f, 1.34f, 40.75999f), Car.transform.position);
		Assert.Equal (270, Car.transform.rotation.eulerAngles.y);
		Assert.Equal (new Vector3 (7.65f, 1.35f, 55.78f), manager.parkarea.transform.position);
		Assert.Equal (180, manager.parkarea.transform.rotation.eulerAngles.y);
		Assert.Equal (270, manager.transform.rotation.eulerAngles.y);
	}

	[Fact]
	public void EveryLevelSetsUpWithTheManagerTurnedToTheCarAndBusBaysRescaled () {
		for (int level = 1; level <= 100; level++) {
			GameManager manager = Play (level);
			Assert.True (Car.transform.rotation.eulerAngles.y == manager.transform.rotation.eulerAngles.y, "yaw on level " + level);
			Vector3 scale = level >= 71 ? new Vector3 (0.45f, 1, 1.12f) : new Vector3 (1, 1, 1);
			Assert.True (manager.parkarea.transform.localScale.Equals (scale), "bay scale on level " + level);
		}
	}

	[Fact]
	public void ReverseHintShowsForFiveSecondsWithTheBusText () {
		GameManager manager = Play (72);
		Assert.True (manager.reversetxt.enabled && manager.reversebgtxt.enabled);
		Assert.Equal ("park bus in reverse", manager.reversetxt.text);
		// Each wait rounds S / FrameTime: 4.9 s gives 294 frames and 0.1 s gives 6 more, so the
		// hint is checked just before and at five seconds of scaled time.
		MainScene.Do ("wait 4.9");
		Assert.True (manager.reversetxt.enabled && manager.reversebgtxt.enabled);
		MainScene.Do ("wait 0.1");
		Assert.False (manager.reversetxt.enabled || manager.reversebgtxt.enabled);
	}

	[Fact]
	public void ReverseHintStaysWhilePausedAndHidesFiveSecondsAfterPlay () {
		GameManager manager = Play (3);
		// With timeScale at 0 the host's clock does not move, so ten seconds of frames never bring
		// a waiting coroutine due.
		MainScene.Do ("pause");
		MainScene.Do ("wait 10");
		Assert.True (manager.reversetxt.enabled);
		MainScene.Do ("play");
		MainScene.Do ("wait 5");
		Assert.False (manager.reversetxt.enabled);
	}

	[Fact]
	public void LevelStartShowsTheArrowTheSavedControlModeAndSensitivity () {
		PlayerPrefs.SetInt ("control", 2);
		PlayerPrefs.SetFloat ("sensitivitySteering", 25);
		GameManager manager = Play (1);
		Assert.True (manager.arrow1.enabled);
		Assert.False (manager.arrow3.enabled);
		Assert.Equal (new [] { true, true, false }, Interactable (manager));
		Assert.Equal (new [] { false, false, true }, Indicators (manager));
		Assert.Equal (25, manager.sensitivitySlider.value);
		Assert.Equal (25, Car.steerAngle);
	}

	[Fact]
	public void TutorialArrowsHideOnTheirOwnPedalOnly () {
		GameManager manager = Play (1);
		// Do releases both pedals after its single frame, so each pedal command is one frame of
		// touch.
		MainScene.Do ("brake");
		Assert.True (manager.arrow1.enabled);
		MainScene.Do ("gas");
		Assert.False (manager.arrow1.enabled);

		manager = Play (2);
		Assert.True (manager.arrow3.enabled);
		MainScene.Do ("gas");
		Assert.True (manager.arrow3.enabled);
		MainScene.Do ("brake");
		Assert.False (manager.arrow3.enabled);
	}

	[Fact]
	public void EscapeClosesThePauseMenuElseLeavesForLevelSelection () {
		PlayerPrefs.SetFloat ("soundslider", 0.4f);
		GameManager manager = Play (5);
		MainScene.Do ("pause");
		MainScene.Do ("escape");
		Assert.False (manager.pauseCanvas.enabled);
		Assert.Equal ((1f, 0.4f), (Time.timeScale, AudioListener.volume));
		Assert.Same (manager, MainScene.manager);
		// GameManager asks for ChooseLevel; after the frame Do finds no GameManager, and since the
		// level is not "main" it sets manager to null.
		MainScene.Do ("escape");
		Assert.Equal ("ChooseLevel", Application.loadedLevelName);
		Assert.Null (MainScene.manager);
	}

	[Fact]
	public void PauseFreezesAndMutesAndPlayRestoresTheSavedVolume () {
		PlayerPrefs.SetFloat ("soundslider", 0.4f);
		GameManager manager = Play (5);
		MainScene.Do ("pause");
		Assert.True (manager.pauseCanvas.enabled);
		Assert.Equal ((0f, 0f), (Time.timeScale, AudioListener.volume));
		MainScene.Do ("play");
		Assert.False (manager.pauseCanvas.enabled);
		Assert.Equal ((1f, 0.4f), (Time.timeScale, AudioListener.volume));
	}

	[Fact]
	public void ControlModeButtonsSetTheCarTheIndicatorAndTheModeTheNextLevelShows () {
		GameManager manager = Play (5);
		foreach ((string command, int mode) in new [] { ("acc", 0), ("buttons", 2), ("steer", 1) }) {
			MainScene.Do (command);
			// Mode 2 gives {false, false, true}: the chosen button is the one locked and the one
			// whose indicator shows.
			bool[] only = Enumerable.Range (0, 3).Select (i => i == mode).ToArray ();
			Assert.Equal ((RCCCarControllerV2.SteeringInput)mode, Car.steeringInput);
			Assert.Equal (only.Select (shown => !shown), Interactable (manager));
			Assert.Equal (only, Indicators (manager));
			Assert.Equal (mode, PlayerPrefs.GetInt ("control"));
		}

		// The loop ended on steer, mode 1, which is the saved control the next level starts with.
		manager = Play (6);
		Assert.Equal (new [] { true, false, true }, Interactable (manager));
		Assert.Equal (new [] { false, true, false }, Indicators (manager));
	}

	[Fact]
	public void SensitivityIsSavedAndAppliedToTheCar () {
		Play (5);
		MainScene.Do ("sensitivity 30");
		Assert.Equal (30, PlayerPrefs.GetFloat ("sensitivitySteering"));
		Assert.Equal (30, Car.steerAngle);
	}

	[Fact]
	public void RestartFromThePauseMenuUnfreezesAndReloadsMainOnTheLastLevel () {
		PlayerPrefs.SetFloat ("soundslider", 0.4f);
		GameManager manager = Play (100);
		MainScene.Do ("pause");
		// The reload happens at the frame's end; Do then finds no GameManager in "main" and calls
		// Load, hence a different manager.
		MainScene.Do ("restart");
		Assert.NotSame (manager, MainScene.manager);
		Assert.Equal ("main", Application.loadedLevelName);
		Assert.Equal ((1f, 0.4f), (Time.timeScale, AudioListener.volume));
		Assert.False (MainScene.manager.pauseCanvas.enabled);
	}

	[Fact]
	public void HomeUnfreezesAndLoadsTheSplashScene () {
		PlayerPrefs.SetFloat ("soundslider", 0.4f);
		Play (5);
		MainScene.Do ("pause");
		MainScene.Do ("home");
		Assert.Equal ("Splash", Application.loadedLevelName);
		Assert.Equal ((1f, 0.4f), (Time.timeScale, AudioListener.volume));
	}
}
