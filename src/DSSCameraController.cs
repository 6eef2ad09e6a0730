/*
 * Holds the cameras, players, backgrounds, mask and camera settings as public fields, with no
 * behaviour of its own.
 */
using UnityEngine;

public class DSSCameraController : MonoBehaviour {

	public Camera cameraOne;
	public Camera cameraTwo;
	public Transform playerOne;
	public Transform playerTwo;
	public Transform Background;
	public Transform Background2;
	public DSSMask _mask;
	public float cameraDistance;
	public float cameraHeight;
	public float cameraAngle;
	public float cameraAttractionDistance;
	public float centeringOffset;
}
