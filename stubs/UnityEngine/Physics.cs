// Stand-in for the Unity engine (not part of the game): sphere colliders, ray casts, collision
// messages and the navigation agent, each moved on straight lines.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;

		public Transform transform
		{
			get { return collider.transform; }
		}
	}

	public class Collision
	{
		/// <summary>
		/// The other object of the contact.
		/// </summary>
		public GameObject gameObject;
	}

	public static class Physics
	{
		static HashSet<(SphereCollider, SphereCollider)> touching = new HashSet<(SphereCollider, SphereCollider)>();

		/// <summary>
		/// Hits the nearest sphere on the ray that does not hold its origin.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit { distance = maxDistance };
			direction = direction.normalized;
			foreach (SphereCollider sphere in PlayerLoop.Components<SphereCollider>())
			{
				Vector3 to = sphere.transform.position - origin;
				float along = Vector3.Dot(to, direction);
				float miss = Vector3.Dot(to, to) - along * along;
				float radius = sphere.radius * sphere.radius;
				if (to.magnitude <= sphere.radius || along <= 0 || miss > radius) continue;
				float distance = along - MathF.Sqrt(radius - miss);
				if (distance <= hitInfo.distance)
					hitInfo = new RaycastHit { point = origin + direction * distance, distance = distance, collider = sphere };
			}
			return hitInfo.collider;
		}

		/// <summary>
		/// Sends OnCollisionEnter on the first frame two spheres overlap and OnCollisionStay on each
		/// later one, to the behaviours of both objects.
		/// </summary>
		internal static void Collide()
		{
			List<SphereCollider> spheres = PlayerLoop.Components<SphereCollider>();
			HashSet<(SphereCollider, SphereCollider)> now = new HashSet<(SphereCollider, SphereCollider)>();
			for (int i = 0; i < spheres.Count; i++)
				for (int j = i + 1; j < spheres.Count; j++)
				{
					SphereCollider a = spheres[i], b = spheres[j];
					if (!a || !b || Vector3.Distance(a.transform.position, b.transform.position) >= a.radius + b.radius) continue;
					now.Add((a, b));
					string message = touching.Contains((a, b)) ? "OnCollisionStay" : "OnCollisionEnter";
					PlayerLoop.SendAll(a.gameObject, message, new Collision { gameObject = b.gameObject });
					PlayerLoop.SendAll(b.gameObject, message, new Collision { gameObject = a.gameObject });
				}
			touching = now;
		}
	}

	/// <summary>
	/// Moves its object straight towards the destination at its speed, halting at stoppingDistance;
	/// Stop drops the path until the next SetDestination.
	/// </summary>
	public class NavMeshAgent : Component
	{
		public float speed = 3.5f, stoppingDistance;
		Vector3 destination;
		bool hasPath;

		public void SetDestination(Vector3 target)
		{
			destination = target;
			hasPath = true;
		}

		public void Stop(bool stopUpdates = false)
		{
			hasPath = false;
		}

		internal void Move()
		{
			if (!hasPath) return;
			Vector3 to = destination - transform.position;
			float step = MathF.Min(speed * Time.deltaTime, to.magnitude - stoppingDistance);
			if (step > 0) transform.position = transform.position + to.normalized * step;
		}
	}
}
