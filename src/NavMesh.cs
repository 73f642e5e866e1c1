/*
 * Each time an instance starts, it sets the shared static deadWolf flag back to false and caches
 * this object's NavMeshAgent; Update does nothing.
 */
using UnityEngine;

using Infinity;



public class NavMesh : MonoBehaviour { 
	
	public static bool deadWolf = false;

	
	private NavMeshAgent agent;
	
	public Texture level;
	public Texture level_c;
	public Texture replay;
	public Texture next;
	public Texture menu;
	public Transform enemy;
	
	public Transform gaurd;
	
	public Texture resume;
	public Texture btnTexture7;
	
	public GUISkin skin;
	public GUIStyle style;
	
	
	public Texture btn7;
	
	// Use this for initialization
	void Start () {
		deadWolf = false;
		agent = GetComponent<NavMeshAgent>();
	}
	
	// Update is called once per frame
	void Update () {
	}
}
