using UnityEngine;

public class NevMesh22 : MonoBehaviour {
	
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
		// Chases at any distance, at whatever speed the agent already has.
		if(target && agent != null ) { //  This condition is to ensure navmeshagent script is attached on this object
			
			{
				transform.LookAt(target);
				agent.SetDestination(target.position);
				animation.Play("Allosaurus_Run");
			}
		}
		
		else if( !target)
		{
			// Reached when target is unassigned or destroyed. The agent halts but the run
			// animation keeps playing.
			agent.Stop(true);
			
			animation.Play("Allosaurus_Run");
		}
	}
	
}
