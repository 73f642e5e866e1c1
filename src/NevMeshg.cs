/*
 * Runs a NavMeshAgent toward a target, swinging once within 5 units, and stops the agent and idles
 * when the target is missing or destroyed.
 */
using UnityEngine;
using UnityEngine.UI;

public class NevMeshg : MonoBehaviour {
	public Transform target ;
	NavMeshAgent agent;
	public GUISkin skin;
	public GUIStyle style;
	public AudioClip howl;
	public AudioClip bite;	
	public AudioClip Die;
	public AudioClip Alert;


	void Start () {
		agent=GetComponent<NavMeshAgent>();
	}
	
	void Update ()
	{
		if (target && agent!= null )
		{
			
											
			float dis=Vector3.Distance(target.position,transform.position);
			if(dis>50 &&dis<=400)
			{	
				transform.LookAt( target );
				agent.speed=50;
				agent.SetDestination(target.position);
				animation.Play("run");
			}
			else if(dis<5)
			{
				// Dropping to 7 from the run speed of 50 slows the final approach while the swing
				// clip plays.
				agent.speed=7;
				agent.SetDestination(target.position);
				animation.Play("swing1");
			}
			
		}
		else if(!target &&agent!= null )
		{
			agent.Stop(true);		
				animation.Play("idle");
		}
	
	}
	
}
