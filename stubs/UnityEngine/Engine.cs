// The stand-in engine's runtime: the scene's objects, messages found by reflection, frames on the
// wall clock, Invoke, coroutines, animation, level loading, and the control surface a host uses to
// give it scenes, feed it input and read its log and screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityStandIn
{
	public static class Engine
	{
		/// <summary>One line of the screen drawn by the last frame.</summary>
		public class Item
		{
			public string Line;
			public string Text;
			public Rect Rect;
		}

		class Routine
		{
			public MonoBehaviour Owner;
			public IEnumerator Body;
			public float ResumeAt;
			public int SteppedFrame;
		}

		class Invocation
		{
			public MonoBehaviour Owner;
			public string Method;
			public float At;
		}

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Component> components = new List<Component>();
		static readonly HashSet<Component> started = new HashSet<Component>();
		static readonly List<Component> awaiting = new List<Component>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<Object> doomed = new List<Object>();
		static readonly List<Action> pending = new List<Action>();
		static readonly List<string> log = new List<string>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static readonly Stopwatch clock = Stopwatch.StartNew();
		static double lastFrame;
		static int frame;
		static bool loading, levelRequested;
		static string requestedLevel;
		static Event nextEvent;
		static KeyCode nextKey;
		static string prefsFile;

		/// <summary>The scenes by name: each builds its objects.</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

		public static string DataPath { get; set; }
		public static bool QuitRequested { get; private set; }
		public static List<Item> Screen { get; private set; }
		public static Vector2 Mouse { get; private set; }
		internal static KeyCode KeyThisFrame { get; private set; }
		internal static object Focus { get; set; }
		internal static List<Item> Drawn { get; private set; }
		internal static IEnumerable<GameObject> Objects { get { return objects.Where(o => o); } }

		/// <summary>The file PlayerPrefs are read from now and written to by PlayerPrefs.Save.</summary>
		public static string PrefsFile
		{
			get { return prefsFile; }
			set
			{
				prefsFile = value;
				PlayerPrefs.Read(value);
			}
		}

		static Engine()
		{
			Screen = new List<Item>();
			Drawn = new List<Item>();
		}

		#region Control surface

		public static void Log(string line)
		{
			lock (log)
				log.Add(line);
		}

		/// <summary>The log lines that arose since the last call.</summary>
		public static List<string> TakeLog()
		{
			lock (log)
			{
				var lines = log.ToList();
				log.Clear();
				return lines;
			}
		}

		/// <summary>Runs frames, one every ~16 ms, until the given seconds have passed; at least one.</summary>
		public static void Run(double seconds)
		{
			double end = clock.Elapsed.TotalSeconds + seconds;
			do
			{
				RunFrame();
				double wait = lastFrame + 0.016 - clock.Elapsed.TotalSeconds;
				if (wait > 0)
					Thread.Sleep(TimeSpan.FromSeconds(wait));
			}
			while (clock.Elapsed.TotalSeconds < end && !QuitRequested);
		}

		public static void Move(float x, float y) { Mouse = new Vector2(x, y); }

		/// <summary>A single mouse-down at a GUI point, given to the next frame's OnGUI.</summary>
		public static void Click(float x, float y)
		{
			Move(x, y);
			nextEvent = new Event { type = EventType.MouseDown, clickCount = 1 };
		}

		public static void Type(string text) { nextEvent = new Event { type = EventType.KeyDown, text = text }; }

		public static void PressKey(KeyCode key) { nextKey = key; }

		/// <summary>A click on a 3D object: OnMouseUp, only while its collider is enabled.</summary>
		public static void Tap(string objectName)
		{
			pending.Add(() =>
			{
				GameObject target = GameObject.Find(objectName);
				if (target && target.collider && target.collider.enabled)
					SendMessage(target, "OnMouseUp");
			});
		}

		/// <summary>The object named Player walks into (or out of) the object's trigger; both get the message.</summary>
		public static void Touch(string objectName, bool enter)
		{
			pending.Add(() =>
			{
				GameObject player = GameObject.Find("Player"), target = GameObject.Find(objectName);
				if (!player || !target || !target.collider || !target.collider.enabled)
					return;
				string message = enter ? "OnTriggerEnter" : "OnTriggerExit";
				SendMessage(player, message, target.collider);
				SendMessage(target, message, player.collider);
			});
		}

		/// <summary>The scene's objects with each component and whether it is enabled.</summary>
		public static string DescribeObjects()
		{
			var sb = new StringBuilder();
			foreach (GameObject o in Objects)
			{
				Transform t = o.transform;
				sb.AppendFormat("{0}{1}{2}{3}:", t.parent ? "  " : "", o.name, o.activeInHierarchy ? "" : " (inactive)", o.kept ? " (kept)" : "");
				foreach (Component c in o.components.Where(c => c && !(c is Transform)))
				{
					PropertyInfo enabled = c.GetType().GetProperty("enabled");
					sb.Append(" " + c.GetType().Name + (enabled != null && !(bool)enabled.GetValue(c, null) ? " (off)" : ""));
					if (c is Renderer && ((Renderer)c).material.renderQueue != 2000)
						sb.Append(" (queue " + ((Renderer)c).material.renderQueue + ")");
				}
				if (t.position.magnitude > 0)
					sb.Append(" at " + t.position);
				if (!t.rotation.Equals(Quaternion.identity))
					sb.Append(" facing " + t.rotation);
				sb.AppendLine();
			}
			return sb.ToString().TrimEnd();
		}

		#endregion

		#region Scene registry

		internal static void Add(GameObject gameObject) { objects.Add(gameObject); }

		internal static void Added(Component component)
		{
			components.Add(component);
			if (loading)
				awaiting.Add(component);
			else
				SendMessage(component, "Awake");
		}

		internal static void Keep(Object target)
		{
			GameObject gameObject = target as GameObject ?? (target as Component).gameObject;
			gameObject.kept = true;
		}

		internal static void Destroy(Object target)
		{
			if (target)
				doomed.Add(target);
		}

		static void DestroyNow(Object target)
		{
			var gameObject = target as GameObject;
			if (gameObject != null)
			{
				foreach (Transform child in gameObject.transform.children.ToList())
					DestroyNow(child.gameObject);
				SendMessage(gameObject, "OnDestroy");
				foreach (Component c in gameObject.components)
					c.destroyed = true;
				objects.Remove(gameObject);
			}
			target.destroyed = true;
		}

		internal static void RequestLevel(string name)
		{
			levelRequested = true;
			requestedLevel = name;
		}

		internal static void RequestQuit()
		{
			QuitRequested = true;
			Log("quit");
		}

		static void LoadRequestedLevel()
		{
			levelRequested = false;
			Action build;
			if (requestedLevel == null || !Scenes.TryGetValue(requestedLevel, out build))
			{
				Log("error: Level '" + requestedLevel + "' couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			foreach (GameObject o in objects.Where(o => !o.kept).ToList())
				DestroyNow(o);
			components.RemoveAll(c => c.destroyed);
			Log("scene: " + requestedLevel);
			loading = true;
			try
			{
				build();
			}
			finally
			{
				loading = false;
			}
			foreach (Component c in awaiting.ToList())
				SendMessage(c, "Awake");
			awaiting.Clear();
		}

		#endregion

		#region Messages

		static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo method;
			if (methods.TryGetValue(key, out method))
				return method;
			for (Type t = type; t != null && method == null; t = t.BaseType)
			{
				method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
			}
			return methods[key] = method;
		}

		/// <summary>Calls the named method on the component if it has one; an exception is logged.</summary>
		static void SendMessage(Component component, string name, object argument = null)
		{
			MethodInfo method = FindMethod(component.GetType(), name);
			if (method == null || !component)
				return;
			try
			{
				method.Invoke(component, method.GetParameters().Length == 0 ? new object[0] : new[] { argument });
			}
			catch (TargetInvocationException e)
			{
				Exception inner = e.InnerException;
				Log("error: " + inner.GetType().FullName + ": " + inner.Message);
			}
		}

		internal static void SendMessage(GameObject gameObject, string name, object argument = null)
		{
			foreach (Component c in gameObject.components.ToList())
			{
				if (c is MonoBehaviour)
					SendMessage(c, name, argument);
			}
		}

		/// <summary>The enabled behaviours on active objects, checked as each is reached.</summary>
		static IEnumerable<MonoBehaviour> Running()
		{
			return components.ToList().OfType<MonoBehaviour>().Where(IsRunning);
		}

		static bool IsRunning(MonoBehaviour b) { return b && b.enabled && b.gameObject.activeInHierarchy; }

		internal static void Invoke(MonoBehaviour owner, string method, float time)
		{
			invocations.Add(new Invocation { Owner = owner, Method = method, At = Time.time + time });
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var r = new Routine { Owner = owner, Body = routine, SteppedFrame = frame };
			routines.Add(r);
			Step(r);
			return new Coroutine();
		}

		/// <summary>Runs the routine to its next yield: null waits a frame, WaitForSeconds its time.</summary>
		static void Step(Routine r)
		{
			try
			{
				if (r.Body.MoveNext())
				{
					var wait = r.Body.Current as WaitForSeconds;
					if (wait != null)
						r.ResumeAt = Time.time + wait.seconds;
					return;
				}
			}
			catch (Exception e)
			{
				Log("error: " + e.GetType().FullName + ": " + e.Message);
			}
			routines.Remove(r);
		}

		#endregion

		#region Frame

		/// <summary>
		/// One frame: Start, queued taps and triggers, FixedUpdate and Update, Invoke, coroutines,
		/// animation, OnGUI for the input event and for Repaint, then destroys and level loads.
		/// </summary>
		public static void RunFrame()
		{
			double now = clock.Elapsed.TotalSeconds;
			Time.deltaTime = frame == 0 ? 0.016f : (float)Math.Min(now - lastFrame, 0.333);
			Time.time += Time.deltaTime;
			lastFrame = now;
			frame++;

			foreach (MonoBehaviour b in Running().Where(b => !started.Contains(b)))
			{
				started.Add(b);
				SendMessage(b, "Start");
				SendMessage(b, "Main");
			}

			foreach (Action action in pending.ToList())
				action();
			pending.Clear();

			KeyThisFrame = nextKey;
			nextKey = KeyCode.None;
			foreach (MonoBehaviour b in Running().Where(started.Contains))
				SendMessage(b, "FixedUpdate");
			foreach (MonoBehaviour b in Running().Where(started.Contains))
				SendMessage(b, "Update");

			foreach (Invocation i in invocations.Where(i => i.At <= Time.time).ToList())
			{
				invocations.Remove(i);
				if (i.Owner)
					SendMessage(i.Owner, i.Method);
			}

			foreach (Routine r in routines.ToList())
			{
				if (!r.Owner || !r.Owner.gameObject.activeInHierarchy)
					routines.Remove(r);
				else if (r.SteppedFrame != frame && r.ResumeAt <= Time.time)
				{
					r.SteppedFrame = frame;
					Step(r);
				}
			}

			foreach (Animation a in components.OfType<Animation>().Where(a => a && a.gameObject.activeInHierarchy).ToList())
				a.Advance(Time.deltaTime);

			if (nextEvent != null)
			{
				if (nextEvent.type == EventType.MouseDown)
					Focus = null;
				nextEvent.position = Mouse;
				Gui(nextEvent);
				nextEvent = null;
			}
			Drawn = new List<Item>();
			Gui(new Event { type = EventType.Repaint, position = Mouse });
			Screen = Drawn;
			KeyThisFrame = KeyCode.None;

			foreach (Object o in doomed.ToList())
				DestroyNow(o);
			doomed.Clear();
			components.RemoveAll(c => c.destroyed);
			started.RemoveWhere(c => c.destroyed);
			if (levelRequested && !QuitRequested)
				LoadRequestedLevel();
		}

		static void Gui(Event e)
		{
			// Higher depths first, so that the lowest is drawn on top; the sort keeps creation order.
			// The sort comes before the check, so a behaviour turned off by an earlier OnGUI is skipped.
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().OrderByDescending(b => b.guiDepth).Where(b => IsRunning(b) && started.Contains(b)))
			{
				Event.current = e;
				GUI.Begin(b);
				GUI.depth = b.guiDepth;
				SendMessage(b, "OnGUI");
				b.guiDepth = GUI.depth;
			}
		}

		#endregion
	}
}
