/*
 * Options for gizmo display: waypoints only, poles only, or both together.
 */
using UnityEngine;

public enum MegaWireGizmoType
{
	Waypoint,
	Pole,
	Both
}
