/*
 * Counts a round down from timerLimit seconds, then stops the gun and draws a full-screen
 * time-over panel with replay and menu buttons. Update lowers timer each frame and sets TimeOver
 * once; OnGUI reads TimeOver to draw either the countdown or the end panel, which also shows ads
 * through AdsManager and pauses audio. Replay reloads the current scene and menu loads scene 0.
 */
using UnityEngine;
using UnityEngine.UI;
using Infinity;

public class CountdownTimer : MonoBehaviour {

	public float timerLimit = 30;
	public GUIStyle TimeOv;
	public Texture replay;
	public Texture menu;
	public float timer;
	public Text timerText;
	public GUISkin skin;
	public GameObject hideobject;
	public GUIStyle timeback;
	private bool TimeOver = false;
	public bool mobsads;
	
    private GUIStyle guiStyle = new GUIStyle(); 

	// Use this for initialization
	void Start () {
		hideobject.active = true;
		timer = timerLimit;
		timerText.text = "Time Left: " + timer.ToString ("f0");
	}
	// Update is called once per frame
	void Update () {
		timer = timer - Time.deltaTime;
		
		if (!TimeOver && timer <= 0) {
		   
		   TimeOver=true;
		   
		   Gun.Active=false;
				
			// Time-over restarts timer from timerLimit and it keeps falling, but TimeOver stops
			// this block from running a second time.
			timer = timerLimit;
			
			}
    	
    }
    
    void OnGUI() 
    { 
    	
    	 guiStyle.fontSize = 35;
    if(!TimeOver){	
    	
	GUI.Box(new Rect(Screen.width/2.5f,Screen.height/10f,Screen.width/3.5f,Screen.height/8f),string.Empty,timeback);}
	GUI.Label(new Rect (Screen.width/2.3f,Screen.height/8.5f,Screen.width/16f,Screen.height/16f), "Time Left: " + timer.ToString ("f0"),guiStyle);
    	
    	if(TimeOver){
    		
    		// mobsads is cleared after the first request, so the interstitial is asked for once
    		// rather than on every GUI event.
    		if(mobsads){
				print("admob is going to be display");
				AdsManager.SharedObject().ShowAdmobInterstitial(); 
				mobsads=false;
				
				}
    		AdsManager.SharedObject().ShowBanner();
    		hideobject.active=false;
    		GUI.skin = skin;
		AudioListener.pause=true;	
		GUI.Box(new Rect(0,0,Screen.width,Screen.height),string.Empty,TimeOv);
		if(GUI.Button(new Rect(Screen.width/3.3f,Screen.height/1.3f,Screen.width/5.5f,Screen.height/8),replay)){
			AdsManager.SharedObject().HideBanner();
			 Application.LoadLevel (Application.loadedLevel);
			             Time.timeScale=1;
			TimeOver = false;
    		hideobject.active=false;
		}
		if(GUI.Button(new Rect(Screen.width/1.9f,Screen.height/1.3f,Screen.width/5.5f,Screen.height/8),menu)){
			
			Application.LoadLevel(0);
			Time.timeScale=1;
			AudioListener.pause=false;
			TimeOver = false;
    		hideobject.active=false;
		}
    	}
	}
}
