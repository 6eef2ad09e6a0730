/*
 * Draws a custom Unity inspector for DSSCameraController that edits its cameras, followed
 * transforms, backgrounds and camera distances, and picks its mask from a popup menu. Clicking the
 * mask button runs showMenu, which gathers every loaded DSSMask into the masks field and builds
 * the menu. Choosing an entry later calls SetMask with that entry's index into the same array.
 */
using UnityEngine;
using UnityEditor;
using System;

[CustomEditor(typeof(DSSCameraController))]
public class DSSCameraControllerInspector : Editor {

	private DSSCameraController tar;
	/// <summary>
	/// Kept between showMenu and the later SetMask callback, because each menu item carries only an
	/// index into this array.
	/// </summary>
	private DSSMask[] masks;
	
	public override void OnInspectorGUI() {
		tar = (DSSCameraController)target;
		tar.cameraOne = (Camera)EditorGUILayout.ObjectField(new GUIContent("Camera One", "This is the camera that follows player one. The rotation and position are controlled by the script. If you use the CameraController Prefab this should be set for you. The culling mask on the camera should be set to ignore layer 31 and the depth should be set to -100"), tar.cameraOne, typeof(Camera), true);
		tar.cameraTwo = (Camera)EditorGUILayout.ObjectField(new GUIContent("Camera Two", "This is the camera that follows player two. This camera should have 'Clear Flags' set to 'Depth Only'. It will also have to have a custom skybox as the built-in skybox would break this effect."), tar.cameraTwo, typeof(Camera), true);
		tar.playerOne = (Transform)EditorGUILayout.ObjectField(new GUIContent("Player One", "This is the object that camera one follows. "), tar.playerOne, typeof(Transform), true);
		tar.playerTwo = (Transform)EditorGUILayout.ObjectField(new GUIContent("Player Two", "This is the object that camera two follows. "), tar.playerTwo, typeof(Transform), true);
		tar.Background = (Transform)EditorGUILayout.ObjectField(new GUIContent("Background", "This is for scaling the background "), tar.Background, typeof(Transform), true);
		tar.Background2 = (Transform)EditorGUILayout.ObjectField(new GUIContent("Background", "This is for scaling the background "), tar.Background2, typeof(Transform), true);

		// The button text shows the assigned mask's GameObject name, or a placeholder when no mask
		// is set.
		string maskName	= tar._mask ? tar._mask.gameObject.name : "No Mask Selected";
		GUILayout.BeginHorizontal();
		GUILayout.Label("Camera Mask");
		if (GUILayout.Button(maskName, EditorStyles.popup)) {
			showMenu();
		}
		GUILayout.EndHorizontal();
		tar.cameraDistance = EditorGUILayout.FloatField(new GUIContent("Camera Distance", "Distance back from object"), tar.cameraDistance);
		tar.cameraHeight = EditorGUILayout.FloatField(new GUIContent("Camera Height", "Height up from object"), tar.cameraHeight);
		tar.cameraAngle = EditorGUILayout.FloatField(new GUIContent("Camera Angle", "Angle looking down on object"), tar.cameraAngle);
		tar.cameraAttractionDistance = EditorGUILayout.FloatField(new GUIContent("Camera Attraction", "Distance the cameras start trying to come together"), tar.cameraAttractionDistance);
		tar.centeringOffset = EditorGUILayout.FloatField(new GUIContent("Camera Offset", "Used to center the players on the screen"), tar.centeringOffset);
		// GUI.changed is set when any field above was edited in this pass, so the target is marked
		// dirty and Unity saves the edits.
		if (GUI.changed) {
			EditorUtility.SetDirty(tar);
		}
	}
	
	
	private void showMenu() {
		// Loading everything under Resources first lets FindObjectsOfTypeAll also return DSSMask
		// assets that are not yet in memory.
		Resources.LoadAll("");
		masks = Resources.FindObjectsOfTypeAll<DSSMask>();
		GenericMenu menu = new GenericMenu();
		for(int i = 0; i < masks.Length; i++) {
			// The item is never shown as checked, and its index i is passed back to SetMask.
			menu.AddItem(new GUIContent(masks[i].gameObject.name), false, SetMask, i);
		}
		menu.ShowAsContext();
	}
	
	/// <summary>
	/// Runs after OnInspectorGUI has returned, so it marks the target dirty itself rather than
	/// relying on GUI.changed.
	/// </summary>
	private void SetMask(object index) {
		tar._mask = masks[(int)index];
		EditorUtility.SetDirty(tar);
	}
}
