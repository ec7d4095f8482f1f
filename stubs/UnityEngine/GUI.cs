// Stands in for the Unity engine: the immediate-mode GUI. Nothing is drawn; a button returns
// true once in the OnGUI pass after the host clicked its label (Engine.Click).
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public Font font;
		public int fontSize;
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle();
		public GUIStyle box = new GUIStyle();
		public GUIStyle button = new GUIStyle();
	}

	public static class GUI
	{
		internal static List<string> clicks = new List<string>();
		public static GUISkin skin = new GUISkin();

		public static void Box(Rect position, string text) { }
		public static bool Button(Rect position, string text) { return clicks.Remove(text); }
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { }
		public static bool Button(string text) { return GUI.clicks.Remove(text); }
		public static void EndArea() { }
	}
}
