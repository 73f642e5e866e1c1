// Stand-in for the Unity engine (not part of the game): immediate-mode GUI. Nothing is drawn; each
// call is written to the frame's screen list, and a button answers the frame's tap.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Font : Object
	{
	}

	public enum FontStyle
	{
		Normal,
		Bold
	}

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor;
	}

	public class GUIStyle
	{
		public string name;
		public int fontSize;
		public Font font;
		public FontStyle fontStyle;
		public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState();
	}

	public class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle { name = "button" };
	}

	public static class GUI
	{
		static readonly GUISkin standard = new GUISkin();
		static GUISkin chosen;
		static readonly Stack<Vector2> groups = new Stack<Vector2>();
		static Vector2 offset;
		static bool tapTaken;

		/// <summary>
		/// Set to null, the default skin comes back.
		/// </summary>
		public static GUISkin skin
		{
			get { return chosen ?? standard; }
			set { chosen = value; }
		}

		internal static void BeginFrame()
		{
			tapTaken = false;
		}

		internal static void BeginCall()
		{
			chosen = null;
			groups.Clear();
			offset = Vector2.zero;
		}

		static Rect Place(string kind, Rect position, string name, string text)
		{
			position.x += offset.x;
			position.y += offset.y;
			string line = kind;
			if (!string.IsNullOrEmpty(name)) line += " " + name;
			if (!string.IsNullOrEmpty(text)) line += " \"" + text + "\"";
			PlayerLoop.screen.Add(line + " " + position);
			return position;
		}

		static bool Tapped(Rect position)
		{
			if (tapTaken || Input.tap == null || !position.Contains(Input.tap.Value)) return false;
			tapTaken = true;
			return true;
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Place("Box", position, style.name, text);
		}

		public static void Box(Rect position, Texture image)
		{
			Place("Box", position, image ? image.name : null, null);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Place("Label", position, style.name, text);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Tapped(Place("Button", position, style.name, text));
		}

		public static bool Button(Rect position, Texture image)
		{
			return Tapped(Place("Button", position, image ? image.name : null, null));
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			if (!image) throw new ArgumentException("null texture passed to GUI.DrawTexture");
			Place("DrawTexture", position, image.name, null);
		}

		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
		{
			Place("VerticalSlider", position, null, value.ToString());
			return value;
		}

		public static void BeginGroup(Rect position)
		{
			groups.Push(offset);
			offset = new Vector2(offset.x + position.x, offset.y + position.y);
		}

		public static void EndGroup()
		{
			offset = groups.Pop();
		}
	}
}
