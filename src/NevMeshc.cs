/*
 * Faces and chases target with its NavMeshAgent, running at speed 50 from 80 to 500 units and
 * attacking at speed 7 within 40; once target is gone it stops the agent and plays idle.
 */
using UnityEngine;

public class NevMeshc : MonoBehaviour {
	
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
			
			// At 60 units neither band matches, so speed, destination and clip stay as the last
			// matching branch left them; the same holds beyond 500 and at 5 or closer.
			if(distance > 80 && distance <=500) 
			{ 
				agent.speed = 50;
				agent.SetDestination(target.position);
				
				animation.Play("Allosaurus_Run");
			}
			else if(distance > 5 && distance <=40) 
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
