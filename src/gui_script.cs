/*
 * Draws the in-level HUD and the end-of-level panels with Unity's immediate-mode GUI, scaling
 * every rectangle from an 800x480 layout to the current screen. Start resets the static flags and
 * loads textures. OnGUI then calls showgui on each GUI event. While no flag is set, showgui keeps
 * the level clock moving. Once exactly one of timeOver, levelcomplet, kill or ispaused is set, it
 * hides tagged gameplay objects, stops audio and draws the matching panel. The panel buttons
 * reload the scene, open the menu scene, load the next build index or resume, while showhud draws
 * the pause button and the optional zoom slider.
 */
using UnityEngine;

public class gui_script : MonoBehaviour {
	public GUIStyle labels;
	double startTime = 0;    
	int remainingTime=0;
	double timer = 0;
	int w, h;
	int pauseTime; 
	public GUISkin SliderSkin;
	Texture2D LevelFailedTexture;
	Texture2D TitleTexture;
	Texture2D LevelPausedTexture;	
	public GUIStyle RestartButtonStyle, LevelsButtonStyle, NextButtonStyle,ResumeButtonStyle,PausedButtonStyle;
	Rect GroupRect,pauseRect;	

	/// <summary>
	/// These fields are static, so other code can read them without a reference to this component,
	/// and they keep their values across scene loads.
	/// </summary>
	public static int HEALTH=120;
	public int targetscore=5;
	public static int currentscore;

	public static bool kill;
	public bool timeOver,show=true;
	/// <summary>
	/// isleadAds makes the success branch request the interstitial only once, since OnGUI can call
	/// showgui several times per frame.
	/// </summary>
	bool isDeathAds = true,ishyzpAds = true,isleadAds=true;
	public static bool stopescene;
	bool ispaused;
	public static bool levelcomplet;
	/// <summary>
	/// Level length in seconds; remainingTime is timeDuration minus startTime, and Resume adds the
	/// whole seconds spent paused.
	/// </summary>
	public double timeDuration = 160;


	public static bool ShowZoomSlider;
	float vSliderValue;
	
	GameObject[]  dinosaurs,sniper,joysticks,Stags,loins,wolf;

	private enum Dialogs{Success,Crashed,TimeOver,Paused,warning};
    
	void Awake () {    
		startTime = Time.time;       
	}

	void Start () 
	{	
			// The flags are reset here because static fields survive Application.LoadLevel, so
			// after a reload the previous panel would otherwise open again at once.
			Time.timeScale=1;		
			timeOver=false;			
			levelcomplet=false;			
			stopescene=false;			
			kill=false;
			show=true;			
			ispaused=false;			
			currentscore=0;
			HEALTH=120;
			labels.normal.textColor=Color.yellow;
		    // Font size scales with screen width: 36 in the 800-wide layout becomes 72 on a
		    // 1600-pixel-wide screen.
		    labels.fontSize = GetWidth(36);
			labels.font = Resources.Load("28 Days Later_0") as Font;
			labels.fontStyle=FontStyle.Bold;			
			// GroupRect covers the whole screen, since GetWidth(800) and GetHeight(480) return the
			// screen size; panel rectangles are placed inside it.
			GroupRect = new Rect(0, 0, GetWidth(800), GetHeight(480));
			pauseRect = new Rect (GetWidth (730), GetHeight (10), GetWidth (60), GetHeight (59));
			// Resources.Load returns null for a missing name, and the as cast gives null for a
			// wrong type, so either case leaves that texture or background empty.
			LevelFailedTexture=Resources.Load("failed-frame") as Texture2D;
			TitleTexture=Resources.Load("level-cmplted-frame") as Texture2D;
			LevelPausedTexture=Resources.Load("pause-menu-frame") as Texture2D;	
			RestartButtonStyle.normal.background = Resources.Load("restart-btn-off") as Texture2D;
			RestartButtonStyle.hover.background = Resources.Load("restart-btn-on") as Texture2D;
			RestartButtonStyle.active.background = Resources.Load("restart-btn-on") as Texture2D;
			
			LevelsButtonStyle.normal.background = Resources.Load("main-menu-btn-off") as Texture2D;
			LevelsButtonStyle.hover.background = Resources.Load("main-menu-btn-on") as Texture2D;
			LevelsButtonStyle.active.background = Resources.Load("main-menu-btn-on") as Texture2D;	
			NextButtonStyle.normal.background = Resources.Load("next-btn-off") as Texture2D;
			NextButtonStyle.hover.background = Resources.Load("next-btn-on") as Texture2D;
			NextButtonStyle.active.background = Resources.Load("next-btn-on") as Texture2D;
			ResumeButtonStyle.normal.background = Resources.Load("resume-btn-off") as Texture2D;
			ResumeButtonStyle.hover.background = Resources.Load("resume-btn-on") as Texture2D;
			ResumeButtonStyle.active.background = Resources.Load("resume-btn-on") as Texture2D;		
			PausedButtonStyle.normal.background = Resources.Load("pause") as Texture2D;
			PausedButtonStyle.hover.background = Resources.Load("pause") as Texture2D;
			PausedButtonStyle.active.background = Resources.Load("pause") as Texture2D;
					
	}

