/*
 * Drives a dinosaur toward target with its NavMeshAgent, picking speed and animation from the
 * distance: a fast run from far off, a slower attack up close, and a stopped agent with a walk
 * clip once target is gone.
 */
using UnityEngine;

public class NevMesh01 : MonoBehaviour {
	
	public Transform target;
	
	/// <summary>
	/// This dinosaur's own agent, set in Start.
	/// </summary>
	public NavMeshAgent agent;

	public GUISkin skin;
	public GUIStyle style;
	
	public AudioClip howl;
	public AudioClip bite;
	public AudioClip Die;
	public AudioClip Alert;
	
	// Use this for initialization
	void Start () {
		animation.Play("Allosaurus_Idle");
		agent = GetComponent<NavMeshAgent>();
	}
	
	// Update is called once per frame
	void Update () {
		
		if (agent != null) {
			// Faces target every frame, before the distance is checked.
			transform.LookAt(target);
		}
		if (target && agent != null ) 
		{ 
			
			float distance = Vector3.Distance(target.position, transform.position);
			
			// A distance in neither band, such as 70, 600 or 3, leaves speed, destination and clip
			// as they were last set.
			if(distance > 80 && distance <= 500) 
			{ 
				agent.speed = 14;
				agent.SetDestination(target.position);
				 animation.Play("Allosaurus_Run");
			} 
			else if(distance > 5 && distance <= 60 ) 
			{ 
				
				agent.speed = 7;	
				agent.SetDestination(target.position);
				 animation.Play("Allosaurus_Attack02");
				
			}
		}
		else if (!target) {
				
				agent.Stop(true);
				
				animation.Play("Allosaurus_Walk");
				
			}
		}
}
