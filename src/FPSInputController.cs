/*
 * Drives the first-person player from touch regions and keys, takes health off for dinosaur
 * collisions, and draws the immediate-mode HUD with its pause, game-over and level-complete
 * overlays. Awake fetches FPSController and GunHanddle, and Start resets the static score, health
 * and game-over flag, time scale and audio, then builds three touch regions from the screen size.
 * Each frame, Update writes a PlayerPrefs "healt" flag, toggles pause on Escape and picks the
 * level's target score. While gui_script.stopescene is false, it also forwards aim, jump, shoot
 * and zoom. OnGUI reads the shared static GameOv and currentscore to choose which overlay to draw.
 * Nothing in this class sets GameOv to true or raises currentscore.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(FPSController))]
public class FPSInputController : MonoBehaviour {
	
	private GunHanddle gunHanddle;
	private FPSController FPSmotor;
	/// <summary>
	/// touchMove, touchShoot and touchZoom are built in Start from screen-relative rectangles and
	/// polled in Update.
	/// </summary>
	private TouchScreenVal touchMove,touchAim,touchShoot,touchZoom,touchBreath;
	public Texture ZoomButton;
    public GUIStyle HitButton;
	/// <summary>
	/// Static, so the value outlives a scene load until Start resets it to false.
	/// </summary>
	public static bool GameOv=false;
	/// <summary>
	/// Update overwrites this for scenes 1 to 6. Any other scene keeps the inspector value.
	/// </summary>
	public int targetScore=7;
	int Flag=1;
	public Texture dinoTargetBar;
	/// <summary>
	/// These styles are drawn with empty text, so each button's look comes entirely from its style.
	/// </summary>
	public GUIStyle dinoGame, GameOver,gamePaused,pausebtn,resume,restart,replay,menu;
	bool escape=false;
	bool showHud= true;
	bool  pause=false;
	public GUISkin skin;
	public GUIStyle style;
	public AudioClip sound ;
    public float maxhealth;
	/// <summary>
	/// Static and reset to 0 in Start. OnGUI compares it against each level's exact target.
	/// </summary>
	public static int currentscore=0;
	public GUIStyle fontClr;
	NavMeshAgent agent;
	/// <summary>
	/// Static. Start sets it to 12, and each counted dinosaur hit subtracts one.
	/// </summary>
	public static int health;
	/// <summary>
	/// Holds the next game time at which a sustained dinosaur contact may cost health. At 0, the
	/// first contact passes the gate at once.
	/// </summary>
	public float time=0.0f;
	public bool gameComplete=false;
	public GUIStyle LevelComplete;
	public Texture joysticback;
	public GUIStyle next;
	bool Flag1=false;
	bool gameOverBool=false;
	/// <summary>
	/// Static, so the zoom cooldown is measured against the last accepted press even across
	/// instances.
	/// </summary>
	static float lastZoomTime =0;
	bool  timenoted = false;
	 /// <summary>
	 /// w and h are captured once in Start and used only for the zoom slider's rectangle.
	 /// </summary>
	 int w;
	 int h;
	public GUISkin SliderSkin;
	/// <summary>
	/// Toggled by each accepted zoom press and mirrored, inverted, into the "radar" preference.
	/// </summary>
	bool ShowZoomSlider=false;
	float vSliderValue;
	public GameObject hideobject;
	/// <summary>
	/// While true, the next game-over or level-complete overlay is allowed its one interstitial.
	/// Start sets it back to true.
	/// </summary>
	public bool mobsads;
	public bool mobadscomlete;
	/// <summary>
	/// Lets Escape show one Heyzap interstitial when resuming. Pausing with the on-screen button
	/// clears it.
	/// </summary>
	public bool hezapads;
	void Start ()
	{
		// Radar is set to 1 here to match ShowZoomSlider starting false.
		PlayerPrefs.SetInt("radar",1);
		mobsads=true;
		hezapads=true;
		PlayerPrefs.SetInt("adsmob",1);

		Flag1=false;
		Flag=1;
		// Twelve hits from the shown collision handlers bring this to zero.
		health=12;
		currentscore=0;
		
		GameOv=false;
		pause=false;
		agent=GetComponent<NavMeshAgent>();
		// Resets time scale and sound, because the pause, game-over and level-complete screens
		// leave them off across a scene load.
		Time.timeScale=1f;
		AudioListener.pause=false;
		// Screen size is cached here, so the slider rectangle does not follow a later resolution
		// change.
		w = Screen.width;
		h = Screen.height;
		
		gameComplete = false;
		Application.targetFrameRate = 100;
		
		// Covers the middle 60% of the width and the full height. At 1280 pixels wide, x runs from
		// 256 to 1024.
		touchMove = new TouchScreenVal(new Rect(Screen.width*0.2f,0,Screen.width*0.6f,Screen.height));
		// Both buttons are fixed 100-pixel squares at the same x of width/1.18 (about 85% across).
		// The zoom square sits lower in y than the shoot square.
		touchShoot = new TouchScreenVal(new Rect(Screen.width/1.18f,Screen.height/13.3f,100,100));
		touchZoom = new TouchScreenVal(new Rect(Screen.width/1.18f,Screen.height/3.3f,100,100));
		
		AdsManager.SharedObject().HideBanner();
	
	}
	void Awake()
	{
		// Awake runs before Start and before any Update, so both references are ready for input
		// handling. RequireComponent guarantees the FPSController.
		FPSmotor=GetComponent<FPSController>();
		gunHanddle=GetComponent<GunHanddle>();
		
	}

    void Update() {
        // "healt" is 0 while the game-over or level-complete screen is up, and 1 otherwise. It is
        // rewritten every frame before the pause logic adjusts it.
        if (GameOv || gameComplete)
            PlayerPrefs.SetInt("healt", 0);

        else
            PlayerPrefs.SetInt("healt", 1);
        // Script to exit and Pause the game
        if (Input.GetKeyDown(KeyCode.Escape)) {
            // Escape while paused resumes play. The Heyzap interstitial is shown only if hezapads
            // is still true, then cleared so it does not repeat.
            if (pause && !GameOv && !gameComplete) {
                if (hezapads == true) {
                    AdsManager.SharedObject().ShowHeyzapInterstitial();
                    hezapads = false;
                }
                PlayerPrefs.SetInt("healt", 1);
                pause = false;
                Flag1 = true;
                Time.timeScale = 1;
                AudioListener.pause = false;
                AdsManager.SharedObject().HideBanner();
            } else if (!pause && !GameOv && !gameComplete) {
                AdsManager.SharedObject().ShowHeyzapInterstitial();
                PlayerPrefs.SetInt("healt", 0);

                Time.timeScale = 0;
                GameOv = false;
                pause = true;

            }
        }
        // Targets to Complete the Levels
        if (Application.loadedLevel == 1)
            targetScore = 3;
        else if (Application.loadedLevel == 2)
            targetScore = 4;
        else if (Application.loadedLevel == 3)
            targetScore = 7;
        else if (Application.loadedLevel == 4)
            targetScore = 7;
        else if (Application.loadedLevel == 5)
            targetScore = 15;
        else if (Application.loadedLevel == 6)
            targetScore = 20;
		// Functions to excute when game not completed
		if(gui_script.stopescene==false)
		{
			// Input is forwarded only while gui_script.stopescene is false. Update keeps running
			// with Time.timeScale at 0, so pausing alone does not stop these calls.
			FPSmotor.Aim (touchMove.OnDragDirection(true));
			// The touch direction is read but not passed on.
			touchMove.OnTouchDirection(false);
			// Jump is taken from the "Jump" input button rather than a touch region.
			FPSmotor.Jump (Input.GetButton("Jump"));
			FPSmotor.Holdbreath(0.0f);
			if(touchShoot.OnTouchPress())
			{
				gunHanddle.Shoot();
			}
			
			// Time.time is scaled game time, so presses at 10.0 and 10.9 are both accepted while a
			// press at 10.5 is ignored. While time is frozen, no second press can pass.
			if(touchZoom.OnTouchPress()&& Time.time - lastZoomTime >=0.9)
			{
				lastZoomTime = Time.time;
				// Showing the slider writes radar 0, and hiding it writes radar 1, before
				// GunHanddle.Zoom is called either way.
				if(ShowZoomSlider==true)
				{
					PlayerPrefs.SetInt("radar",1);
					ShowZoomSlider=false;
				}
				else
				{
					PlayerPrefs.SetInt("radar",0);
					ShowZoomSlider=true;
				}
				gunHanddle.Zoom();
			}
		}
	
	}
	/// <summary>
	/// Each of the seven listed object names costs one health on first contact. Names must match
	/// exactly, so an instantiated copy whose name gains "(Clone)" is not counted here.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
		
		if(col.gameObject.name== "ankylosaurus_07")
		{
			health--;
		}
		if(col.gameObject.name== "apatosaurus_06")
		{
			health--;
		}
		if(col.gameObject.name== "carnotaurus_05")
		{
			health--;
		}
		if(col.gameObject.name== "velociraptor_04")
		{
			health--;
		}
		if(col.gameObject.name== "Allosaurus_03")
		{
			health--;
		}
		if(col.gameObject.name== "Allosaurus_02")
		{
			health--;
		}
		if(col.gameObject.name== "Allosaurus_01")
		{
			health--;
		}
	}
	
	/// <summary>
	/// Sustained contact with a "dianasor"-tagged object costs health at most once per two seconds.
	/// With time at 0 and contact at 5 seconds, health drops and time becomes 7.
	/// </summary>
	void OnCollisionStay(Collision col)
	{
		if ( time < Time.time && col.gameObject.tag == "dianasor" )
		{
			// Setting the next allowed hit first means several dinosaurs touching in the same
			// window deal only one hit.
			time = Time.time + 2f ;
			
			if(col.gameObject.name== "ankylosaurus_07")
			{
				health--;
			}
			if(col.gameObject.name== "apatosaurus_06")
			{
				health--;
			}
			if(col.gameObject.name== "carnotaurus_05")
			{
				health--;
			}
			if(col.gameObject.name== "velociraptor_04")
			{
				health--;
			}
			if(col.gameObject.name== "Allosaurus_03")
			{
				health--;
			}
			if(col.gameObject.name== "Allosaurus_02")
			{
				health--;
			}
			if(col.gameObject.name== "Allosaurus_01")
			{
				health--;
			}
		}
	}
	
	void OnGUI()
	{
		// The joystick backdrop and zoom icon are only drawn. Their touch handling lives in the
		// TouchScreenVal regions polled in Update.
		GUI.DrawTexture(new Rect(Screen.width* 0.01f,Screen.height/1.4f,150,150),joysticback);
		GUI.DrawTexture(new Rect(Screen.width/1.18f,Screen.height/2,100,100),ZoomButton);
		// The button's result is discarded. Firing comes from touchShoot in Update, and this only
		// draws the hit button art.
		GUI.Button( 
			new Rect(Screen.width/1.18f,Screen.height/1.3f,100,100), string.Empty,HitButton);		
		GUI.DrawTexture(new Rect(Screen.width/30.18f,Screen.height/50.5f,Screen.width/7.5f,Screen.height/10.5f),dinoTargetBar);
		
		
		
		
		
		//-------------------- GameOver Buttons------------
		if(GameOv==true)
		{
			// mobsads limits the Admob interstitial to one showing per scene load, even though
			// OnGUI runs several times per frame.
			if(mobsads==true)
			{
				print("admob is going to be display");
				AdsManager.SharedObject().ShowAdmobInterstitial();
				
				mobsads=false;
			}
			// Banner, "healt" and audio pause are reasserted on every GUI pass while the game-over
			// screen is up.
			AdsManager.SharedObject().ShowBanner();
			PlayerPrefs.SetInt("healt", 0);
			
			GUI.skin = skin;
			// Audio stays paused until Menu turns it back on, or Replay loads a level whose Start does.
			AudioListener.pause = true;
			
			
			
			GUI.Box (new Rect (0,0,Screen.width ,Screen.height), string.Empty, GameOver);	
			if(GUI.Button( 
			           new Rect(Screen.width/3.3f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,replay))
			{
				PlayerPrefs.SetInt("healt", 1);
				// Application.LoadLevel finishes at the end of the frame, so the lines after it
				// still run on this scene's state.
				Application.LoadLevel(Application.loadedLevel);
				Time.timeScale=1f;
				
				GameOv=false;
				AdsManager.SharedObject().HideBanner();
				
			}
			
			
			
			
			// Menu loads scene 0 and is the game-over button that turns audio back on.
			if(GUI.Button( 
			           new Rect(Screen.width/1.9f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8f)), string.Empty,menu))
			{
				PlayerPrefs.SetInt("healt", 1);
				Application.LoadLevel(0);
				Time.timeScale=1f;
				AudioListener.pause = false;
				
				GameOv=false;
				
			}
		}
		
		
		
		//-----------------Pause Button---------------
		if(GameOv==false && pause ==false && gameComplete ==false)
		{
			
			
			// The pause block below sees pause as true on the same GUI pass, so time freezes
			// immediately. Clearing hezapads stops Escape from showing a second interstitial on
			// resume.
			if(GUI.Button( 
			           new Rect(Screen.width/1.18f,Screen.height/50.5f,(Screen.width/7.5f),(Screen.height/12)), string.Empty,pausebtn))
			{
				AdsManager.SharedObject().ShowHeyzapInterstitial();

				pause=true;
				Flag1 =true;
				 hezapads=false;
				
				
			}
		}
		
		//-------------------- Pause Buttons ------------
		if(pause==true )
		{
			// While paused, time, audio and the banner are re-set on every GUI pass, so other code
			// cannot unfreeze the game without clearing pause.
			AdsManager.SharedObject().ShowBanner();
			
			PlayerPrefs.SetInt("healt", 0);
			if(Flag1 == true)
			{
				Flag1=!Flag1;
			}
			
			
			GUI.skin = skin;
			Time.timeScale=0;	
			AudioListener.pause = true;
			
			
			GUI.Box (new Rect (0,0,Screen.width ,Screen.height), string.Empty, gamePaused);	
			// Restart reloads the current scene, and hezapads is rearmed for it.
			if(GUI.Button( 
			           new Rect(Screen.width/3.3f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,restart))
			{
				Application.LoadLevel(Application.loadedLevel);
				Time.timeScale=1f;
				
				AdsManager.SharedObject().HideBanner();
				hezapads = true;
				
				
				GameOv=false;
				
				
			}
			// Resume is the pause-screen path that restores both time and audio and clears pause.
			if(GUI.Button( 
			           new Rect(Screen.width/2.4f, Screen.height/1.65f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,resume))
			{
				AdsManager.SharedObject().HideBanner();
				Time.timeScale=1f;
				AudioListener.pause = false;
				hezapads = true;
					GameOv=false;
				
				pause=false;
				
				
				
			}
			
			
			
			if(GUI.Button( 
			           new Rect(Screen.width/1.9f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8f)), string.Empty,menu))
			{
				Application.LoadLevel(0);
				Time.timeScale=1f;
				AudioListener.pause = false;
				
				GameOv=false;
				hezapads = true;
			}
		}
		
		
		
		
		
		
		
		// Thhis is used to load new targets
		if(currentscore <= targetScore && pause == false && gameComplete ==false && GameOv == false  )
		{
			// The label shows progress as score over target, for example "3/7". It is hidden
			// during overlays and once the score passes the target.
			GUI.Label(new Rect(Screen.width/10,Screen.height/50.7f,Screen.width/5.5f,(Screen.height/5.5f)),

	          currentscore+"/"+targetScore,fontClr);
			
			
		}
		// Functions to excute when player complete the target 
		// Calculations of number of animals killed if kills equal to predefined target move to next level
		//When player complete the level this is used to make notification
		if(currentscore == 3 && Application.loadedLevel == 1)
		{
			// Level 1 completes when the score is exactly 3, equal to the target Update sets for
			// scene 1. The test repeats on every GUI pass, so the overlay keeps time and audio
			// frozen until a button loads a scene.
			gameComplete = true;
			Gun.Active=false;
			// Records the finished level number in the "Level" preference.
			PlayerPrefs.SetInt("Level", 1);
			
			if(gameComplete==true)
			{	
				AdsManager.SharedObject().ShowBanner();
				if(mobsads==true)
				{
					print("admob is going to be display");
					AdsManager.SharedObject().ShowAdmobInterstitial();

					mobsads=false;
				}

				print("111");
				GUI.skin = skin;
				Time.timeScale=0;	
				AudioListener.pause = true;
				
				GUI.Box (new Rect (0,0,Screen.width ,Screen.height), string.Empty, LevelComplete);	
				if(GUI.Button( 
				           new Rect(Screen.width/3.3f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,restart))
				{
					Application.LoadLevel(Application.loadedLevel);
					Time.timeScale=1f;
					
					GameOv=false;
					AdsManager.SharedObject().HideBanner();
					
				}
				
				
				if(GUI.Button( 
				           new Rect(Screen.width/1.9f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8f)), string.Empty,menu))
				{
					Application.LoadLevel(0);
					Time.timeScale=1f;
					AudioListener.pause = false;
					
					GameOv=false;
				}
				
				if(GUI.Button( 
				           new Rect(Screen.width/2.4f, Screen.height/1.65f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,next))
				{
					// Next loads the following build index. Time scale is reset here, and audio is
					// turned back on by that scene's Start.
					Application.LoadLevel(Application.loadedLevel + 1);
					Time.timeScale=1f;
					
					GameOv=false;
					AdsManager.SharedObject().HideBanner();
					
				}
				
				
				
			}
		}
		// Calculations of number of animals killed if kills equal to predefined target move to next level
		//When player complete the level this is used to make notification


		if(currentscore == 4 && Application.loadedLevel == 2)
		{
			// Level 2 completes at exactly 4. Apart from the order of the ad calls, it runs the
			// same steps as level 1.
			gameComplete = true;
			Gun.Active=false;
			PlayerPrefs.SetInt("Level", 2);
			
			if(gameComplete==true)
			{	

				if(mobsads==true)
				{
					print("admob is going to be display");
					AdsManager.SharedObject().ShowAdmobInterstitial();

					mobsads=false;
				}
				AdsManager.SharedObject().ShowBanner();
				
				print("222");
				GUI.skin = skin;
				Time.timeScale=0;	
				AudioListener.pause = true;
				
				GUI.Box (new Rect (0,0,Screen.width ,Screen.height), string.Empty, LevelComplete);	
				if(GUI.Button( 
				           new Rect(Screen.width/3.3f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,restart))
				{
					Application.LoadLevel(Application.loadedLevel);
					Time.timeScale=1f;
					
					GameOv=false;
					AdsManager.SharedObject().HideBanner();
					
				}
				
				
				if(GUI.Button( 
				           new Rect(Screen.width/1.9f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8f)), string.Empty,menu))
				{
					Application.LoadLevel(0);
					Time.timeScale=1f;
					AudioListener.pause = false;
					
					GameOv=false;
				}
				
				
				if(GUI.Button( 
				           new Rect(Screen.width/2.4f, Screen.height/1.65f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,next))
				{
					Application.LoadLevel(Application.loadedLevel + 1);
					Time.timeScale=1f;
					
					GameOv=false;
					AdsManager.SharedObject().HideBanner();
				}
				
				
				
			}
		}
		// Calculations of number of animals killed if kills equal to predefined target move to next level
		//When player complete the level this is used to make notification

		if(currentscore == 7 && Application.loadedLevel == 3)
		{
			// Level 3 completes at exactly 7. This variant also writes "healt" 0 itself and sets
			// it back to 1 on each button.
			gameComplete = true;
			Gun.Active=false;
			PlayerPrefs.SetInt("Level", 3);
			
			if(gameComplete==true)
			{	

				if(mobsads==true)
				{
					print("admob is going to be display");
					AdsManager.SharedObject().ShowAdmobInterstitial();

					mobsads=false;
				}
				PlayerPrefs.SetInt("healt", 0);
				AdsManager.SharedObject().ShowBanner();
				print("333");
				GUI.skin = skin;
				Time.timeScale=0;	
				AudioListener.pause = true;
				
				GUI.Box (new Rect (0,0,Screen.width ,Screen.height), string.Empty, LevelComplete);	
				if(GUI.Button( 
				           new Rect(Screen.width/3.3f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,restart))
				{
					PlayerPrefs.SetInt("healt", 1);
					Application.LoadLevel(Application.loadedLevel);
					Time.timeScale=1f;
					
					GameOv=false;
					AdsManager.SharedObject().HideBanner();
					
					
				}
				
				
				if(GUI.Button( 
				           new Rect(Screen.width/1.9f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8f)), string.Empty,menu))
				{
					PlayerPrefs.SetInt("healt", 1);
					Application.LoadLevel(0);
					Time.timeScale=1f;
					AudioListener.pause = false;
					
					GameOv=false;
				}
				
				
				if(GUI.Button( 
				           new Rect(Screen.width/2.4f, Screen.height/1.65f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,next))
				{
					PlayerPrefs.SetInt("healt", 1);
					Application.LoadLevel(Application.loadedLevel + 1);
					Time.timeScale=1f;
					
					GameOv=false;
					AdsManager.SharedObject().HideBanner();
					
				}
				
				
				
			}
		}
		// Calculations of number of animals killed if kills equal to predefined target move to next level
		//When player complete the level this is used to make notification

		if(currentscore == 7 && Application.loadedLevel == 4)
		{
			// Level 4 also completes at exactly 7. Its Next button is the one that writes "healt"
			// 1 before loading.
			gameComplete = true;
			Gun.Active=false;
			PlayerPrefs.SetInt("Level", 4);
			
			if(gameComplete==true)
			{	

				if(mobsads==true)
				{
					print("admob is going to be display");
					AdsManager.SharedObject().ShowAdmobInterstitial();

					mobsads=false;
				}
				AdsManager.SharedObject().ShowBanner();
				GUI.skin = skin;
				Time.timeScale=0;	
				AudioListener.pause = true;
				
				GUI.Box (new Rect (0,0,Screen.width ,Screen.height), string.Empty, LevelComplete);	
				if(GUI.Button( 
				           new Rect(Screen.width/3.3f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,restart))
				{
					Application.LoadLevel(Application.loadedLevel);
					Time.timeScale=1f;
					
					GameOv=false;
					AdsManager.SharedObject().HideBanner();
					
				}
				
				
				if(GUI.Button( 
				           new Rect(Screen.width/1.9f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8f)), string.Empty,menu))
				{
					Application.LoadLevel(0);
					Time.timeScale=1f;
					AudioListener.pause = false;
					
					GameOv=false;
				}
				
				
				if(GUI.Button( 
				           new Rect(Screen.width/2.4f, Screen.height/1.65f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,next))
				{
		      PlayerPrefs.SetInt("healt", 1);
					Application.LoadLevel(Application.loadedLevel + 1);
					Time.timeScale=1f;
					
					GameOv=false;
					AdsManager.SharedObject().HideBanner();
				}
				
				
				
			}
		}
		// Calculations of number of animals killed if kills equal to predefined target move to next level
		//When player complete the level this is used to make notification

		if(currentscore == 15 && Application.loadedLevel == 5)
		{
			// Level 5 completes at exactly 15. Here mobsads is cleared without an interstitial or
			// banner call, and no button hides the banner.
			gameComplete = true;
			Gun.Active=false;
			PlayerPrefs.SetInt("Level", 5);
			
			if(gameComplete==true)
			{	

				if(mobsads==true)
				{
					print("admob is going to be display");
					mobsads=false;
				}

				GUI.skin = skin;
				Time.timeScale=0;	
				AudioListener.pause = true;
				
				GUI.Box (new Rect (0,0,Screen.width ,Screen.height), string.Empty, LevelComplete);	
				if(GUI.Button( 
				           new Rect(Screen.width/3.3f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,restart))
				{
					Application.LoadLevel(Application.loadedLevel);
					Time.timeScale=1f;
					
					GameOv=false;
					
				}
				
				
				if(GUI.Button( 
				           new Rect(Screen.width/1.9f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8f)), string.Empty,menu))
				{
					Application.LoadLevel(0);
					Time.timeScale=1f;
					AudioListener.pause = false;
					
					GameOv=false;
				}
				
				
				if(GUI.Button( 
				           new Rect(Screen.width/2.4f, Screen.height/1.65f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,next))
				{
		       PlayerPrefs.SetInt("healt", 1);
					Application.LoadLevel(Application.loadedLevel + 1);
					Time.timeScale=1f;
						
					GameOv=false;
				}
				
				
				
			}
		}
		// Calculations of number of animals killed if kills equal to predefined target
		//When player complete the level this is used to make notification

		if(currentscore == 20 && Application.loadedLevel == 6)
		{
			// Level 6 completes at exactly 20 and offers only Restart and Menu, with no Next
			// button.
			gameComplete = true;
			Gun.Active=false;
			PlayerPrefs.SetInt("Level", 6);
			
			if(gameComplete==true)
			{	
				if(mobsads==true)
				{
					print("admob is going to be display");
					mobsads=false;
				}

				GUI.skin = skin;
				Time.timeScale=0;	
				AudioListener.pause = true;
				
				GUI.Box (new Rect (0,0,Screen.width ,Screen.height), string.Empty, LevelComplete);	
				if(GUI.Button( 
				           new Rect(Screen.width/3.3f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,restart))
				{
					Application.LoadLevel(Application.loadedLevel);
					Time.timeScale=1f;
					
					GameOv=false;
					
				}
				
				
				if(GUI.Button( 
				           new Rect(Screen.width/1.9f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8f)), string.Empty,menu))
				{
					Application.LoadLevel(0);
					Time.timeScale=1f;
					AudioListener.pause = false;
					
					GameOv=false;
					
					
				}
				
				
			}
		}
		
		//Game menu stuff
		if( escape == true)
		{
			// This menu overlay freezes time but leaves the audio state unchanged.
			GUI.skin = skin;
			Time.timeScale=0;	
			
			
			
			// The box height is derived from Screen.width, so its shape follows the screen's width
			// alone.
			GUI.Box (new Rect (Screen.width/5.5f ,Screen.height/4.5f ,(Screen.width/1.5f),(Screen.width/2.5f)), string.Empty, dinoGame);	
			if(GUI.Button( 
			           new Rect(Screen.width/2.4f, Screen.height/1.65f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,resume))
			{
				
				Time.timeScale=1f;
				escape=false;
			}
			
			
			if(GUI.Button( 
			           new Rect(Screen.width/3.3f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8)), string.Empty,replay))
			{
				
				Application.LoadLevel(Application.loadedLevel);
				Time.timeScale=1f;
				
				escape=false;
			}
			
			if(GUI.Button( 
			           new Rect(Screen.width/1.9f, Screen.height/1.3f, (Screen.width/5.5f),(Screen.height/8f)), string.Empty,menu))
			{
				Application.LoadLevel(0);
				Time.timeScale=1f;
				escape=false;
				
			}
			
			
			if( ShowZoomSlider ==true)
			{
				// The skin is reloaded from Resources on each GUI pass while the slider shows.
				SliderSkin = Resources.Load("SliderSkin") as GUISkin;
				GUI.skin = SliderSkin;
				// The slider runs between 1 and 0.99999, and the int cast truncates. Only the
				// exact end value 1 gives 1, and a value such as 0.999995 gives 0.
				vSliderValue = GUI.VerticalSlider(new Rect(w*0.95f,h*0.3f,w*0.1f,h*0.2f),vSliderValue,1f,0.99999f);
				print("Slider " + vSliderValue);
				gunHanddle.ZoomAdjust((int) vSliderValue);
			}
		}
	}
	
}
