// A plain stand-in for the Unity engine: an orthographic camera, box colliders met by a ray, and 2D bodies.
// It has no contact detection: the host sends the trigger and collision messages.
using System;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public int pixelWidth = 800;
		public int pixelHeight = 600;

		/// <summary>The active camera tagged MainCamera.</summary>
		public static Camera main => Host.objects.Find (o => o.active && o.tag == "MainCamera")?.GetComponent<Camera> ();

		/// <summary>The screen pixel mapped to the world on the camera's plane, the ray along +z.</summary>
		public Ray ScreenPointToRay (Vector3 position)
		{
			float unitsPerPixel = 2f * orthographicSize / pixelHeight;
			Vector3 origin = transform.position;
			origin.x += (position.x - pixelWidth / 2f) * unitsPerPixel;
			origin.y += (position.y - pixelHeight / 2f) * unitsPerPixel;
			return new Ray (origin, new Vector3 (0f, 0f, 1f));
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray (Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}

	/// <summary>A box of the given size, centred on its object.</summary>
	public class Collider : Component
	{
		public Vector3 size = new Vector3 (1f, 1f, 1f);
	}

	public class Collider2D : Component {}

	public class Collision2D
	{
		public readonly GameObject gameObject;

		public Collision2D (GameObject gameObject) { this.gameObject = gameObject; }
	}

	/// <summary>Each fixed step the host moves the object by its velocity.</summary>
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public static class Physics
	{
		/// <summary>The nearest collider of an active object that the ray meets within maxDistance.</summary>
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit { distance = float.PositiveInfinity };
			foreach (GameObject o in Host.objects) {
				Collider collider = o.GetComponent<Collider> ();
				if (o.active && collider != null && Enters (ray, collider, out float distance) && distance <= maxDistance && distance < hitInfo.distance)
					hitInfo = new RaycastHit { collider = collider, distance = distance };
			}
			return hitInfo.collider != null;
		}

		// The slab test: the distance along the ray at which it enters the box.
		static bool Enters (Ray ray, Collider box, out float distance)
		{
			float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z };
			float[] direction = { ray.direction.x, ray.direction.y, ray.direction.z };
			Vector3 centre = box.transform.position;
			float[] low = { centre.x - box.size.x / 2f, centre.y - box.size.y / 2f, centre.z - box.size.z / 2f };
			float[] high = { centre.x + box.size.x / 2f, centre.y + box.size.y / 2f, centre.z + box.size.z / 2f };
			float near = 0f, far = float.PositiveInfinity;
			for (int axis = 0; axis < 3; axis++) {
				if (direction [axis] == 0f) {
					if (origin [axis] < low [axis] || origin [axis] > high [axis])
						far = -1f;
					continue;
				}
				float t1 = (low [axis] - origin [axis]) / direction [axis];
				float t2 = (high [axis] - origin [axis]) / direction [axis];
				near = Math.Max (near, Math.Min (t1, t2));
				far = Math.Min (far, Math.Max (t1, t2));
			}
			distance = near;
			return near <= far;
		}
	}
}
