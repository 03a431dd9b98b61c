// A plain stand-in for the Unity engine: objects, components and the scripts' base class.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Clones the object with copies of its components, placed at position.</summary>
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = new GameObject (original.name + "(Clone)") { tag = original.tag, active = original.active };
			clone.components.Clear ();
			foreach (Component component in original.components) {
				Component copy = (Component)component.MemberwiseClone ();
				copy.gameObject = clone;
				if (copy is MonoBehaviour behaviour)
					behaviour.started = false;
				clone.components.Add (copy);
			}
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (Component copy in clone.components.ToArray ())
				Host.Load (copy);
			return clone;
		}

		/// <summary>Removes the object t seconds from now, at the end of that frame.</summary>
		public static void Destroy (Object obj, float t)
		{
			Host.destroys.Add ((obj, Time.time + t));
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag => gameObject.tag;
		public Transform transform => gameObject.transform;
		public AudioSource audio => GetComponent<AudioSource> ();
		public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D> ();

		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		// Scripts written for UnityScript override these; the host calls the most derived one.
		public virtual void Start () {}
		public virtual void Update () {}
		public virtual void Main () {}

		/// <summary>Runs the routine to its first yield; the host resumes it on later frames.</summary>
		public Coroutine StartCoroutine (IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine (this, routine);
			coroutine.Resume ();
			return coroutine;
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent (Type type) { this.type = type; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			AddComponent<Transform> ();
			Host.objects.Add (this);
		}

		public Transform transform => (Transform)components [0];

		public void SetActive (bool value) { active = value; }

		/// <summary>Adds the component, and first any it requires; runs Awake, then Main, as loading does.</summary>
		public T AddComponent<T> () where T : Component, new() => (T)AddComponent (typeof (T));

		Component AddComponent (Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes (typeof (RequireComponent), true))
				if (GetComponent (required.type) == null)
					AddComponent (required.type);
			Component component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			Host.Load (component);
			return component;
		}

		public T GetComponent<T> () where T : Component => (T)GetComponent (typeof (T));

		Component GetComponent (Type type) => components.Find (type.IsInstanceOfType);

		/// <summary>Calls the method on every component that has it, as physics and the pointer do.</summary>
		public void SendMessage (string methodName, object value)
		{
			if (active)
				foreach (Component component in components.ToArray ())
					Host.Call (component, methodName, value);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public void Translate (Vector3 translation) { position = position + translation; }
	}
}
