/*
 * Sets up one parking level when its scene loads, then handles the pause menu and control settings
 * while it plays. In Awake it reads the saved "level" number from PlayerPrefs. levelMange hands it
 * to one of the levelN methods, which spawns a vehicle prefab at a fixed pose, places parkarea and
 * turns this object. level then instantiates a matching "CarLevel" prefab. Start copies the saved
 * control mode and steering sensitivity into the buttons, highlights and RCCCarControllerV2, and
 * Update watches Escape and the tutorial pedals. The methods share the PlayerPrefs keys "level",
 * "control", "sensitivitySteering" and "soundslider", together with the global Time.timeScale and
 * AudioListener.volume that pause and resume change.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
/// <summary>
/// Its Awake spawns the level's content, so each active instance in a scene adds its own vehicle
/// and level prefab; two instances would spawn everything twice.
/// </summary>
public class GameManager : MonoBehaviour {
	public Canvas mainCanvas;
	public Canvas pauseCanvas;
	/// <summary>
	/// Highlight images for the control modes, indexed by the saved "control" value: 0 goes with
	/// accbttn, 1 with steerbttn and 2 with btbttn. Start and the three mode buttons disable every
	/// entry and then enable one, so at most one shows. The array needs at least three entries,
	/// because accbt, steerbt and buttonbt index 0, 1 and 2 directly.
	/// </summary>
	public RawImage[] controlBt;
		
	/// <summary>
	/// Its value is saved under "sensitivitySteering" and copied unchanged into the controller's
	/// steerAngle. Whatever range the slider allows is therefore the range of steering angles the
	/// player can choose.
	/// </summary>
	public Slider sensitivitySlider;

	/// <summary>
	/// Target zone for the level. Each levelN method moves and turns it through its transform in
	/// world space, and levels 71 to 100 also rescale it.
	/// </summary>
	public GameObject parkarea;

	/// <summary>
	/// Mode buttons. The one for the active mode is made non-interactable so that only the other
	/// two can be pressed.
	/// </summary>
	public RawImage accbttn;
	public RawImage steerbttn;
	public RawImage btbttn;



	/// <summary>
	/// Hint text and background that waitfordisplay shows for five seconds. Levels from 72 on
	/// overwrite the text when they start the hint; earlier levels show whatever text the component
	/// has in the scene.
	/// </summary>
	public Text reversetxt;
	public RawImage reversebgtxt;



	/// <summary>
	/// Tutorial arrows: arrow1 belongs to level 1 and arrow3 to level 2. Start enables them and
	/// Update hides them, and nothing in this class turns them back on afterwards.
	/// </summary>
	public RawImage arrow1;
	public RawImage arrow3;

	/// <summary>
	/// Awake runs before Start, so the vehicle and level prefab created here are already in the
	/// scene when Start and Update search it with FindObjectOfType.
	/// </summary>
	void Awake(){

		// The vehicle and park area are placed first, then the level prefab is loaded. Both calls
		// read the same "level" key, so a number with no levelN case still leads to an attempt to
		// load its CarLevel prefab.
		levelMange ();
		level ();



	}

	/// <summary>
	/// Restores the player's saved settings. For the control mode it only sets the button states
	/// and highlight; unlike the mode buttons, it does not call acceletorBT, SteerwheelBT or
	/// buttonBT on the controller.
	/// </summary>
	void Start () {

		// Level 1 shows arrow1 and level 2 shows arrow3, and each stays visible until Update sees
		// the matching pedal used. Any other level leaves both arrows as they are set in the
		// scene.
		if(PlayerPrefs.GetInt("level")==1){
			arrow1.enabled=true;
		}
		else if(PlayerPrefs.GetInt("level")==2){
			arrow3.enabled=true;
		}

		// A "control" key that was never saved reads as 0, so a first run starts in mode 0 with
		// accbttn disabled. A saved value outside 0 to 2 matches no branch and leaves all three
		// buttons as they are set in the scene.
		if (PlayerPrefs.GetInt ("control") == 0) {


			accbttn.GetComponent<Button>().interactable=false;
			steerbttn.GetComponent<Button>().interactable=true;
			btbttn.GetComponent<Button>().interactable=true;


		}
		else if(PlayerPrefs.GetInt ("control") == 1){


			accbttn.GetComponent<Button>().interactable=true;
			steerbttn.GetComponent<Button>().interactable=false;
			btbttn.GetComponent<Button>().interactable=true;


		}
		else if(PlayerPrefs.GetInt ("control") == 2){


			accbttn.GetComponent<Button>().interactable=true;
			steerbttn.GetComponent<Button>().interactable=true;
			btbttn.GetComponent<Button>().interactable=false;


		}

		// A key that was never saved reads as 0.0f. The slider clamps what it receives to its own
		// range, but steerAngle gets the raw value. With no saved value and a slider minimum of
		// 10, for example, the slider shows 10 while steerAngle is 0.
		sensitivitySlider.value = PlayerPrefs.GetFloat ("sensitivitySteering");
		// Needs an active RCCCarControllerV2 in the scene. FindObjectOfType returns null when none
		// exists, and setting steerAngle on null then throws.
		FindObjectOfType<RCCCarControllerV2> ().steerAngle = PlayerPrefs.GetFloat ("sensitivitySteering");

		// Clears every highlight before the saved one is enabled, so no earlier highlight stays
		// lit next to it.
		for (int i = 0; i < controlBt.Length; i++) {
			controlBt [i].enabled = false;
		} 

		// Indexes with the raw saved value, so controlBt must have an entry at that index. The
		// mode buttons only ever save 0, 1 or 2.
		controlBt [PlayerPrefs.GetInt("control")].enabled = true;


		  // Asks Unity to release loaded assets that nothing references any more. The call returns
		  // an AsyncOperation, which is not waited on here.
		  Resources.UnloadUnusedAssets();
	
	}

	/// <summary>
	/// Hands the saved level number to the matching levelN method. Each of those loads one vehicle
	/// prefab from Resources, spawns it at a fixed position and yaw, places parkarea and turns this
	/// object. Any number outside 1 to 100, including 0 for a key that was never saved, matches no
	/// case: no vehicle is spawned and parkarea keeps its position in the scene.
	/// </summary>
	public void levelMange(){

		// Read once here. The switch gives each value from 1 to 100 its own case, with no default.
		int level = PlayerPrefs.GetInt ("level");
		switch (level) {

		case 1:

			level1 ();
			break;

		case 2:

			level2 ();
			break;

		case 3:

			level3 ();
			break;

		case 4:

			level4 ();
			break;

		case 5:

			level5 ();
			break;

		case 6:

			level6 ();
			break;
		case 7:

			level7 ();
			break;

		case 8:

			level8 ();
			break;

		case 9:

			level9 ();
			break;

		case 10:

			level10 ();
			break;

		case 11:

			level11 ();
			break;

		case 12:

			level12 ();
			break;
		case 13:

			level13 ();
			break;

		case 14:

			level14 ();
			break;

		case 15:

			level15 ();
			break;

		case 16:

			level16 ();
			break;

		case 17:

			level17 ();
			break;

		case 18:

			level18 ();
			break;
		case 19:

			level19 ();
			break;

		case 20:

			level20 ();
			break;

		case 21:

			level21 ();
			break;

		case 22:

			level22 ();
			break;

		case 23:

			level23 ();
			break;

		case 24:

			level24 ();
			break;
		case 25:

			level25 ();
			break;

		case 26:

			level26 ();
			break;

		case 27:

			level27 ();
			break;

		case 28:

			level28 ();
			break;

		case 29:

			level29 ();
			break;

		case 30:

			level30 ();
			break;

		case 31:

			level31 ();
			break;

		case 32:

			level32 ();
			break;

		case 33:

			level33 ();
			break;

		case 34:

			level34 ();
			break;

		case 35:

			level35 ();
			break;

		case 36:

			level36 ();
			break;
		case 37:

			level37 ();
			break;

		case 38:

			level38 ();
			break;

		case 39:

			level39 ();
			break;

		case 40:

			level40 ();
			break;

		case 41:

			level41 ();
			break;

		case 42:

			level42 ();
			break;

		case 43:

			level43 ();
			break;

		case 44:

			level44 ();
			break;
		case 45:

			level45 ();
			break;

		case 46:

			level46 ();
			break;

		case 47:

			level47 ();
			break;

		case 48:

			level48 ();
			break;

		case 49:

			level49 ();
			break;

		case 50:

			level50 ();
			break;

		case 51:

			level51 ();
			break;

		case 52:

			level52 ();
			break;

		case 53:

			level53 ();
			break;

		case 54:

			level54 ();
			break;

		case 55:

			level55 ();
			break;

		case 56:

			level56 ();
			break;
		case 57:

			level57 ();
			break;

		case 58:

			level58 ();
			break;

		case 59:

			level59 ();
			break;

		case 60:

			level60 ();
			break;

		case 61:

			level61 ();
			break;

		case 62:

			level62 ();
			break;

		case 63:

			level63 ();
			break;

		case 64:

			level64 ();
			break;

		case 65:

			level65 ();
			break;

		case 66:

			level66 ();
			break;

		case 67:

			level67 ();
			break;
		case 68:

			level68 ();
			break;

		case 69:

			level69 ();
			break;

		case 70:

			level70 ();
			break;

		case 71:

			level71 ();
			break;

		case 72:

			level72 ();
			break;

		case 73:

			level73 ();
			break;

		case 74:

			level74 ();
			break;
		case 75:

			level75 ();
			break;

		case 76:

			level76 ();
			break;

		case 77:

			level77 ();
			break;

		case 78:

			level78 ();
			break;

		case 79:

			level79 ();
			break;

		case 80:

			level80 ();
			break;

		case 81:

			level81 ();
			break;

		case 82:

			level82 ();
			break;

		case 83:

			level83 ();
			break;

		case 84:

			level84 ();
			break;

		case 85:

			level85 ();
			break;

		case 86:

			level86 ();
			break;
		case 87:

			level87 ();
			break;

		case 88:

			level88 ();
			break;

		case 89:

			level89 ();
			break;

		case 90:

			level90 ();
			break;

		case 91:

			level91 ();
			break;

		case 92:

			level92 ();
			break;

		case 93:

			level93 ();
			break;

		case 94:

			level94 ();
			break;

		case 95:

			level95 ();
			break;

		case 96:

			level96 ();
			break;

		case 97:

			level97 ();
			break;

		case 98:

			level98 ();
			break;

		case 99:

			level99 ();
			break;

		case 100:

			// Last case handled. restartBt's range check from 1 to 100 covers the same set of
			// levels as this switch.
			level100 ();
			break;


		}
	}

	/// <summary>
	/// Runs every frame. It checks for Escape and, on levels 1 and 2 only, for the first pedal use
	/// that hides the tutorial arrow.
	/// </summary>
	void Update(){
		
		// Escape closes the pause menu and resumes time and sound if the menu is open. Otherwise it
		// leaves straight to level selection.
		if (Input.GetKeyDown (KeyCode.Escape)) {

			if (pauseCanvas.enabled) {
				pauseCanvas.enabled = false;
				Time.timeScale=1;
				AudioListener.volume=PlayerPrefs.GetFloat("soundslider");
			} else {

				// Time scale and volume are left unchanged here. In this class timeScale drops to
				// 0 only when pauseBt also opens the pause canvas, so with the canvas closed it is
				// already 1.
				Application.LoadLevel ("ChooseLevel");

			}
		}


		// FindObjectOfType searches the whole scene, but only while level 1 or 2 is loaded. The
		// arrow disappears on the first frame the pedal reports use, for example when
		// gasPedalUI.input becomes 0.2.
		if (PlayerPrefs.GetInt ("level") == 1) {

			// Any positive gas input counts. An input of exactly 0 keeps the arrow on screen.
			if (FindObjectOfType<RCCCarControllerV2> ().gasPedalUI.input > 0) {
				arrow1.enabled = false;
			}
		}

		else if(PlayerPrefs.GetInt ("level") == 2){

			// Uses the brake pedal's pressing flag instead of an input amount, so it reacts to a
			// press of any strength.
			if (FindObjectOfType<RCCCarControllerV2> ().brakePedalUI.pressing) {
				arrow3.enabled = false;
			}
		}
	}


	/// <summary>
	/// The time scale and volume are reset first because a restart may come from the paused menu.
	/// The scene "main" is reloaded for levels 1–100.
	/// </summary>
	public void restartBt(){
		Time.timeScale=1;
		AudioListener.volume=PlayerPrefs.GetFloat("soundslider");
		// Outside 1 to 100, for example with a saved level of 0 or 101, time and volume are still
		// restored but no scene is loaded, so the level keeps running.
		if (PlayerPrefs.GetInt ("level") > 0 && PlayerPrefs.GetInt ("level") < 101) {
			Application.LoadLevel ("main");
		}
	
	}

	/// <summary>
	/// Shows the hint and its background, waits, then hides both. WaitForSeconds counts scaled
	/// time, so the wait stops while pauseBt holds timeScale at 0. A hint paused after 2 seconds
	/// therefore stays up for 3 more seconds once play resumes.
	/// </summary>
	IEnumerator waitfordisplay(){


		// This part runs as soon as StartCoroutine is called, so the hint appears in the same
		// frame in which the level method starts it.
		reversetxt.enabled = true;
		reversebgtxt.enabled = true;

		yield return new WaitForSeconds (5);
		reversetxt.enabled = false;
		reversebgtxt.enabled = false;



	}

	/// <summary>
	/// A timeScale of 0 freezes physics and scaled timers. Global volume is muted until playBt,
	/// Escape, restartBt or homeBt restores it.
	/// </summary>
	public void pauseBt(){

		  pauseCanvas.enabled = true;
		  Time.timeScale = 0;
		  AudioListener.volume=0;
	}

	/// <summary>
	/// Resumes from the pause menu. Volume comes from the saved "soundslider" value, not from what
	/// it was before pausing; if that key was never saved it reads as 0 and the game stays silent.
	/// </summary>
	public void playBt(){
		pauseCanvas.enabled = false;
		Time.timeScale = 1;
		AudioListener.volume=PlayerPrefs.GetFloat("soundslider");
	}

	/// <summary>
	/// Switches to control mode 0. It disables accbttn so it can't be pressed again, tells the
	/// controller through acceletorBT, moves the highlight to controlBt[0] and saves 0 so that
	/// Start restores this mode after the next scene load.
	/// </summary>
	public void accbt(){

		accbttn.GetComponent<Button>().interactable=false;
		steerbttn.GetComponent<Button>().interactable=true;
		btbttn.GetComponent<Button>().interactable=true;

		FindObjectOfType<RCCCarControllerV2> ().acceletorBT ();


		for (int i = 0; i < controlBt.Length; i++) {
			controlBt [i].enabled = false;
		} 

		controlBt [0].enabled = true;
		// The mode is saved only after the controller call. If FindObjectOfType finds no
		// controller and that call throws, the buttons have already changed but the saved mode has
		// not.
		PlayerPrefs.SetInt ("control", 0);

	

	}


	/// <summary>
	/// Control mode 1. Same steps as accbt, using steerbttn, SteerwheelBT, controlBt[1] and the
	/// saved value 1.
	/// </summary>
	public void steerbt(){

		accbttn.GetComponent<Button>().interactable=true;
		steerbttn.GetComponent<Button>().interactable=false;
		btbttn.GetComponent<Button>().interactable=true;

		FindObjectOfType<RCCCarControllerV2> ().SteerwheelBT ();

		for (int i = 0; i < controlBt.Length; i++) {
			controlBt [i].enabled = false;
		} 

		controlBt [1].enabled = true;


		PlayerPrefs.SetInt ("control", 1);
	}

	/// <summary>
	/// Control mode 2. Same steps as accbt, using btbttn, buttonBT, controlBt[2] and the saved
	/// value 2.
	/// </summary>
	public void buttonbt(){

		accbttn.GetComponent<Button>().interactable=true;
		steerbttn.GetComponent<Button>().interactable=true;
		btbttn.GetComponent<Button>().interactable=false;

		FindObjectOfType<RCCCarControllerV2> ().buttonBT ();

		for (int i = 0; i < controlBt.Length; i++) {
			controlBt [i].enabled = false;
		} 

		controlBt [2].enabled = true;
		PlayerPrefs.SetInt ("control", 2);


	}

	/// <summary>
	/// Saves the slider value and applies it to steerAngle at once, so the change takes effect
	/// during the level and Start brings it back after any reload. Moving the slider to 25, for
	/// example, stores 25 and sets steerAngle to 25.
	/// </summary>
	public void ValueChangeCheck(){

		PlayerPrefs.SetFloat ("sensitivitySteering", sensitivitySlider.value);
		FindObjectOfType<RCCCarControllerV2> ().steerAngle = sensitivitySlider.value;



	}
	/// <summary>
	/// Time is unfrozen and volume restored before loading, because both persist across scene
	/// loads.
	/// </summary>
	public void homeBt(){
		Time.timeScale = 1;
		AudioListener.volume=PlayerPrefs.GetFloat("soundslider");
		Application.LoadLevel ("Splash");
	}

	/// <summary>
	/// Loads the prefab named "CarLevel" plus the level number from a Resources folder and
	/// instantiates it with the prefab's own position and rotation; level 7, for example, loads
	/// "CarLevel7". If no such prefab exists, Resources.Load returns null and Instantiate throws.
	/// </summary>
	public void level(){

		string path="CarLevel"+PlayerPrefs.GetInt("level");
		Instantiate (Resources.Load (path));
	
	}

	/// <summary>
	/// Levels 1 to 3 all spawn playercar/level3car. The path is relative to a Resources folder and
	/// has no file extension.
	/// </summary>
	public void level1()
	{

		Instantiate (Resources.Load ("playercar/level3car"), new Vector3 (14.0f, 1.34f, 50.36f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(18.53f,1.35f,31.55f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		// This object gets the same yaw as the vehicle's spawn yaw, 180 degrees here, as the other
		// level methods do.
		transform.rotation=Quaternion.Euler(0,180,0);

	}

	public void level2()
	{

		Instantiate (Resources.Load ("playercar/level3car"), new Vector3 (11.8f, 1.34f, 32.2f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(27.76f,1.35f,46.27f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,180,0);
	}

	/// <summary>
	/// The first level that starts the reverse hint. Up to level 71 the hint shows whatever text
	/// the component has in the scene.
	/// </summary>
	public void level3()
	{
		// The coroutine is started by name, so this string must match the method name
		// waitfordisplay exactly.
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level3car"), new Vector3 (28.8f, 1.34f, 40.75999f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(7.65f,1.35f,55.78f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,270,0);
	}
	/// <summary>
	/// Spawns higher than levels 1 to 3 (y 3.1 against 1.34). Levels 5 and 6 use 2.34 and level 7
	/// uses 3.14.
	/// </summary>
	public void level4()
	{
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (28.99f, 3.1f, 38.5f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(5.11f,1.35f,53.21f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level5()
	{
		Instantiate (Resources.Load ("playercar/level22car"), new Vector3 (4.64f, 2.34f, 60.28f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(16.92f,1.35f,41.25f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	public void level6()
	{
		Instantiate (Resources.Load ("playercar/level23car"), new Vector3 (4.1f, 2.34f, 56.5f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(23.64f,1.35f,42.02f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level7()
	{
		Instantiate (Resources.Load ("playercar/level25car"), new Vector3 (32.42f, 3.14f, 51.32f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(4.62f,1.35f,30.88f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level8()
	{
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (31.23f, 1.34f, 30.97692f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(13.74f,1.35f,38.83f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	/// <summary>
	/// The park area yaw of 202.7 is not a multiple of 90, so the target sits at an angle to the
	/// car's 90-degree start.
	/// </summary>
	public void level9()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level22car"), new Vector3 (29.76f, 1.34f, 29.19f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(22.51f,1.35f,47.25f);
		parkarea.transform.rotation=Quaternion.Euler(0,202.7f,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level10()
	{
		Instantiate (Resources.Load ("playercar/level23car"), new Vector3 (2.46f, 1.34f, 27.06f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(16.86f,1.35f,54.57f);
		parkarea.transform.rotation=Quaternion.Euler(0,250,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	/// <summary>
	/// The vehicle and this object share the non-axis yaw of 38.33 degrees, so they stay aligned
	/// just as in the axis-aligned levels.
	/// </summary>
	public void level11()
	{
		Instantiate (Resources.Load ("playercar/level25car"), new Vector3 (30.15f, 1.34f, 58.3f), Quaternion.Euler (0, 38.33f, 0));
		parkarea.transform.position=new Vector3(8.29f,1.35f,32.55f);
		parkarea.transform.rotation=Quaternion.Euler(0,224.61f,0);
		transform.rotation=Quaternion.Euler(0,38.33f,0);

	}
	public void level12()
	{
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (0.6f, 1.34f, 51.56f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(20.08f,1.35f,43.77f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level13()
	{
		Instantiate (Resources.Load ("playercar/level23car"), new Vector3 (0.33f, 1.34f, 51.81f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(24.66f,1.35f,30.61f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level14()
	{
		// From this level through level 80, vehicles spawn at y 1.333386 instead of 1.34.
		Instantiate (Resources.Load ("playercar/level22car"), new Vector3 (13.78f, 1.333386f, 28.67f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(28.89f,1.35f,35.48f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level15()
	{
		Instantiate (Resources.Load ("playercar/level25car"), new Vector3 (33.05f, 1.333386f, 28.97f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(15.42f,1.35f,47.01f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level16()
	{
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (8.84f, 1.333386f, 47.52f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(27.86f,1.35f,34.23f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	/// <summary>
	/// First level to use playercar/level14car.
	/// </summary>
	public void level17()
	{
		Instantiate (Resources.Load ("playercar/level14car"), new Vector3 (20.37f, 1.333386f, 53.97f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(16.9f,1.35f,43.78f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	/// <summary>
	/// Starts the hint and sets a target yaw of 239.5, at an angle to the car's 270-degree start.
	/// </summary>
	public void level18()
	{

		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level22car"), new Vector3 (8.06f, 1.333386f, 45.22f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(26.2f,1.35f,33.88f);
		parkarea.transform.rotation=Quaternion.Euler(0,239.5f,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	public void level19()
	{
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (21.2f, 1.333386f, 33.5f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(25.73f,1.35f,54.06f);
		parkarea.transform.rotation=Quaternion.Euler(0,145f,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level20()
	{
		Instantiate (Resources.Load ("playercar/level22car"), new Vector3 (13.09883f, 1.333386f, 58.78f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(32.69f,1.35f,33.14f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	public void level21()
	{
		Instantiate (Resources.Load ("playercar/level22car"), new Vector3 (1.02f, 1.333386f, 58.2f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(31.22f,1.35f,40.78f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level22()
	{
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (13.22f, 1.333386f, 44.36f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(26.21f,1.35f,39.29f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	/// <summary>
	/// First level to use playercar/level41car. This object follows the vehicle's 231-degree yaw.
	/// </summary>
	public void level23()
	{
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (7.35f, 1.333386f, 33.57f), Quaternion.Euler (0, 231, 0));
		parkarea.transform.position=new Vector3(26.39f,1.35f,58.23f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,231,0);

	}
	public void level24()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (16.93f, 1.333386f, 28.43f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(16.92f,1.35f,39.96f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	/// <summary>
	/// Uses playercar/level43car. The car spawns at yaw 190 and the target at 210, so they differ
	/// by 20 degrees.
	/// </summary>
	public void level25()
	{
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (15.25f, 1.333386f, 33.15f), Quaternion.Euler (0, 190, 0));
		parkarea.transform.position=new Vector3(23.33f,1.35f,53.29f);
		parkarea.transform.rotation=Quaternion.Euler(0,210,0);
		transform.rotation=Quaternion.Euler(0,190,0);

	}
	public void level26()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level22car"), new Vector3 (29.93f, 1.333386f, 58.56f), Quaternion.Euler (0, 199.31f, 0));
		parkarea.transform.position=new Vector3(16.9f,1.35f,33.03f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,199.31f,0);

	}
	public void level27()
	{
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (10.59f, 1.333386f, 48.1f), Quaternion.Euler (0, 309.4f, 0));
		parkarea.transform.position=new Vector3(31.05f,1.35f,37.77f);
		parkarea.transform.rotation=Quaternion.Euler(0,205.3f,0);
		transform.rotation=Quaternion.Euler(0,309.4f,0);

	}
	public void level28()
	{
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (25.72f, 1.333386f, 38.86f), Quaternion.Euler (0, 127.62f, 0));
		parkarea.transform.position=new Vector3(11.07f,1.35f,58.3f);
		parkarea.transform.rotation=Quaternion.Euler(0,250f,0);
		transform.rotation=Quaternion.Euler(0,127.62f,0);

	}
	public void level29()
	{
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (3.77f, 1.333386f, 59.4f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(16.98f,1.35f,43.82f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level30()
	{
		Instantiate (Resources.Load ("playercar/level22car"), new Vector3 (3.56f, 1.333386f, 60.51f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(13.96f,1.35f,57.73f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level31()
	{
		Instantiate (Resources.Load ("playercar/level23car"), new Vector3 (5.7f, 1.333386f, 58.75f), Quaternion.Euler (0, 134.94f, 0));
		parkarea.transform.position=new Vector3(24.29f,1.35f,33.67f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,134.94f,0);

	}
	public void level32()
	{
		Instantiate (Resources.Load ("playercar/level14car"), new Vector3 (17.78f, 1.333386f, 38.69f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(7.22f,1.35f,33.9f);
		parkarea.transform.rotation=Quaternion.Euler(0,223.65f,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level33()
	{
		Instantiate (Resources.Load ("playercar/level25car"), new Vector3 (13.18f, 1.333386f, 44.65f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(28.13f,1.35f,43.66f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level34()
	{
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (31.97f, 1.333386f, 54.91f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(4.07f,1.35f,51.36f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	/// <summary>
	/// Levels 35 to 39 each start the reverse hint.
	/// </summary>
	public void level35()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level22car"), new Vector3 (2.58706f, 1.333386f, 37.18491f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(14.14f,1.35f,45.42f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level36()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level14car"), new Vector3 (32.48442f, 1.333386f, 39.92547f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(7.36f,1.35f,38.31f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level37()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level25car"), new Vector3 (3.78f, 1.333386f, 36.87711f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(27.61f,1.35f,56.37f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level38()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level23car"), new Vector3 (7.46f, 1.333386f, 58.42f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(20.72f,1.35f,47.11f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level39()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level21car"), new Vector3 (17.03f, 1.333386f, 59.85f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(11.44f,1.35f,39.36f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	/// <summary>
	/// The vehicle and this object share the yaw 229.3601, while the target is at 90.
	/// </summary>
	public void level40()
	{
		Instantiate (Resources.Load ("playercar/level14car"), new Vector3 (3.91f, 1.333386f, 32.53f), Quaternion.Euler (0, 229.3601f, 0));
		parkarea.transform.position=new Vector3(24.42f,1.35f,52.12f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,229.3601f,0);

	}
	public void level41()
	{
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (16.89f, 1.333386f, 44.28f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(15.3f,1.35f,59.72f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level42()
	{
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (28.8f, 1.333386f, 38.8f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(28.85f,1.35f,52.11f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	/// <summary>
	/// First level to use playercar/level42car.
	/// </summary>
	public void level43()
	{
		Instantiate (Resources.Load ("playercar/level42car"), new Vector3 (0.9318161f, 1.333386f, 46.72609f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(26.29f,1.35f,29.07f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level44()
	{
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (15.79251f, 1.333386f, 43.74f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(21.76f,1.35f,43.78f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level45()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level42car"), new Vector3 (17.12222f, 1.333386f, 44.10435f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(2.74f,1.35f,53.1f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	public void level46()
	{
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (8.19f, 1.333386f, 43.43f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(30.41f,1.35f,35.15f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	/// <summary>
	/// First level to use playercar/level44car. Its target yaw of 44.46 is used again in level48.
	/// </summary>
	public void level47()
	{
		Instantiate (Resources.Load ("playercar/level44car"), new Vector3 (1.29f, 1.333386f, 43.6f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(25.34f,1.35f,40.29f);
		parkarea.transform.rotation=Quaternion.Euler(0,44.46f,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level48()
	{
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (31.57f, 1.333386f, 45.08f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(11.59f,1.35f,34.08f);
		parkarea.transform.rotation=Quaternion.Euler(0,44.46f,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level49()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (22f, 1.333386f, 31.72f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(16.9f,1.35f,50.8f);
		parkarea.transform.rotation=Quaternion.Euler(0,135.37f,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level50()
	{
		Instantiate (Resources.Load ("playercar/level44car"), new Vector3 (17.05f, 1.333386f, 43.99f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(26.1f,1.35f,52.12f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level51()
	{
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (13.17f, 1.333386f, 47.0886f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(31.4f,1.35f,48.88f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level52()
	{
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (18.65f, 1.333386f, 40.55f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(13.22f,1.35f,41.52f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level53()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level44car"), new Vector3 (22.17f, 1.333386f, 36.71f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(23.82f,1.35f,49.32f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level54()
	{
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (27.79f, 1.333386f, 43.7f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(5.9f,1.35f,43.83f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level55()
	{
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (16.67f, 1.333386f, 44.54f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(26.14f,1.35f,43.79f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level56()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level42car"), new Vector3 (16.4f, 1.333386f, 51.76f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(13.75f,1.35f,30.98f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level57()
	{
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (10.05f, 1.333386f, 37.54f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(29.41f,1.35f,47.04f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	/// <summary>
	/// Its park area almost matches level60's, at z 34.84 against 34.83 with the same 135-degree
	/// yaw.
	/// </summary>
	public void level58()
	{
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (16.47f, 1.333386f, 48.85113f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(25.66f,1.35f,34.84f);
		parkarea.transform.rotation=Quaternion.Euler(0,135,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level59()
	{
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (11.39f, 1.333386f, 50.7f), Quaternion.Euler (0, 325.8f, 0));
		parkarea.transform.position=new Vector3(13.04f,1.35f,34.97f);
		parkarea.transform.rotation=Quaternion.Euler(0,204,0);
		transform.rotation=Quaternion.Euler(0,325.8f,0);

	}
	public void level60()
	{
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (16.92419f, 1.333386f, 56.42358f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(25.66f,1.35f,34.83f);
		parkarea.transform.rotation=Quaternion.Euler(0,135,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level61()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level44car"), new Vector3 (8.41f, 1.333386f, 38.75f), Quaternion.Euler (0, 139.98f, 0));
		parkarea.transform.position=new Vector3(21.77f,1.35f,43.79f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,139.98f,0);

	}
	public void level62()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (24.33f, 1.333386f, 52.25f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(8.95f,1.35f,40.57f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level63()
	{
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (2.26f, 1.333386f, 58.4408f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(31.99f,1.35f,29.94f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level64()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (16.60597f, 1.333386f, 43.63217f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(6.28f,1.35f,52.78f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	public void level65()
	{
		Instantiate (Resources.Load ("playercar/level44car"), new Vector3 (31.7f, 1.333386f, 57.55f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(2.13f,1.35f,30.01f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level66()
	{
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (16.38f, 1.333386f, 39.74f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(16.96f,1.35f,56.28f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level67()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (31.83f, 1.333386f, 43.51f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(3.37f,1.35f,28.45f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level68()
	{
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3 (0.98f, 1.333386f, 52.23f), Quaternion.Euler (0, 338.58f, 0));
		parkarea.transform.position=new Vector3(21.69f,1.35f,50.47f);
		parkarea.transform.rotation=Quaternion.Euler(0,158,0);
		transform.rotation=Quaternion.Euler(0,338.58f,0);

	}
	/// <summary>
	/// The target yaw of 181.31 is slightly off the car's 180.
	/// </summary>
	public void level69()
	{
		StartCoroutine ("waitfordisplay");

		Instantiate (Resources.Load ("playercar/level41car"), new Vector3 (33.43f, 1.333386f, 47.03f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(16.95f,1.35f,55.44f);
		parkarea.transform.rotation=Quaternion.Euler(0,181.31f,0);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level70()
	{
		StartCoroutine ("waitfordisplay");

		// 90+180 is worked out as 270 before Euler is called, so the vehicle and this object both
		// end at yaw 270, and the target's 0+180.31 becomes 180.31.
		Instantiate (Resources.Load ("playercar/level42car"), new Vector3 (29.95034f, 1.333386f, 58.74976f), Quaternion.Euler (0, 90+180, 0));
		parkarea.transform.position=new Vector3(6.05f,1.35f,57.55f);
		parkarea.transform.rotation=Quaternion.Euler(0,0+180.31f,0);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	/// <summary>
	/// Levels 71 to 100 use the level71car to level74car prefabs and resize parkarea. Nothing in
	/// this class resets that scale; it stays until the next scene load.
	/// </summary>
	public void level71()
	{


		Instantiate (Resources.Load ("playercar/level71car"), new Vector3 (17.26f, 1.333386f, 58.88f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(9.81f,1.35f,32.54f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		// Compared with a scale of 1, the area is narrowed to 0.45 on x and lengthened to 1.12 on
		// z, with y unchanged.
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);

		transform.rotation=Quaternion.Euler(0,90,0);

	}
	/// <summary>
	/// From here on, levels that start the hint also set its text. Both steps happen in the same
	/// frame, so the new text is the one that shows.
	/// </summary>
	public void level72()
	{
		StartCoroutine ("waitfordisplay");
		// This overwrites the Text value for the rest of the scene, which also affects any later
		// display of the hint.
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level74car"), new Vector3 (12.3f, 1.333386f, 54.9f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(32.09f,1.35f,56.06f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level73()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level72car"), new Vector3 (3.54f, 1.333386f, 55.51f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(19.37f,1.35f,49.39f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level74()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (17.87563f, 1.333386f, 56.28f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(31.37f,1.35f,55.13f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level75()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level74car"), new Vector3 (30.92f, 1.333386f, 34.86f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(2.51f,1.35f,51.73f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	/// <summary>
	/// Levels 71, 76, 78 to 80, 84 to 86, 90, 92, 96, 97 and 100 place the vehicle without starting
	/// the hint.
	/// </summary>
	public void level76()
	{

		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (31.01f, 1.333386f, 51.52f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(2.43f,1.35f,35.84f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level77()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level72car"), new Vector3 (31.87441f, 1.333386f, 55.68648f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(1.6f,1.35f,56.05f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	/// <summary>
	/// Target yaw 225.1001. Level80 uses 225 at almost the same position (5.55, 55.45 against 5.5,
	/// 55.38).
	/// </summary>
	public void level78()
	{

		Instantiate (Resources.Load ("playercar/level71car"), new Vector3 (17.8f, 1.333386f, 43.81f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(5.5f,1.35f,55.38f);
		parkarea.transform.rotation=Quaternion.Euler(0,225.1001f,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level79()
	{
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (28.88f, 1.333386f, 32.29f), Quaternion.Euler (0, 225.5f, 0));
		parkarea.transform.position=new Vector3(16.94f,1.35f,59.36f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,225.5f,0);

	}
	public void level80()
	{
		Instantiate (Resources.Load ("playercar/level72car"), new Vector3 (16.09f, 1.333386f, 35.79f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(5.55f,1.35f,55.45f);
		parkarea.transform.rotation=Quaternion.Euler(0,225,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	/// <summary>
	/// From level 81, vehicles spawn at y 2.88 and park areas sit at y 2.51, with x values that go
	/// negative, such as the park area at -7.99 here.
	/// </summary>
	public void level81()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level71car"), new Vector3 (46.72f, 2.88f, 25.5f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(-7.99f,2.51f,63.55f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level82()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (-24.7f, 2.88f, 46.1f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(6.54f,2.51f,59.75f);
		// Euler(0, -90, 0) gives the same rotation as a yaw of 270.
		parkarea.transform.rotation=Quaternion.Euler(0,-90,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,0,0);

	}
	public void level83()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level72car"), new Vector3 (7.9f, 2.88f, 50.8f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(48.35f,2.51f,39.09f);
		parkarea.transform.rotation=Quaternion.Euler(0,0,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	/// <summary>
	/// The vehicle spawns at x -32.05898 and the target at x 39.6, on opposite sides of x 0.
	/// </summary>
	public void level84()
	{

		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (-32.05898f, 2.88f, 32.80991f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(39.6f,2.51f,25.29f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level85()
	{

		Instantiate (Resources.Load ("playercar/level72car"), new Vector3 (31.27396f, 2.88f, 51.21f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(21.76f,2.51f,32.2f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	public void level86()
	{

		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (-31.7228f, 2.88f, 36.14984f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(14.3f,2.51f,36.76f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level87()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level74car"), new Vector3 (9.53f, 2.88f, 58.5f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(-33.88f,2.51f,24.65f);
		parkarea.transform.rotation=Quaternion.Euler(0,0,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	public void level88()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (-28.92f, 2.88f, 52.5f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(42.9f,2.51f,33.97f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	/// <summary>
	/// The vehicle spawns at yaw 180 and the target at 0, so the two face opposite ways.
	/// </summary>
	public void level89()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level72car"), new Vector3 (-33.7f, 2.88f, 48.1f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(49.1f,2.51f,28.7f);
		parkarea.transform.rotation=Quaternion.Euler(0,0,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	/// <summary>
	/// No hint. The target yaw is 0 while the vehicle and this object are at 270.
	/// </summary>
	public void level90()
	{

		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (-26.8f, 2.88f, 51.21f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(25.1f,2.51f,35.06f);
		parkarea.transform.rotation=Quaternion.Euler(0,0,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	public void level91()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (22.9f, 2.88f, 44.6f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(9.44f,2.51f,60.53f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level92()
	{

		Instantiate (Resources.Load ("playercar/level74car"), new Vector3 (-29.5f, 2.88f, 50.10645f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(22.7f,2.51f,45.4f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	/// <summary>
	/// Starts the hint. The vehicle at yaw 90 and the target at 270 face opposite ways.
	/// </summary>
	public void level93()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (50.18f, 2.88f, 24.6f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(-24.6f,2.51f,22.69f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level94()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level72car"), new Vector3 (-24.97568f, 2.88f, 23.78094f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(50.03f,2.51f,23.6f);
		parkarea.transform.rotation=Quaternion.Euler(0,270,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level95()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level71car"), new Vector3 (-34.4f, 2.88f, 41.9f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(45f,2.51f,59.93f);
		parkarea.transform.rotation=Quaternion.Euler(0,180,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,180,0);

	}
	/// <summary>
	/// No hint. The vehicle, this object and the target are all at yaw 0.
	/// </summary>
	public void level96()
	{

		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (45.2f, 2.88f, 60f), Quaternion.Euler (0, 0, 0));
		parkarea.transform.position=new Vector3(-33.84f,2.51f,47.58f);
		parkarea.transform.rotation=Quaternion.Euler(0,0,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,0,0);
	}
	public void level97()
	{

		Instantiate (Resources.Load ("playercar/level74car"), new Vector3 (28.2f, 2.88f, 48.82f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(-0.6f,2.51f,63.61f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,90,0);
	}
	public void level98()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (48.57005f, 2.88f, 24.1f), Quaternion.Euler (0, 90, 0));
		parkarea.transform.position=new Vector3(-26.08f,2.51f,26.02f);
		parkarea.transform.rotation=Quaternion.Euler(0,0,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,90,0);

	}
	public void level99()
	{
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";


		Instantiate (Resources.Load ("playercar/level72car"), new Vector3 (-25.89f, 2.88f, 26.1f), Quaternion.Euler (0, 270, 0));
		parkarea.transform.position=new Vector3(49.17f,2.51f,25.26f);
		parkarea.transform.rotation=Quaternion.Euler(0,0,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,270,0);

	}
	/// <summary>
	/// The highest level reached through levelMange and restartBt's range check. Its vehicle is at
	/// yaw 180 and its target at 90.
	/// </summary>
	public void level100()
	{

		Instantiate (Resources.Load ("playercar/level73car"), new Vector3 (-24.96f, 2.88f, 37.27681f), Quaternion.Euler (0, 180, 0));
		parkarea.transform.position=new Vector3(42.75f,2.51f,62.52f);
		parkarea.transform.rotation=Quaternion.Euler(0,90,0);
		parkarea.transform.localScale=new Vector3(0.45f,1f,1.12f);
		transform.rotation=Quaternion.Euler(0,180,0);

	}

}
