/*
 * Wraps a Transform so its world position, rotation and forward direction are read on each access.
 * Also defines a read-only pair of position and rotation.
 */
using UnityEngine;

/// <summary>
/// Allow you to track the position/rotation of an object
/// </summary>
public class TransformLocation : ILocation
{
	Transform transform;

	public TransformLocation(Transform transform)
	{
		this.transform = transform;
	}

	#region ILocation implementation
	public Vector3 Position {
		// Values are read each time, so later moves of the transform show up here.
		get { return transform.position; }
	}
	public Quaternion Rotation {
		get { return transform.rotation; }
	}
	public Vector3 Forward {
		get { return transform.forward; }
	}
	#endregion
}

public struct TransformValue
{
	public readonly Vector3 position;
	public readonly Quaternion rotation;

	public TransformValue (Vector3 position, Quaternion rotation)
	{
		this.position = position;
		this.rotation = rotation;
	}
}
