using UnityEngine; 
using UnityEngine.UI;

/// <summary>
/// Runs toward target from afar and swings at close range.
/// </summary>
public class NevMesh07 : MonoBehaviour {

	public Transform target; //the enemy's target
	 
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
			
			
			// Between 60 and 100 the agent follows the path last set.
			if(dist > 100 && dist <= 400){
				
				agent.speed = 7;
				agent.SetDestination(target.position);
				
				animation.Play("run");
				
			} 
			
			else if (dist > 5 && dist <= 60){
				
				agent.speed = 8;
				agent.SetDestination(target.position);
				
				animation.Play("swing2");
								
			}
			
			
			}
		else if (!target){
			agent.Stop(true);
			
			animation.Play("walk");
		}	
		
		
		}
		
}
