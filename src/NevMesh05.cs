/*
 * Chases target with a NavMeshAgent, running at speed 8 from afar and biting at speed 10 up close.
 * Once target is gone, the agent stops and the last animation keeps playing.
 */
using UnityEngine; 
using UnityEngine.UI;

public class NevMesh05 : MonoBehaviour {

	public Texture replay;
	public Texture menu;
	public Texture level;	

	public Transform target; 
	 
	public NavMeshAgent agent;
	
	public GUISkin skin;  
	public GUIStyle style;
	
	public AudioClip howl;
	
	public AudioClip bite;
	public AudioClip Die;
	public AudioClip Alert;

	void Start(){
		animation.Play ("idle");
		agent = GetComponent<NavMeshAgent>();
		
		agent.SetDestination (target.position);
		
	}

	void Update (){
		
		if (agent != null) {
			transform.LookAt(target);
			
			
		}
		
		if(target && agent != null){
			
			float dist = Vector3.Distance(target.position, transform.position);
			
			
			// This range is checked first, so at dist 45 the agent runs rather than bites. The
			// bite branch really covers 5 < dist <= 30.
			if(dist > 30 && dist <= 400){
				
				agent.speed = 8;
				agent.SetDestination(target.position); 	
				
				animation.Play("run");
			} 
			
			else if (dist > 5 && dist <= 60){
				
				agent.speed = 10;
				agent.SetDestination(target.position);
				
				animation.Play("bite");
				
				
			}
			
			
			}
		else if (!target){
			agent.Stop(true);
			
		}	
		
		
		}
		
}
