// Stand-in for Unity 4's object model: objects, components, behaviours, transforms, renderers,
// colliders, lights, cameras, audio, animation and assets. The scene itself is kept by
// UnityStandIn.Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityStandIn;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static void Destroy(Object obj) { Engine.Destroy(obj); }

		public static void DontDestroyOnLoad(Object target) { Engine.Keep(target); }

		public static implicit operator bool(Object obj) { return !ReferenceEquals(obj, null) && !obj.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object other) { return ReferenceEquals(this, other); }

		public override int GetHashCode() { return base.GetHashCode(); }

		public override string ToString() { return name + " (" + GetType().FullName + ")"; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		public GameObject(string name)
		{
			this.name = name;
			tag = "Untagged";
			activeSelf = true;
			Engine.Add(this);
			transform = AddComponent<Transform>();
		}

		public string tag { get; set; }
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }

		public bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type componentType)
		{
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			Engine.Added(component);
			return component;
		}

		public Component GetComponent(Type type) { return components.FirstOrDefault(c => c && type.IsInstanceOfType(c)); }

		public Component GetComponent(string type) { return components.FirstOrDefault(c => c && c.GetType().Name == type); }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public T[] GetComponents<T>() where T : Component { return components.Where(c => c).OfType<T>().ToArray(); }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public static GameObject Find(string name) { return Engine.Objects.FirstOrDefault(o => o.activeInHierarchy && o.name == name); }

		public static GameObject FindWithTag(string tag) { return Engine.Objects.FirstOrDefault(o => o.activeInHierarchy && o.tag == tag); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public T[] GetComponents<T>() where T : Component { return gameObject.GetComponents<T>(); }

		/// <summary>This object's and its active children's components of type T, depth first.</summary>
		public T[] GetComponentsInChildren<T>() where T : Component
		{
			var found = new List<T>(GetComponents<T>());
			foreach (Transform child in transform.children.Where(t => t.gameObject.activeInHierarchy))
				found.AddRange(child.GetComponentsInChildren<T>());
			return found.ToArray();
		}

		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public Animation animation { get { return gameObject.animation; } }
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Transform() { rotation = Quaternion.identity; }

		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; }

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				// Only the children lists change. Unlike Unity, position is not kept relative to
				// the parent, so children do not move with it.
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
			}
		}

		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			rotation = Quaternion.LookRotation(worldPosition - position, worldUp);
		}
	}

	public class Behaviour : Component
	{
		public Behaviour() { enabled = true; }

		public bool enabled { get; set; }
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>The GUI.depth this behaviour's last OnGUI left.</summary>
		internal int guiDepth;

		public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
	}

	public class Material
	{
		public Material() { renderQueue = 2000; }

		public int renderQueue { get; set; }
		public Texture mainTexture { get; set; }
	}

	public class Renderer : Component
	{
		readonly Material sharedMaterial = new Material();

		public Renderer() { enabled = true; }

		public bool enabled { get; set; }
		public Material material { get { return sharedMaterial; } }
	}

	public class Collider : Component
	{
		public Collider() { enabled = true; }

		public bool enabled { get; set; }
	}

	public class Light : Behaviour { }

	public class Camera : Behaviour { }

	public class AudioClip : Object
	{
		internal string path;

		public float length { get; internal set; }
	}

	public class AudioSource : Behaviour
	{
		bool playing;
		float startTime;

		public AudioClip clip { get; set; }
		public bool loop { get; set; }

		/// <summary>True for the clip's length after Play, or until Stop; always while looping.</summary>
		public bool isPlaying
		{
			get { return playing && clip && (loop || Time.time < startTime + clip.length); }
		}

		public void Play()
		{
			Stop();
			if (!clip)
				return;
			playing = true;
			startTime = Time.time;
			Engine.Log("sound: " + clip.path + " on " + name);
		}

		public void Stop() { playing = false; }
	}

	public struct Keyframe
	{
		public float time, value;

		public Keyframe(float time, float value) { this.time = time; this.value = value; }
	}

	public class AnimationCurve
	{
		readonly Keyframe[] keys;

		public AnimationCurve(params Keyframe[] keys) { this.keys = keys.OrderBy(k => k.time).ToArray(); }

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			return new AnimationCurve(new Keyframe(timeStart, valueStart), new Keyframe(timeEnd, valueEnd));
		}

		internal float EndTime { get { return keys.Length == 0 ? 0 : keys[keys.Length - 1].time; } }

		public float Evaluate(float time)
		{
			if (keys.Length == 0)
				return 0;
			if (time <= keys[0].time)
				return keys[0].value;
			for (int i = 1; i < keys.Length; i++)
			{
				if (time <= keys[i].time)
				{
					Keyframe a = keys[i - 1], b = keys[i];
					// Interpolates in straight lines between keys. Unity uses each key's tangents,
					// which agree only for curves such as those Linear makes.
					return a.value + (b.value - a.value) * (time - a.time) / (b.time - a.time);
				}
			}
			return keys[keys.Length - 1].value;
		}
	}

	public class AnimationEvent
	{
		public string functionName { get; set; }
		public float time { get; set; }
	}

	public class AnimationClip : Object
	{
		internal readonly Dictionary<string, AnimationCurve> curves = new Dictionary<string, AnimationCurve>();
		internal readonly List<AnimationEvent> events = new List<AnimationEvent>();

		/// <summary>Only curves on this object's Transform position are sampled.</summary>
		public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve)
		{
			// relativePath and type are ignored and curves are keyed by property name alone,
			// unlike Unity, which binds each curve to a child path and component type.
			curves[propertyName] = curve;
		}

		public void AddEvent(AnimationEvent evt) { events.Add(evt); }

		public float length
		{
			get { return Math.Max(curves.Values.Select(c => c.EndTime).DefaultIfEmpty(0).Max(), events.Select(e => e.time).DefaultIfEmpty(0).Max()); }
		}
	}

	public class AnimationState
	{
		internal AnimationClip clip;
		internal bool playing;

		public AnimationState() { speed = 1; }

		public float speed { get; set; }
		public float time { get; set; }
		public float length { get { return clip.length; } }
		public string name { get; internal set; }
	}

	public class Animation : Behaviour
	{
		readonly List<AnimationState> states = new List<AnimationState>();

		public AnimationState this[string name] { get { return states.FirstOrDefault(s => s.name == name); } }

		public bool isPlaying { get { return states.Any(s => s.playing); } }

		public void AddClip(AnimationClip clip, string newName)
		{
			states.Add(new AnimationState { clip = clip, name = newName });
		}

		/// <summary>
		/// Plays the first added state, unlike Unity, which plays the clip set as the component's
		/// default.
		/// </summary>
		public bool Play() { return states.Count > 0 && Play(states[0].name); }

		/// <summary>Plays the clip from its state's time at its speed, stopping the others.</summary>
		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			if (state == null)
				return false;
			// Stops every other state, where Unity's default play mode stops only those on the
			// same layer.
			foreach (var other in states)
				other.playing = false;
			state.playing = true;
			return true;
		}

		/// <summary>Moves playing clips on by deltaTime, poses the transform and sends crossed events.</summary>
		internal void Advance(float deltaTime)
		{
			foreach (var state in states.Where(s => s.playing).ToList())
			{
				float before = state.time;
				float after = before + deltaTime * state.speed;
				bool ended = after >= state.length || after <= 0;
				after = Math.Max(0, Math.Min(state.length, after));
				Sample(state.clip, after);
				state.time = after;
				foreach (var evt in state.clip.events)
				{
					if ((state.speed > 0 && evt.time > before && evt.time <= after) ||
						(state.speed < 0 && evt.time < before && evt.time >= after))
						Engine.SendMessage(gameObject, evt.functionName);
				}
				if (ended)
				{
					state.playing = false;
					state.time = 0;
				}
			}
		}

		void Sample(AnimationClip clip, float time)
		{
			// localPosition curves are written to position, since Transform here keeps no local
			// position of its own.
			Vector3 p = transform.position;
			AnimationCurve curve;
			if (clip.curves.TryGetValue("localPosition.x", out curve)) p.x = curve.Evaluate(time);
			if (clip.curves.TryGetValue("localPosition.y", out curve)) p.y = curve.Evaluate(time);
			if (clip.curves.TryGetValue("localPosition.z", out curve)) p.z = curve.Evaluate(time);
			transform.position = p;
		}
	}

	public class Texture : Object
	{
		internal string path;
	}

	public class Texture2D : Texture
	{
		static Texture2D white;

		/// <summary>Nothing reads a texture's size or pixels, so none are kept.</summary>
		public Texture2D(int width, int height) { }

		public static Texture2D whiteTexture
		{
			get { return white ?? (white = new Texture2D(4, 4) { name = "white", path = "white" }); }
		}
	}

	public class Font : Object { }

	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles { get; set; }
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction { }
}
