// Stands in for the Unity engine: only the parts that the game's scripts call, plus Engine, which
// lets a program play the engine's part (a fresh scene, one frame at a time). It is not the engine:
// no physics, rendering or sound beyond what is written here; sounds and the like are printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string ownName;
		public virtual string name { get { return ownName; } set { ownName = value; } }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine(IEnumerator routine) { Engine.Resume(new Engine.Routine { owner = this, body = routine }); }
		public void StopAllCoroutines() { Engine.routines.RemoveAll(r => r.owner == this); }
		public void Invoke(string methodName, float time) { Engine.invokes.Add(new Engine.Pending { owner = this, method = methodName, at = Engine.now + time }); }
		public static void print(object message) { Console.WriteLine(message); }

		// Calls the named method, public or private, the way the engine calls its messages.
		internal void Call(string method, object arg)
		{
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { arg });
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool active = true;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			all.Add(this);
		}

		public void SetActive(bool value) { active = value; }

		// A Transform added this way (a RectTransform) takes the place of the object's own.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			if (component is Transform t) { components[0] = t; transform = t; }
			else components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components) if (c is T found) return found;
			return default(T);
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T found = t.gameObject.GetComponent<T>();
				if (found != null) return found;
			}
			return default(T);
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour b in Behaviours()) b.Call(methodName, value);
		}

		internal IEnumerable<MonoBehaviour> Behaviours()
		{
			foreach (Component c in components.ToArray()) if (c is MonoBehaviour b) yield return b;
		}

		public static GameObject Find(string name) { return all.Find(g => g.active && g.name == name); }
		public static GameObject FindWithTag(string tag) { return all.Find(g => g.active && g.tag == tag); }
	}

	public class Transform : Component
	{
		readonly List<Transform> children = new List<Transform>();
		public Vector3 position;
		public Transform parent { get; private set; }

		public Transform GetChild(int index) { return children[index]; }

		// The position is kept as it is in the world, as the engine does by default.
		public void SetParent(Transform newParent)
		{
			if (parent != null) parent.children.Remove(this);
			parent = newParent;
			if (parent != null) parent.children.Add(this);
		}
	}

	public class RectTransform : Transform { }

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
		public Vector3 normalized { get { float m = magnitude; return m > 0 ? this / m : new Vector3(); } }
		public void Normalize() { this = normalized; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();

		public static Vector3 insideUnitSphere
		{
			get
			{
				Vector3 v;
				do v = new Vector3(Next(), Next(), Next()); while (v.magnitude > 1);
				return v;
			}
		}

		static float Next() { return (float)(source.NextDouble() * 2 - 1); }
	}

	public struct RaycastHit { }

	public class Collision
	{
		public Collision(GameObject other) { gameObject = other; }
		public GameObject gameObject { get; private set; }
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class CharacterController : Collider { }

	[Flags]
	public enum RigidbodyConstraints
	{
		FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
		FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public RigidbodyConstraints constraints;
		public Vector3 velocity;
		public float mass = 1f;

		// Taken as an impulse on the body's velocity; a kinematic body is not moved by forces.
		public void AddForceAtPosition(Vector3 force, Vector3 position)
		{
			if (!isKinematic) velocity = velocity + force / mass;
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public void Play() { Console.WriteLine("sound: " + name + " plays " + clip.name); }
		public void PlayOneShot(AudioClip clip, float volumeScale = 1f) { Console.WriteLine("sound: " + name + " plays " + clip.name + " once"); }
	}

	public class Animation : Behaviour
	{
		public void CrossFade(string animation) { Console.WriteLine("animation: " + name + " fades to " + animation); }
	}

	public class NavMeshAgent : Behaviour { }

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key, int defaultValue = 0) { return ints.TryGetValue(key, out int v) ? v : defaultValue; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Console.WriteLine("level: loads " + name);
		}
	}

	public static class Handheld
	{
		public static void Vibrate() { Console.WriteLine("device: vibrates"); }
	}

	/// <summary>
	/// The stand-in's own: what the engine does between the scripts' calls.
	/// </summary>
	public static class Engine
	{
		internal class Routine { public MonoBehaviour owner; public IEnumerator body; public double at; }
		internal class Pending { public MonoBehaviour owner; public string method; public double at; }

		internal static readonly List<Routine> routines = new List<Routine>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		internal static double now;
		// A wait is over on the first frame that reaches its end, give or take float rounding.
		const double slack = 1e-4;

		/// <summary>Forgets every object, coroutine, invoke and tween, and the level loaded.</summary>
		public static void NewScene()
		{
			GameObject.all.Clear();
			routines.Clear();
			invokes.Clear();
			LeanTween.tweens.Clear();
			now = 0;
			Time.deltaTime = 0;
			Application.loadedLevelName = null;
		}

		/// <summary>Steps one frame of the given length.</summary>
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds;
			now += seconds;
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject g in GameObject.all.ToArray())
				if (g.active) foreach (MonoBehaviour b in g.Behaviours()) if (b.enabled) live.Add(b);
			foreach (MonoBehaviour b in live)
				if (!b.started) { b.started = true; b.Call("Start", null); }
			foreach (MonoBehaviour b in live) b.Call("Update", null);
			foreach (Routine r in routines.ToArray())
				if (routines.Contains(r) && now + slack >= r.at) Resume(r);
			foreach (Pending p in invokes.ToArray())
				if (now + slack >= p.at) { invokes.Remove(p); p.owner.Call(p.method, null); }
			LeanTween.Step(seconds);
		}

		// Runs a coroutine to its next yield; it waits there for its WaitForSeconds, or a frame.
		internal static void Resume(Routine r)
		{
			routines.Remove(r);
			if (!r.body.MoveNext()) return;
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.at = now + (wait != null ? wait.seconds : 0);
			routines.Add(r);
		}
	}
}
