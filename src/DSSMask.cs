/*
 * Marks objects as masks for the controller's _mask field; it has no members.
 */
using UnityEngine;

public class DSSMask : MonoBehaviour {
}
