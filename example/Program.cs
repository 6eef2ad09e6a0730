// Does the Unity editor's part: builds a scene and draws the inspector for its DSSCameraController,
// then again after each user action, one a line.
using System;
using UnityEngine;
using UnityEditor;

public static class Program {
	public static void Main() {
		UnityEngine.Object.loaded.Clear();
		DSSCameraController controller = new GameObject("Cameras").AddComponent<DSSCameraController>();
		foreach (string name in new[] { "Camera1", "Camera2" }) {
			new GameObject(name).AddComponent<Camera>();
		}
		foreach (string name in new[] { "Player1", "Player2", "Sky", "Hills" }) {
			new GameObject(name).AddComponent<Transform>();
		}
		foreach (string name in new[] { "Circle Mask", "Diagonal Mask" }) {
			new GameObject(name).AddComponent<DSSMask>();
		}
		Editor inspector = new DSSCameraControllerInspector { target = controller };
		for (string line = ""; line != null; line = Console.ReadLine()) {
			// An open menu takes the line and runs its item's callback before the pass.
			GenericMenu menu = GenericMenu.open;
			GenericMenu.open = null;
			if (menu != null) {
				menu.items.Find(i => i.text == line).pick?.Invoke();
			} else {
				GUI.actions.AddRange(line.Split(';'));
			}
			GUI.changed = false;
			inspector.OnInspectorGUI();
			GUI.actions.Clear();
			GenericMenu.open?.items.ForEach(i => Console.WriteLine("  " + i.text));
		}
	}
}
