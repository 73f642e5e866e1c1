// Replacement for the bullet kit's hit receiver (not part of the game), written from its callers.
using UnityEngine;

public class AS_BulletHiter : MonoBehaviour
{
	/// <summary>
	/// The object that the hit belongs to; its own object unless set.
	/// </summary>
	public GameObject RootObject;
	public AudioClip[] Sounds;

	void Awake()
	{
		if (!RootObject) RootObject = gameObject;
	}

	public virtual void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
	}

	/// <summary>
	/// Makes a "SoundHit" object at the point, playing one of Sounds.
	/// </summary>
	public void AddAudio(Vector3 point)
	{
		GameObject sound = new GameObject("SoundHit");
		sound.transform.position = point;
		AudioSource source = sound.AddComponent<AudioSource>();
		source.clip = Sounds[Random.Range(0, Sounds.Length)];
		source.Play();
	}
}
