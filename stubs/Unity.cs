// A plain stand-in for the Unity engine and editor, only the members the project calls: it draws the
// inspector as text and takes the user's actions from GUI.actions.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEngine {
	public class Object {
		// Every object is loaded when made.
		internal static List<Object> loaded = new();
		public string name;

		public Object() {
			loaded.Add(this);
		}

		/// <summary>
		/// This stub tests only for null, whereas Unity's operator also gives false for a destroyed
		/// object.
		/// </summary>
		public static implicit operator bool(Object obj) {
			return obj != null;
		}
	}

	public class GameObject : Object {
		public GameObject(string name) {
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new() {
			return new T { gameObject = this, name = name };
		}
	}

	public class Component : Object {
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {}
	public class Transform : Component {}
	public class Camera : Component {}
	public class GUIStyle {}

	public class GUIContent {
		public string text;

		/// <summary>
		/// The tooltip is dropped in this stub, while Unity keeps it in GUIContent.tooltip.
		/// </summary>
		public GUIContent(string text, string tooltip = null) {
			this.text = text;
		}
	}

	public static class Resources {
		/// <summary>
		/// Loads and returns nothing here, unlike Unity, which loads the assets under the path and
		/// returns them.
		/// </summary>
		public static void LoadAll(string path) {}

		public static T[] FindObjectsOfTypeAll<T>() where T : Object {
			return Object.loaded.OfType<T>().ToArray();
		}
	}

	public static class GUI {
		public static bool changed;
		// "Label=value" edits the first field of that label; a button's text clicks it.
		public static List<string> actions = new();

		internal static string Take(string label) {
			string action = actions.Find(a => a.StartsWith(label + "="));
			if (action == null) {
				return null;
			}
			actions.Remove(action);
			changed = true;
			return action.Substring(label.Length + 1);
		}
	}

	public static class GUILayout {
		private static bool horizontal;

		public static void BeginHorizontal() {
			horizontal = true;
		}

		public static void EndHorizontal() {
			horizontal = false;
			Console.WriteLine();
		}

		public static void Label(string text) {
			Console.Write(text + (horizontal ? " " : "\n"));
		}

		public static bool Button(string text, GUIStyle style) {
			Label("[" + text + "]");
			return GUI.actions.Remove(text);
		}
	}
}

namespace UnityEditor {
	public class CustomEditor : Attribute {
		public CustomEditor(Type inspectedType) {}
	}

	public class Editor {
		public Object target;

		public virtual void OnInspectorGUI() {}
	}

	public static class EditorStyles {
		public static GUIStyle popup = new();
	}

	public static class EditorGUILayout {
		public static Object ObjectField(GUIContent label, Object obj, Type type, bool allowSceneObjects) {
			string edit = GUI.Take(label.text);
			if (edit != null) {
				obj = Object.loaded.Find(o => type.IsInstanceOfType(o) && o.name == edit);
			}
			GUILayout.Label(label.text + ": " + (obj ? obj.name : "None"));
			return obj;
		}

		public static float FloatField(GUIContent label, float value) {
			string edit = GUI.Take(label.text);
			if (edit != null) {
				float.TryParse(edit, out value);
			}
			GUILayout.Label(label.text + ": " + value);
			return value;
		}
	}

	public static class EditorUtility {
		public static void SetDirty(Object target) {
			// Only prints here, while Unity marks the object so the editor saves it.
			Console.WriteLine(target.name + " changed, to be saved");
		}
	}

	public delegate void MenuFunction2(object userData);

	public class GenericMenu {
		// The menu left open for the user's next action.
		public static GenericMenu open;
		internal List<(string text, Action pick)> items = new();

		public void AddItem(GUIContent content, bool on, MenuFunction2 func, object userData) {
			items.Add((content.text, () => func(userData)));
		}

		public void ShowAsContext() {
			open = this;
		}
	}
}
