// Stand-in for Unity 4's immediate-mode GUI: controls answer the frame's input event and are
// recorded on the Repaint pass as the screen UnityStandIn.Engine shows.
using System.Collections.Generic;
using System.Linq;
using UnityStandIn;

namespace UnityEngine
{
	public class GUIStyleState
	{
		public Color textColor { get; set; }
		public Texture2D background { get; set; }
	}

	public class GUIStyle
	{
		public GUIStyle()
		{
			normal = new GUIStyleState();
			name = "";
		}

		public string name { get; set; }
		public GUIStyleState normal { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public bool wordWrap { get; set; }
		public TextAnchor alignment { get; set; }
		public bool stretchHeight { get; set; }
		public Font font { get; set; }
	}

	public class GUIContent
	{
		public GUIContent(string text) { this.text = text; tooltip = ""; }

		public GUIContent(Texture image, string tooltip) { text = ""; this.image = image; this.tooltip = tooltip; }

		public string text { get; set; }
		public Texture image { get; set; }
		public string tooltip { get; set; }
	}

	public class Event
	{
		internal Vector2 position;
		internal string text;

		public static Event current { get; internal set; }

		public EventType type { get; internal set; }
		public int clickCount { get; internal set; }
		public bool isMouse { get { return type == EventType.MouseDown || type == EventType.MouseUp; } }

		/// <summary>In GUI space (origin top left), relative to the scroll view the call is in.</summary>
		public Vector2 mousePosition { get { return position - GUI.Offset; } }

		public void Use() { type = EventType.Used; }
	}

	public static class GUI
	{
		static readonly Stack<Vector2> offsets = new Stack<Vector2>();
		static readonly Stack<Rect> clips = new Stack<Rect>();
		static object caller;
		static int controlId;

		public static Color color { get; set; }
		public static string tooltip { get; set; }

		public static int depth { get; set; }

		internal static Vector2 Offset { get { return offsets.Count == 0 ? Vector2.zero : offsets.Peek(); } }

		/// <summary>Resets the GUI state before a behaviour's OnGUI runs, as Unity does.</summary>
		internal static void Begin(object behaviour)
		{
			caller = behaviour;
			controlId = 0;
			color = Color.white;
			tooltip = "";
			offsets.Clear();
			clips.Clear();
		}

		public static void Label(Rect position, string text) { Label(position, text, null); }

		/// <summary>
		/// The style is ignored, unlike Unity, which lays out and draws the text with it.
		/// </summary>
		public static void Label(Rect position, string text, GUIStyle style) { Draw("label", Quote(text), position, null, text); }

		public static bool Button(Rect position, string text) { return Button(position, new GUIContent(text)); }

		public static bool Button(Rect position, GUIContent content)
		{
			controlId++;
			// Hit reacts to the mouse-down, whereas Unity's Button returns true on the mouse-up
			// after a press inside it.
			bool clicked = Hit(position);
			Draw("button", Quote(content.text), position, content.tooltip, content.text);
			return clicked;
		}

		public static void DrawTexture(Rect position, Texture image) { DrawTexture(position, image, ScaleMode.StretchToFill); }

		/// <summary>
		/// scaleMode is ignored, unlike Unity, which uses it to fit the image into the rect.
		/// </summary>
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { Draw("texture", Path(image), position, null); }

		public static void Box(Rect position, Texture image) { Draw("box", "texture " + Path(image), position, null); }

		public static void Box(Rect position, string text) { Draw("box", Quote(text), position, null, text); }

		/// <summary>Takes keyboard focus when clicked; typed text is added while it has focus.</summary>
		public static string TextField(Rect position, string text, int maxLength)
		{
			controlId++;
			text = text ?? "";
			object id = new KeyValuePair<object, int>(caller, controlId);
			if (Hit(position))
				Engine.Focus = id;
			Event e = Event.current;
			if (e.type == EventType.KeyDown && Equals(Engine.Focus, id))
			{
				text += e.text;
				e.Use();
			}
			if (text.Length > maxLength)
				text = text.Substring(0, maxLength);
			Draw("field", Quote(text), position, null, text);
			return text;
		}

		public static bool Toggle(Rect position, bool value, string text, GUIStyle style)
		{
			controlId++;
			if (Hit(position))
				value = !value;
			Draw("toggle", (value ? "on " : "off ") + Quote(text), position, null, text);
			return value;
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Vector2 offset = Offset;
			clips.Push(new Rect(position.x + offset.x, position.y + offset.y, position.width, position.height));
			offsets.Push(new Vector2(offset.x + position.x - scrollPosition.x, offset.y + position.y - scrollPosition.y));
			// Returns scrollPosition unchanged and ignores viewRect, unlike Unity, which moves it
			// with scrollbars and the mouse wheel.
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			offsets.Pop();
			clips.Pop();
		}

		static Rect Absolute(Rect r) { return new Rect(r.x + Offset.x, r.y + Offset.y, r.width, r.height); }

		static bool Visible(Rect abs)
		{
			if (clips.Count == 0)
				return true;
			Rect c = clips.Peek();
			return abs.x < c.x + c.width && abs.x + abs.width > c.x && abs.y < c.y + c.height && abs.y + abs.height > c.y;
		}

		static bool MouseIn(Rect position)
		{
			Vector2 mouse = Event.current.position;
			return Absolute(position).Contains(mouse) && (clips.Count == 0 || clips.Peek().Contains(mouse));
		}

		/// <summary>A mouse-down inside the control: the event is used up.</summary>
		static bool Hit(Rect position)
		{
			Event e = Event.current;
			if (e.type != EventType.MouseDown || !MouseIn(position))
				return false;
			e.Use();
			return true;
		}

		static void Draw(string kind, string what, Rect position, string tip, string text = null)
		{
			if (!string.IsNullOrEmpty(tip) && MouseIn(position))
				tooltip = tip;
			Rect abs = Absolute(position);
			if (Event.current.type != EventType.Repaint || !Visible(abs))
				return;
			string line = string.Format("{0} {1} at {2},{3} {4}x{5}", kind, what, N(abs.x), N(abs.y), N(abs.width), N(abs.height));
			if (!string.IsNullOrEmpty(tip))
				line += " tooltip " + Quote(tip);
			if (color.r != 1 || color.g != 1 || color.b != 1 || color.a != 1)
				line += " color " + color;
			Engine.Drawn.Add(new Engine.Item { Line = line, Text = text == null ? null : text.Replace("\n", "\\n"), Rect = abs });
		}

		static string N(float f) { return f.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture); }

		static string Quote(string text) { return "\"" + (text ?? "").Replace("\n", "\\n") + "\""; }

		static string Path(Texture image) { return image ? image.path : "(none)"; }
	}
}
