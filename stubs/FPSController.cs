// Replacement for the weapon kit's first-person controller (not part of the game), written from its
// callers.
using System;
using UnityEngine;

public class FPSController : MonoBehaviour
{
	public float sensitivity = 10, jumpSpeed = 8, gravity = 20, breath;
	float yaw, pitch, rise, ground;
	bool jumping;

	/// <summary>
	/// Turns the object: yaw by x, pitch by y, pitch held within 80 degrees.
	/// </summary>
	public void Aim(Vector2 direction)
	{
		yaw += direction.x * sensitivity;
		pitch = Math.Clamp(pitch + direction.y * sensitivity, -80, 80);
		float y = yaw * MathF.PI / 180, p = pitch * MathF.PI / 180;
		transform.forward = new Vector3(MathF.Sin(y) * MathF.Cos(p), MathF.Sin(p), MathF.Cos(y) * MathF.Cos(p));
	}

	/// <summary>
	/// Starts a jump when on the ground; Update brings the object back down.
	/// </summary>
	public void Jump(bool jump)
	{
		if (!jump || jumping) return;
		jumping = true;
		ground = transform.position.y;
		rise = jumpSpeed;
	}

	public void Holdbreath(float amount)
	{
		breath = amount;
	}

	void Update()
	{
		if (!jumping) return;
		Vector3 position = transform.position;
		position.y += rise * Time.deltaTime;
		rise -= gravity * Time.deltaTime;
		jumping = position.y > ground;
		if (!jumping) position.y = ground;
		transform.position = position;
	}
}
