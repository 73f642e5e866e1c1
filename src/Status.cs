using UnityEngine;

/// <summary>
/// Health of one dinosaur; a kill raises the shared kill count and removes the dinosaur.
/// </summary>
public class Status : MonoBehaviour {

	public int hp = 100;

	public void ApplyDamage(int damage, Vector3 force, int suffix)
	{
		// A dead one is not counted again.
		if (hp <= 0)
			return;
		hp -= damage;
		if (hp <= 0)
		{
			FPSInputController.currentscore++;
			Destroy(gameObject);
		}
	}
}