	void Update () {
		// The screen size is cached each frame for the zoom slider rectangle in showhud.
		w = Screen.width;
		h=Screen.height;
		timer=startTime;
		if(Input.GetKeyDown(KeyCode.Escape))
		{
		}
	}

	void OnApplicationPause (bool pauseStatus)
	{	
	}
	void OnGUI(){		
			showgui();
			// showgui has just moved startTime forward, so this counts down while the clock runs;
			// 30.2 s after load, startTime is 31.2 and remainingTime is (int)(160 - 31.2) = 128.
			remainingTime=(int)(timeDuration-startTime);
			if(show)
			{
				showhud();			
			}
	}
	void showhud(){

		
		// Pausing stores whole seconds since load in pauseTime so Resume can extend timeDuration;
		// Time.timeScale is not changed here.
		if(GUI.Button(pauseRect, string.Empty,PausedButtonStyle))
		{					
							ispaused=true;
							timer=startTime;
							pauseTime=(int)Time.timeSinceLevelLoad;
							stopescene=true;
		}
		if(ShowZoomSlider)
		{
			// Assigning GUI.skin also affects later GUI calls in the same event; the slider's top
			// end is 1.0 and its bottom end 0.0.
			GUI.skin = SliderSkin;			
			vSliderValue =GUI.VerticalSlider(new Rect(w*0.9f,h*0.3f,w*0.1f,h*0.2f), vSliderValue, 1.0f, 0.0f);
		}
		               
	}
	
