// A stand-in for the Unity engine's physics: box colliders, ray casts, wheels and plain rigid bodies.
// It does no simulation; forces change velocity and the host moves nothing by itself.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale;
				return new Bounds(transform.position, new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z)));
			}
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
	}

	public struct WheelHit
	{
		public Collider collider;
		public Vector3 point;
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			return Raycast(ray.origin, ray.direction, out hit, distance);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance)
		{
			return Cast(origin, direction, out hit, distance, null);
		}

		// The nearest collider on an active object along the ray; boxes holding the origin
		// and the caster's own object with its parents are passed over.
		internal static bool Cast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance, Transform self)
		{
			hit = default(RaycastHit);
			Vector3 dir = direction.normalized;
			float best = distance;
			foreach (GameObject o in Host.Objects.ToArray())
			{
				if (!o.activeInHierarchy)
					continue;
				if (self != null && IsAncestor(o.transform, self))
					continue;
				foreach (Component c in o.components)
				{
					Collider col = c as Collider;
					if (col == null || col is WheelCollider)
						continue;
					Bounds b = col.bounds;
					if (b.Contains(origin))
						continue;
					float d = b.Cast(origin, dir);
					if (d >= 0 && d <= best)
					{
						best = d;
						hit.collider = col;
						hit.point = origin + dir * d;
					}
				}
			}
			return hit.collider != null;
		}

		static bool IsAncestor(Transform a, Transform t)
		{
			for (; t != null; t = t.parent)
				if (t == a)
					return true;
			return false;
		}
	}

	public class WheelCollider : Collider
	{
		public float motorTorque;
		public float brakeTorque;
		public float steerAngle;
		public float rpm;
		public float radius = 0.5f;
		public float suspensionDistance = 0.1f;

		public bool GetGroundHit(out WheelHit hit)
		{
			RaycastHit r;
			hit = default(WheelHit);
			if (!Physics.Cast(transform.position, -transform.up, out r, radius + suspensionDistance, transform))
				return false;
			hit.collider = r.collider;
			hit.point = r.point;
			return true;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 centerOfMass;
		public bool isKinematic;
		public bool freezeRotation;
		public float drag;

		// A force over one physics step on a body of unit mass.
		public void AddForce(Vector3 force)
		{
			if (!isKinematic)
				velocity += force * Time.fixedDeltaTime;
		}

		// The forces pushed at points, in order: the host's record of where the body was pushed.
		public List<KeyValuePair<Vector3, Vector3>> forcesAt = new List<KeyValuePair<Vector3, Vector3>>();

		internal override Component Copy()
		{
			Rigidbody r = (Rigidbody)base.Copy();
			r.forcesAt = new List<KeyValuePair<Vector3, Vector3>>();
			return r;
		}

		public void AddForceAtPosition(Vector3 force, Vector3 position)
		{
			forcesAt.Add(new KeyValuePair<Vector3, Vector3>(position, force));
			AddForce(force);
		}
	}

	[Flags]
	public enum CollisionFlags { None = 0, CollidedBelow = 4 }

	public class CharacterController : Collider
	{
		// Moves the object; the ground is the plane y = 0.
		public CollisionFlags Move(Vector3 motion)
		{
			Vector3 p = transform.position + motion;
			CollisionFlags flags = CollisionFlags.None;
			if (p.y <= 0)
			{
				p.y = 0;
				flags = CollisionFlags.CollidedBelow;
			}
			transform.position = p;
			return flags;
		}
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
	}
}
