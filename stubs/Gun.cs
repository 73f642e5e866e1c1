// Replacement for the weapon kit's gun switch (not part of the game), written from its callers.
using UnityEngine;

public class Gun : MonoBehaviour
{
	/// <summary>
	/// Whether the gun fires; each loaded level starts with it on.
	/// </summary>
	public static bool Active;

	void Start()
	{
		Active = true;
	}
}
