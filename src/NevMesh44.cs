using UnityEngine;

public class NevMesh44 : MonoBehaviour {
	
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
		
		if(target && agent != null) { //  This condition is to ensure navmeshagent script is attached on this object
			// Speed is forced to 10 every frame, so any speed set on the agent elsewhere is
			// overridden.
			agent.speed = 10;
			agent.SetDestination(target.position);
			
			animation.Play("run");	
		}
		
		else if( !target)
		{
			agent.Stop(true);
			
			animation.Play("run");
		}
	}
	
}
