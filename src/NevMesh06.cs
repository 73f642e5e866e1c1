/*
 * Follows target with a NavMeshAgent at speed 8. It plays walk while 52 < dist <= 520 and
 * bite_or_attack while 40 < dist <= 52. Without target, the agent stops and plays walk.
 */
using UnityEngine; 
using UnityEngine.UI;

public class NevMesh06 : MonoBehaviour {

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
		
		if (agent != null) {
			transform.LookAt(target);
			
		}
		
		if(target && agent != null){
			
			float dist = Vector3.Distance(target.position, transform.position);
			
			
			// This range is checked first, so at dist 55 the agent walks. At 40 or less nothing is
			// updated.
			if(dist > 52 && dist <= 520){
				
				agent.speed = 8;
				agent.SetDestination(target.position); 	
				
				animation.Play("walk");
				
			} 
			
			else if (dist > 40 && dist <= 60){
				
				agent.speed = 8;
				agent.SetDestination(target.position);
				
				animation.Play("bite_or_attack");
								
			}
			
			
			}
		else if (!target){
			agent.Stop(true);
			
			animation.Play("walk");
		}	
		
		
		}
		
}
