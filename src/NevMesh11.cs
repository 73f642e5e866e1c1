/*
 * Sends a NavMeshAgent straight at target every frame at speed 100, with no distance checks. It
 * plays the run animation whether target exists or not.
 */
using UnityEngine; 
using UnityEngine.UI;

public class NevMesh11 : MonoBehaviour {
	 
	public Transform target; //the enemy's target
	private NavMeshAgent agent;
	
	public GUISkin skin;  
	public GUIStyle style;	
	
	public AudioClip howl;
	
	public AudioClip bite;
	public AudioClip Die;
	public AudioClip Alert;

	void Start(){
		agent = GetComponent<NavMeshAgent>();
		// Update overwrites this with 100 on the first frame that target is set.
		agent.speed = 10;
	}

	void Update (){
		

		
		if(target && agent != null){
				transform.LookAt(target);
			
				agent.speed = 100;
				agent.SetDestination(target.position); 		
				
			animation.Play("Allosaurus_Run");
			
			} 
			
			
			
		else if (!target){
			agent.Stop(true);
			
			animation.Play("Allosaurus_Run");
		}	
		
		
		}
		
}
