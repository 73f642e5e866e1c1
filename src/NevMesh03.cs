/*
 * Chases target with a NavMeshAgent. It faces the target and runs while 100 < dist <= 600, and
 * attacks while 5 < dist <= 35. When target is gone, the agent stops and plays the walk animation.
 */
using UnityEngine; 
using UnityEngine.UI;

public class NevMesh03 : MonoBehaviour {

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

	public bool destination;

	void Start(){
		animation.Play ("Allosaurus_Idle");
		agent = GetComponent<NavMeshAgent>();
		agent.SetDestination (target.position);
	}

	void Update (){
		
		if(target && agent != null){
			
			float dist = Vector3.Distance(target.position, transform.position);
			
			
			 // Between 35 and 100 neither branch matches, so the agent keeps the path and
			 // animation set last.
			 if(dist > 100 && dist <= 600){
				transform.LookAt(target);
				agent.speed = 7;
				agent.SetDestination(target.position); 	
				
				animation.Play("Allosaurus_Run");
			} 
			
			else if (dist > 5 && dist <= 35){
				
				agent.speed = 7;
				agent.SetDestination(target.position);
				
				animation.Play("Allosaurus_Attack02");
				
				agent.stoppingDistance = 20;
				
			}
			
			
			}
		else if (!target){
			agent.Stop(true);
			agent.speed = 5;
			animation.Play("Allosaurus_Walk");
			
		}	
		
		
		}
		
}
