/*
 * Estimates a state's weight on a layer. Outside a transition it is 1. During a transition the
 * next state gets the normalized transition time and any other state gets its complement, so at
 * 0.3 they get 0.3 and 0.7.
 */
using UnityEngine;

namespace Dalvinex
{
	public static class AnimatorUtil
	{
		public static float GetStateWeight (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			if (animator.IsInTransition(layerIndex))
			{
				var transitionInfo = animator.GetAnimatorTransitionInfo (layerIndex);
				var statePercentInTransition = transitionInfo.normalizedTime;
				var nextStateInfo = animator.GetNextAnimatorStateInfo (layerIndex);
				if (nextStateInfo.fullPathHash == stateInfo.fullPathHash)
				{
					return statePercentInTransition;
				}
				else
				{
					return 1 - statePercentInTransition;
				}
			}
			else
			{
				return 1;
			}
		}
	}
}
