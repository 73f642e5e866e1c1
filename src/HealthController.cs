/*
 * Draws one of twelve health-bar textures at the top of the screen, picked from the static
 * FPSInputController.health, while the saved "healt" preference equals 1. Start loads the textures
 * from Resources by name and fills the static healthPosR and healthPosG rectangles; OnGUI then
 * chooses and draws a texture on every GUI event. At health 1 or below it also sets
 * FPSInputController.GameOv and turns Gun.Active off, so the round ends from here as well as from
 * the timer.
 */
using UnityEngine;

public class HealthController : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Pwr0 = (Texture2D)Resources.Load("Power 0"); 
		Pwr1 = (Texture2D)Resources.Load("Power 1");
		Pwr2 = (Texture2D)Resources.Load("Power 2"); 
		Pwr3 = (Texture2D)Resources.Load("Power 3");
		Pwr4 = (Texture2D)Resources.Load("Power 4");
		Pwr5 = (Texture2D)Resources.Load("Power 5");
		Pwr6 = (Texture2D)Resources.Load("Power 6");
		Pwr7 = (Texture2D)Resources.Load("Power 7");
		Pwr8 = (Texture2D)Resources.Load("Power 8");
		Pwr9 = (Texture2D)Resources.Load("Power 9");
		Pwr10 = (Texture2D)Resources.Load("Power 10");
		Pwr11 = (Texture2D)Resources.Load("Power 11");
		// Screen size is read once here, so the rectangles below keep their start-up values; OnGUI
		// reads Screen directly instead.
		w = Screen.width;
		h = Screen.height;
		dpGrp = new Rect(w*10.7f, h*0.09f, w*0.5f, h*0.8f); //Grouping position
		// Both bars take their x from the group height and their size from the group width: on a
		// 1000 by 800 screen the group is 500 by 640, giving x 448, width 375 and height 114.5.
		healthPosR = new Rect (dpGrp.height*0.7f, 40, dpGrp.width*0.75f, dpGrp.width*0.229f); //Right hand side healthbar
		PlayerPrefs.SetInt ("Lenght", 1);
		healthPosG = new Rect (dpGrp.height*0.7f, 40, dpGrp.width*0.75f, dpGrp.width*0.229f); //Left hand side healthbar
		// The same key is written twice, so "Lenght" holds 2 once Start has finished.
		PlayerPrefs.SetInt ("Lenght", 2);
		
	}
	
	void Awake () {
		
	}
	
	void OnGUI()
	{
		// GetInt returns 0 for a missing key, so no bar is drawn until "healt" has been saved as
		// 1.
		if (PlayerPrefs.GetInt ("healt") == 1) {
			// Thresholds are tested from highest to lowest, so the first match wins. Health 8
			// fails > 8, matches > 7, and shows Pwr4.
			if (FPSInputController.health >= 12) {
				// Each branch uses the same rectangle: on a 1000 by 800 screen it sits at about x
				// 232.6, y 15.95, and is about 526.3 wide and 32.75 high.
				GUI.DrawTexture(new Rect(Screen.width/4.3f,Screen.height/50.15f,Screen.width/1.9f,Screen.width*0.262f/8), Pwr0);
			} else if (FPSInputController.health > 10) {
				GUI.DrawTexture (new Rect (Screen.width / 4.3f, Screen.height / 50.15f, Screen.width / 1.9f, Screen.width * 0.262f / 8), Pwr1);
			} else if (FPSInputController.health > 9) {
				GUI.DrawTexture (new Rect (Screen.width / 4.3f, Screen.height / 50.15f, Screen.width / 1.9f, Screen.width * 0.262f / 8), Pwr2);
			} else if (FPSInputController.health > 8) {
				GUI.DrawTexture (new Rect(Screen.width/4.3f,Screen.height/50.15f,Screen.width/1.9f,Screen.width*0.262f/8), Pwr3);
			} else if (FPSInputController.health > 7) {
				GUI.DrawTexture(new Rect(Screen.width/4.3f,Screen.height/50.15f,Screen.width/1.9f,Screen.width*0.262f/8), Pwr4);
			} else if (FPSInputController.health > 6) {
				GUI.DrawTexture (new Rect (Screen.width / 4.3f, Screen.height / 50.15f, Screen.width / 1.9f, Screen.width * 0.262f / 8), Pwr5);
			} else if (FPSInputController.health > 5) {
				GUI.DrawTexture(new Rect(Screen.width/4.3f,Screen.height/50.15f,Screen.width/1.9f,Screen.width*0.262f/8), Pwr6);
			} else if (FPSInputController.health > 4) {
				GUI.DrawTexture (new Rect (Screen.width / 4.3f, Screen.height / 50.15f, Screen.width / 1.9f, Screen.width * 0.262f / 8), Pwr7);
			} else if (FPSInputController.health > 3) {
				GUI.DrawTexture (new Rect (Screen.width / 4.3f, Screen.height / 50.15f, Screen.width / 1.9f, Screen.width * 0.262f / 8), Pwr8);
			} else if (FPSInputController.health > 2) {
				GUI.DrawTexture (new Rect (Screen.width / 4.3f, Screen.height / 50.15f, Screen.width / 1.9f, Screen.width * 0.262f / 8), Pwr9);
			} else if (FPSInputController.health > 1) {
				GUI.DrawTexture (new Rect (Screen.width / 4.3f, Screen.height / 50.15f, Screen.width / 1.9f, Screen.width * 0.262f / 8), Pwr10);
			} else if (FPSInputController.health <= 1) {
				GUI.DrawTexture (new Rect (Screen.width / 4.3f, Screen.height / 50.15f, Screen.width / 1.9f, Screen.width * 0.262f / 8), Pwr11);
				// This runs on every GUI event while health stays at 1 or below, so both flags are
				// set again each time.
				FPSInputController.GameOv=true;
				Gun.Active=false;
			}
		}
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
	public static Rect healthPosG;
	public static Rect healthPosR;
	Rect dpGrp;
	Texture2D Pwr0;
	Texture2D Pwr1;
	Texture2D Pwr2;
	Texture2D Pwr3;
	Texture2D Pwr4;
	Texture2D Pwr5;
	Texture2D Pwr6;
	Texture2D Pwr7;
	Texture2D Pwr8;
	Texture2D Pwr9;
	Texture2D Pwr10;
	Texture2D Pwr11;

	float w;
	float h;
	public bool adsmob=true;
}
