using UnityEngine;

public class moveToDestinatio : MonoBehaviour {
	public	Transform target;
	NavMeshAgent agent;
	// Use this for initialization
	void Start () {
		agent=transform.GetComponent<NavMeshAgent>();
	}
	
	// Update is called once per frame
	void Update () {
	// Set every frame so a moving target is followed; target must be assigned.
	agent.SetDestination(target.position);
	}
}
