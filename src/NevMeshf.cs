/*
 * Walks a NavMeshAgent toward a target and attacks at close range, choosing the clip by distance;
 * without a target it stops and idles.
 */
using UnityEngine;
using UnityEngine.UI;

public class NevMeshf : MonoBehaviour {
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
			if(dis>40 &&dis<=400)
			{	
				// Facing the target happens only in the walk band, so at other distances the
				// object keeps its last rotation.
				transform.LookAt( target );
				agent.speed=50;
				agent.SetDestination(target.position);
				animation.Play("walk");
			}
			else if(dis<5)
			{
				agent.SetDestination(target.position);
				animation.Play("bite_or_attack");
			}
			
		}
		else if(!target &&agent!= null )
		{
			agent.Stop(true);		
				animation.Play("idle");
		}
	
	}
	
}
