/*
 * Steers a NavMeshAgent at a target each frame, picking speed and clip by distance, and stops and
 * idles it once the target is missing or destroyed.
 */
using UnityEngine;
using UnityEngine.UI;

public class NevMeshe : MonoBehaviour {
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
		if (agent !=null && target)
		{	
				transform.LookAt( target );							
		}
		if (target && agent!= null )
		{
			
											
			float dis=Vector3.Distance(target.position,transform.position);
			// A target at 80 falls in neither band and leaves last frame's speed, destination and
			// clip in place.
			if(dis>90 &&dis<=500)
			{
				agent.speed=50;
				agent.SetDestination(target.position);
				animation.Play("run");
			}
			else if(dis>5&&dis<=60)
			{
				agent.speed=7;
				agent.SetDestination(target.position);
				animation.Play("bite");
			}
			
		}
		else if(!target &&agent!= null )
		{
			agent.Stop(true);		
				animation.Play("idle");
		}
	
	}
	
}
