using UnityEngine;

/// <summary>
/// Shows the ad banner once when its scene starts.
/// </summary>
public class banner : MonoBehaviour {

	// Use this for initialization
	void Start () {
		AdsManager.SharedObject().ShowBanner();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
