/*
 * Sends the agent after target only while it is more than 100 and at most 200 units away, at the
 * agent's own configured speed, and plays the idle clip when it is within 5 units.
 */
using UnityEngine;

public class NevMesh33 : MonoBehaviour {
	
	public Transform target;
	private NavMeshAgent agent;
	
	public GUISkin skin;
	public GUIStyle style;

	public AudioClip howl;
	public AudioClip bite;
	public AudioClip Die;
	public AudioClip Alert;
	public bool destination;

	// Use this for initialization
	void Start () {
		agent = GetComponent<NavMeshAgent>();
	}
	
	// Update is called once per frame


	void Update () {
		if(target && agent != null) 
		{ 
			
			float distance = Vector3.Distance(target.position, transform.position);
			
			if(distance > 100 && distance <=200) 
			{
				agent.SetDestination(target.position);
				
				animation.Play("Allosaurus_Run");

			}
			else if(distance < 5)
			{
				animation.Play("Allosaurus_Idle");
			}
			
		}}
}
