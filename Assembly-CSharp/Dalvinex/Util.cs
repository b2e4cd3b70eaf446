/*
 * Small helpers: enum listing and parsing, asserts built only under the ASSERT symbol, and a
 * re-parenting extension. TransformRotator records a local rotation in Initialize and turns it by
 * a scaled Euler offset in Adjust. BaseCoroutineAnimation drives a coroutine: Initialize sets the
 * speed, InitializeTransition resets the state, and MoveNext first starts the transition, then
 * advances t until it passes 1.
 */
using UnityEngine;
using System;
using System.Collections;

namespace Dalvinex
{
	static public class Util
	{
		public static T[] GetEnumArray<T> ()
		{
			if (!typeof(T).IsEnum) {
				throw new System.ArgumentException ("T must be an enumerated type");
			}

			return (T[])Enum.GetValues (typeof(T));
		}

		/// <summary>
		/// Only exact defined names pass, not numeric strings; matching is case-sensitive. On
		/// failure the out value is default(T).
		/// </summary>
		public static bool TryParse<T> (string valueToParse, out T returnValue)
		{
			returnValue = default(T);

			if (Enum.IsDefined (typeof(T), valueToParse)) {
				System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter (typeof(T));
				returnValue = (T)converter.ConvertFromString (valueToParse);
				return true;
			} else
				return false;
		}

	    /// <summary>
	    /// When ASSERT is not defined, the compiler removes calls to these methods along with the
	    /// evaluation of their arguments.
	    /// </summary>
	    [System.Diagnostics.Conditional("ASSERT")]
	    public static void Assert(bool condition) 
	    {
	        if (!condition)
	            throw new Exception("Custom Assert");
	    }

	    [System.Diagnostics.Conditional("ASSERT")]
	    public static void Assert(bool condition, string message) 
	    {
	        if (!condition)
	            throw new Exception(message);
	    }	

		/// <summary>
		/// Makes newParent the parent and puts the transform at its centre, with no local rotation.
		/// </summary>
		public static void CenterInNewParent (this Transform transform, Transform newParent)
		{
			transform.parent = newParent;
			transform.localPosition = Vector3.zero;
			transform.localRotation = Quaternion.identity;
		}
	}

	[Serializable]
	public class TransformRotator
	{
		[SerializeField]
		Transform transform;

		[SerializeField]
		Vector3 rotationEuler;

		Quaternion baseRotation;
		Rigidbody rigidbody;

		public TransformRotator ()
		{
        }
        
        public Transform Transform {
            get {
                return transform;
            }
        }

        public void Initialize(bool checkForRigidbody = false) {
			// Must run before Adjust, because baseRotation is otherwise unset.
			baseRotation = transform.localRotation;

			// Only a kinematic Rigidbody is kept. A non-kinematic one is ignored, and the
			// transform is then set directly.
			if(checkForRigidbody && transform.GetComponent<Rigidbody>() != null && transform.GetComponent<Rigidbody>().isKinematic)
				rigidbody = transform.GetComponent<Rigidbody>();
		}

		public void Adjust(float value) {			
			// MoveRotation takes a world rotation, so the parent's world rotation is put in front
			// of the local result, and a parent must exist. Example: value 0.5 with rotationEuler
			// (0,90,0) turns the base by 45 degrees about local Y.
			if (rigidbody != null)
    				rigidbody.MoveRotation(transform.parent.rotation * baseRotation * Quaternion.Euler (value * rotationEuler));
			else
				transform.localRotation = baseRotation * Quaternion.Euler (value * rotationEuler);
		}
	}

    [Serializable]
    public abstract class BaseCoroutineAnimation : IEnumerator
    {
        protected bool animationStarted;
        public bool IsPlaying { get; private set; }

        [SerializeField]
        protected float animationTime = 1f;
        protected float animationSpeed;
        protected float t;

        public virtual void InitializeTransition() 
        {   
            IsPlaying = true;
            Reset();
        }

        public virtual void Initialize() {            
            // Example: animationTime 2 gives a speed of 0.5, so t reaches 1 after about two
            // seconds of scaled time. An animationTime of 0 gives an infinite speed.
            animationSpeed = 1f/ animationTime;
        }

        #region IEnumerator implementation
        public bool MoveNext ()
        {
            // The first MoveNext only starts the transition and yields. Stepping begins on the
            // next call.
            if(!animationStarted) {
                UpdatePreTransition();
                return true;
            }
            else {
                return UpdateMainTransition();
            }
        }
        protected virtual void UpdatePreTransition() 
        {
            StartTransition();            
        }
        protected virtual bool UpdateMainTransition() 
        {            
            // t is checked before it is increased, so the last step can push t past 1.
            // IncrementMainTransition sees that value once before the next call finalizes.
            if(t <= 1) {
                IncrementT();
                IncrementMainTransition();
                return true;
            }
            else {
                return FinalizeTransition();
            }
        }

        protected abstract void IncrementMainTransition();

        protected virtual void IncrementT() {
            t += Time.deltaTime * animationSpeed;
        }
        
        protected virtual void StartTransition() { 
            animationStarted = true; 
        }

        protected virtual bool FinalizeTransition() {
            IsPlaying = false;
            return false; 
        }

        public virtual object Current {
            get {
                return null;
            }
        }
        #endregion

        public virtual void Reset ()
        {
            animationStarted = false;
            t = 0;
        }
    }
}
