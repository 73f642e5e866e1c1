/*
 * Faces and chases target with its NavMeshAgent, running at speed 50 from far off and attacking at
 * speed 7 up close; once target is gone it stops the agent and plays idle.
 */
using UnityEngine;

public class NevMeshA : MonoBehaviour {
	
	public Transform target;
	
	private NavMeshAgent agent;
	
	public GUISkin skin;
	public GUIStyle style;
	
	
	public AudioClip howl;
	public AudioClip bite;
	public AudioClip Die;
	public AudioClip Alert;
	
	// Use this for initialization
	void Start () {
		
		agent = GetComponent<NavMeshAgent>();
	}
	
	// Update is called once per frame
	void Update () {
		if (agent != null) {
			transform.LookAt(target);
		}
		if(target && agent != null) 
		{ 
			
			float distance = Vector3.Distance(target.position, transform.position);
			
			// The two bands overlap from 50 to 60. This test comes first, so at 55 the dinosaur
			// still runs at speed 50, and the attack branch only covers distances above 5 up to
			// 50.
			if(distance > 50 && distance <=500) 
			{ 
				
				
				agent.speed = 50;
				agent.SetDestination(target.position);
				
				animation.Play("Allosaurus_Run");
			}
			else if(distance > 5 && distance <=60) 
			{ 
				
				agent.speed = 7;
				agent.SetDestination(target.position);
				
				animation.Play("Allosaurus_Attack02");
				
			}
		}
		else if( !target && agent != null)
		{	agent.Stop(true);
			
			animation.Play("Allosaurus_Idle");
		}
	}
}
