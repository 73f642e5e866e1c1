/*
 * Points a NavMeshAgent at target every frame at speed 10. It drops to speed 7 and plays run while
 * 80 < dist <= 500. It plays bite and stops the agent while 5 < dist <= 60.
 */
using UnityEngine; 
using UnityEngine.UI;

public class NevMesh04 : MonoBehaviour {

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
	}

	void Update (){
		
		// This runs before the range checks, so speed 10 holds only when dist is outside both
		// ranges, for example at 70 or 600.
		if (agent != null && target) {
			transform.LookAt(target);
			agent.SetDestination (target.position);
			agent.speed = 10;
			
		}
		
		if(target && agent != null){
			
			float dist = Vector3.Distance(target.position, transform.position);
			
			
			if(dist > 80 && dist <= 500){
				
				agent.speed = 7;
				agent.SetDestination(target.position); 	
				
				animation.Play("run");
				
			} 
			
			else if (dist > 5 && dist <= 60){
				
				agent.speed = 7;
				agent.SetDestination(target.position);
				
				animation.Play("bite");
				
				agent.Stop();
				
				
			}
			
			
			}
		else if (!target){
			agent.Stop(true);
			
			animation.Play("walk");
		}	
		
		
		}
		
}
