/*
 * Reparents every non-null transform in the serialized children array under this object when Start
 * runs, calling CenterInNewParent when centerAtStart is set and otherwise assigning parent
 * directly. LogConflicts is a separate check that flags null entries and entries from another
 * scene.
 */
using Dalvinex;
using UnityEngine;

public class AssignChildrenAtStart : MonoBehaviour
{
	[SerializeField]
	bool centerAtStart;

	[SerializeField]
	Transform[] children = new Transform[0];

	void Start ()
	{
		for (int i = 0; i < children.Length; i++)
		{
			Transform childTransform = children [i];
			if (childTransform == null)
			{
				continue;
			}
			AssignChildTransform (childTransform);
		}
	}

	void AssignChildTransform (Transform childTransform)
	{
		if (centerAtStart)
			childTransform.CenterInNewParent (transform);
		else
			childTransform.parent = transform;
	}

	/// <summary>
	/// Only logs and changes nothing, so null entries stay in the array and Start keeps skipping
	/// them.
	/// </summary>
	public void LogConflicts ()
	{
		for (int i = 0; i < children.Length; i++)
		{
			Transform childTransform = children [i];
			if (childTransform == null)
			{
				Debug.LogWarning ("Null transform to assign as children, remove it from array in inspector", this);
			}
			else if (childTransform.gameObject.scene != gameObject.scene)
			{
				Debug.LogErrorFormat (this, "Transform {0} to assign as children is not in the same scene", childTransform);
			}
		}
	}
}
