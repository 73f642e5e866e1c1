/*
 * Moves a NavMeshAgent enemy toward target each frame and picks a run or attack animation by
 * distance. Once target is gone, it stops the agent and sets dead. That flag makes OnGUI draw a
 * box with two buttons: one reloads the current scene and the other loads scene 0.
 */
using UnityEngine; 
using UnityEngine.UI;

public class NevMesh02 : MonoBehaviour {
	
	public Texture replay;
	public Texture menu;
	public Texture level;

	public Transform target; 
	private bool dead;
	 
	public NavMeshAgent agent;

	public GUISkin skin;  
	public GUIStyle style;
	
	public AudioClip howl;
	
	public AudioClip bite;
	public AudioClip Die;
	public AudioClip Alert;

	void Start(){
		animation.Play ("Allosaurus_Idle");
		agent = GetComponent<NavMeshAgent>();
		dead = false;

		agent.SetDestination (target.position);
	}

	void Update (){

		if (agent != null) {
			transform.LookAt(target);
		}
		
		if(target && agent != null){
			
			float dist = Vector3.Distance(target.position, transform.position);
			
		
			// This range is checked first, so the agent runs rather than attacks when 52 < dist <=
			// 60. At dist 55 it runs, so the attack branch really covers 5 < dist <= 52. Outside
			// both ranges the agent keeps its last destination and animation.
			if(dist > 52 && dist <= 520){
				
				agent.speed = 7;
				agent.SetDestination(target.position); 	
				
				animation.Play("Allosaurus_Run");
			} 
			
			else if (dist > 5 && dist <= 60){
				
				agent.speed = 7;
				agent.SetDestination(target.position);
				
				animation.Play("Allosaurus_Attack02");
								
			}
			
			
			}
		else if (!target){
			agent.Stop(true);
			animation.Play("Allosaurus_Walk");
			dead = true;
		}	
		
		}
void OnGUI () {
		
		if (dead == true) {
			GUI.skin = skin;
			
			GUI.Box (new Rect (Screen.width / 4.5f, Screen.height / 3.5f, Screen.width / 1.8f, Screen.height / 1.8f), level);
			
			AudioListener.pause = true;
			
			if (GUI.Button (new Rect (Screen.width / 3.5f, Screen.height / 1.8f, Screen.width / 6.5f, Screen.height / 5.5f), replay)) { //Replay
				Application.LoadLevel (Application.loadedLevel);
				
				dead = false;
				
				Time.timeScale = 1.0f;
				AudioListener.pause = false;
			}
			
			if (GUI.Button (new Rect (Screen.width / 1.85f, Screen.height / 1.8f, Screen.width / 6.5f, Screen.height / 5.5f), menu)) { //Main_Menu
				Application.LoadLevel (0);
				
				dead = false;
				
				Time.timeScale = 1.0f;
				AudioListener.pause = false;
			}
		}
		
		
		
		// This runs on every OnGUI call, whether dead is set or not.
		GUI.skin.button = style;	
	}
}