	void showgui()
	{
		// The clock only advances while no end state or pause is active, which freezes remainingTime
		// once a dialog shows.
		if(!timeOver && !levelcomplet && !ispaused && !kill ){
			startTime=Time.timeSinceLevelLoad+1.0f;
		
		}	

		// Each end branch needs every other flag to be false, so at most one panel is drawn, and
		// none if two flags are set together.
		if(timeOver && !levelcomplet && !ispaused && !kill ){
									
											// The tag searches repeat on every GUI call while the
											// panel is open, and FindGameObjectsWithTag only
											// returns active objects, so after the first pass the
											// loops find nothing.
											dinosaurs=GameObject.FindGameObjectsWithTag ("dianasor");
											foreach (GameObject  obj in dinosaurs) {
												obj.SetActive(false);
											}
											joysticks=GameObject.FindGameObjectsWithTag ("joyestack");
											foreach (GameObject  obj in joysticks) {
												obj.SetActive(false);
											}
											sniper=GameObject.FindGameObjectsWithTag ("gun");
											foreach (GameObject  obj in sniper) {
												obj.SetActive(false);
											}
									show=false;									
									stopescene=true;	
									audio.Stop();							
					ShowDialog(Dialogs.TimeOver);
		}	
		if(!timeOver && levelcomplet && !ispaused && !kill){			
									print("level complet");
									
									if(isleadAds){
									loadDisplayAd();
									isleadAds=false;
									}
									// Unlocks the next build index: on level 3 it stores 4 under
									// the key LockedLevel4, and it writes again on each GUI call
									// while the panel shows.
									PlayerPrefs.SetInt("LockedLevel"+(Application.loadedLevel+1), (Application.loadedLevel+1));
									joysticks=GameObject.FindGameObjectsWithTag ("joyestack");
									foreach (GameObject  obj in joysticks) {
										obj.SetActive(false);
									}
									sniper=GameObject.FindGameObjectsWithTag ("gun");
									foreach (GameObject  obj in sniper) {
										obj.SetActive(false);
									}
									show=false;	
									ShowDialog(Dialogs.Success);
									audio.Stop();
									stopescene=true;
								
		}
		if(kill && !timeOver && !levelcomplet && !ispaused){
								dinosaurs=GameObject.FindGameObjectsWithTag ("dianasor");
								foreach (GameObject  obj in dinosaurs) {
									obj.SetActive(false);
								}
								
								sniper=GameObject.FindGameObjectsWithTag ("gun");
								foreach (GameObject  obj in sniper) {
									obj.SetActive(false);
								}					
								joysticks=GameObject.FindGameObjectsWithTag ("joyestack");
								foreach (GameObject  obj in joysticks) {
									obj.SetActive(false);
								}					
								
								audio.Stop();
								show=false;
								ShowDialog(Dialogs.Crashed);												
								stopescene=true;
								
								
		}
		// Pausing only hides the HUD and stops audio; gameplay objects stay active, and the pause
		// button has already set stopescene.
		if(!kill && !timeOver && !levelcomplet && ispaused){
						show=false;
						audio.Stop();
						ShowDialog(Dialogs.Paused);
		}
				
		
	}
	
	
	void ShowDialog(Dialogs dialog){
		// Positions are given in the 800x480 layout and scaled by GetWidth and GetHeight. A button
		// returns true only for the event of the click, so its block runs once per press.
		if (dialog == Dialogs.Success) {
						GUI.BeginGroup (GroupRect);

						GUI.DrawTexture (new Rect (GetWidth (80), GetHeight (70), GetWidth (650), GetHeight (400)), TitleTexture);
						if (GUI.Button (new Rect (GetWidth (530), GetHeight (330), GetWidth (120), GetHeight (54)), string.Empty, LevelsButtonStyle)) {
								Application.LoadLevel ("manue");					
						}
						if (GUI.Button (new Rect (GetWidth (360), GetHeight (330), GetWidth (120), GetHeight (54)), string.Empty, RestartButtonStyle)) {
								show = true;
								levelcomplet = false;
								stopescene = false;
								Time.timeScale = 1;
								// Reloading the scene by name runs Start again, and Start resets
								// the static flags whatever was assigned above.
								Application.LoadLevel (Application.loadedLevelName);
					
						}
						if (GUI.Button (new Rect (GetWidth (190), GetHeight (330), GetWidth (120), GetHeight (54)), string.Empty, NextButtonStyle)) {

								// Loads the next scene by build index rather than by name.
								Application.LoadLevel (Application.loadedLevel + 1);
				
						}
						GUI.EndGroup ();
				} 
		if (dialog == Dialogs.Crashed) {
						GUI.BeginGroup (GroupRect);	
			GUI.DrawTexture(new Rect(GetWidth(80),GetHeight(70),GetWidth(650),GetHeight(400)), LevelFailedTexture);
						if (GUI.Button (new Rect (GetWidth (180), GetHeight (330), GetWidth (200), GetHeight (54)), string.Empty, RestartButtonStyle)) {
								show = true;
								kill = false;
								stopescene = false;
								Application.LoadLevel (Application.loadedLevelName);
						
						}
						if (GUI.Button (new Rect (GetWidth (460), GetHeight (330), GetWidth (200), GetHeight (54)), string.Empty, LevelsButtonStyle)) {
						
								Application.LoadLevel ("manue");
					
						}
						GUI.EndGroup ();
				} else if (dialog == Dialogs.TimeOver) {
						GUI.BeginGroup (GroupRect);	
						GUI.DrawTexture (new Rect (GetWidth (80), GetHeight (70), GetWidth (650), GetHeight (400)), LevelFailedTexture);
						if (GUI.Button (new Rect (GetWidth (180), GetHeight (330), GetWidth (200), GetHeight (54)), string.Empty, RestartButtonStyle)) {
								show = true;
								timeOver = false;
								stopescene = false;
								Application.LoadLevel (Application.loadedLevelName);
						
						}
						if (GUI.Button (new Rect (GetWidth (460), GetHeight (330), GetWidth (200), GetHeight (54)), string.Empty, LevelsButtonStyle)) {	
								Application.LoadLevel ("manue");
					
						}
						GUI.EndGroup ();
				} else if (dialog == Dialogs.Paused) {
						GUI.BeginGroup (GroupRect);		
						GUI.DrawTexture (new Rect (GetWidth (80), GetHeight (70), GetWidth (650), GetHeight (400)), LevelPausedTexture);
						if (GUI.Button (new Rect (GetWidth (190), GetHeight (300), GetWidth (120), GetHeight (54)), string.Empty, ResumeButtonStyle)) {
								stopescene = false;
								ispaused = false;
								show = true;
								Time.timeScale = 1;
								audio.Play ();
								// If pauseTime is 40 and Resume is pressed at 55.7 s, (int)15.7
								// adds 15, so 160 becomes 175. This offsets the jump startTime
								// makes once showgui starts moving it forward again.
								timeDuration = (timeDuration + (int)(Time.timeSinceLevelLoad - pauseTime));
						}
						if (GUI.Button (new Rect (GetWidth (360), GetHeight (300), GetWidth (120), GetHeight (54)), string.Empty, RestartButtonStyle)) {
								Application.LoadLevel (Application.loadedLevelName);
						
						}
						if (GUI.Button (new Rect (GetWidth (530), GetHeight (300), GetWidth (120), GetHeight (54)), string.Empty, LevelsButtonStyle)) {
								Application.LoadLevel ("manue");
						
						}
						GUI.EndGroup ();
				}
		
	}
	/// <summary>
	/// Maps a y or height value from the 480-high layout to pixels. For GetHeight(59) on a 960-high
	/// screen: 59*100/480 ≈ 12.29 percent, 960 times that is 11800 after the cast, and dividing by
	/// 100 gives 118.
	/// </summary>
	private int GetHeight(float value)
	{		
		float percentage=(value*100.00f)/480.00f;		
		return (int)(Screen.height*percentage)/100;		
	}
	/// <summary>
	/// Does the same for x and width against the 800-wide layout, truncating through the int cast
	/// and the integer division; GetWidth(730) at 1600 pixels gives 91.25 percent, then 146000 /
	/// 100 = 1460.
	/// </summary>
	private int GetWidth(float value)
	{		
		float percentage=(value*100.00f)/800.00f;		
		return (int)(Screen.width*percentage)/100;

	}
	/// <summary>
	/// Asks the shared AdsManager to show an AdMob interstitial; the success branch calls this once
	/// per scene load.
	/// </summary>
	private void loadDisplayAd(){
		AdsManager.SharedObject().ShowAdmobInterstitial();
	}
}
