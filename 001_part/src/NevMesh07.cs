using UnityEngine; 
using UnityEngine.UI;

/// <summary>
/// Run band never updates the destination.
/// </summary>
public class NevMesh07 : MonoBehaviour {

	public Transform target; //the enemy's target
	 
	public static NavMeshAgent agent;
	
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
			
			
			// Beyond 60 the agent follows whatever path was last set, which starts unset since
			// Start sets none.
			if(dist > 100 && dist <= 400){
				
				agent.speed = 7;
				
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
