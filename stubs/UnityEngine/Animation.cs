// Stand-in for the Unity engine's Animator and Rigidbody. There is no animation system and no physics:
// whoever drives an Animator sets its layers' transitions, and MoveRotation turns the body's transform.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        public AnimatorStateInfo(int fullPathHash) { this.fullPathHash = fullPathHash; }

        public int fullPathHash { get; }
    }

    public struct AnimatorTransitionInfo
    {
        public AnimatorTransitionInfo(float normalizedTime) { this.normalizedTime = normalizedTime; }

        /// <summary>How far through the transition the layer is, 0 to 1.</summary>
        public float normalizedTime { get; }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, KeyValuePair<AnimatorStateInfo, AnimatorTransitionInfo>> transitions =
            new Dictionary<int, KeyValuePair<AnimatorStateInfo, AnimatorTransitionInfo>>();

        /// <summary>Puts the layer in a transition toward next, or out of any when transition is null.</summary>
        public void SetTransition(int layerIndex, AnimatorStateInfo next, AnimatorTransitionInfo? transition)
        {
            if (transition.HasValue)
                transitions[layerIndex] = new KeyValuePair<AnimatorStateInfo, AnimatorTransitionInfo>(next, transition.Value);
            else
                transitions.Remove(layerIndex);
        }

        public bool IsInTransition(int layerIndex) { return transitions.ContainsKey(layerIndex); }

        public AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex)
        {
            return transitions.TryGetValue(layerIndex, out var t) ? t.Value : default(AnimatorTransitionInfo);
        }

        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
        {
            return transitions.TryGetValue(layerIndex, out var t) ? t.Key : default(AnimatorStateInfo);
        }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }

        /// <summary>Turns the body, and its transform with it, to a world rotation.</summary>
        public void MoveRotation(Quaternion rot)
        {
            transform.rotation = rot;
        }
    }
}
