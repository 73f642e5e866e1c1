// Replacement for the weapon kit's gun handler (not part of the game), written from its callers.
using UnityEngine;

public class GunHanddle : MonoBehaviour
{
	public float normalFOV = 60, zoomFOV = 20, range = 1000;
	public bool zoomed;

	public float fieldOfView
	{
		get { return zoomed ? zoomFOV : normalFOV; }
	}

	/// <summary>
	/// While the gun is active, fires a bullet along the object's forward; what it hits takes it if
	/// it can, else the bullet is destroyed.
	/// </summary>
	public void Shoot()
	{
		if (!Gun.Active) return;
		GameObject bullet = new GameObject("Bullet") { tag = "Bullet" };
		bullet.transform.position = transform.position;
		bullet.transform.forward = transform.forward;
		AS_Bullet shot = bullet.AddComponent<AS_Bullet>();
		RaycastHit hit;
		AS_BulletHiter hiter = Physics.Raycast(transform.position, transform.forward, out hit, range) ? hit.collider.GetComponent<AS_BulletHiter>() : null;
		if (hiter) hiter.OnHit(hit, shot);
		else Destroy(bullet);
	}

	public void Zoom()
	{
		zoomed = !zoomed;
	}

	/// <summary>
	/// Sets the zoomed field of view by level: 0 keeps the default, each level narrows it.
	/// </summary>
	public void ZoomAdjust(int level)
	{
		zoomFOV = normalFOV / (3 + level);
	}
}
