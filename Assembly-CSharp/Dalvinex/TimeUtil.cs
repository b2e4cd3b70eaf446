/*
 * Both accessors return Time.deltaTime when it is positive. On a zero or negative delta, one
 * returns infinity and the other float.Epsilon, so neither result is ever zero.
 */
using UnityEngine;

namespace Dalvinex
{
    static public class TimeUtil
    {
        public static float InfinityOrDeltaTime
        {
            get
            {
                float dt = Time.deltaTime;
                return dt > 0 ? dt : Mathf.Infinity;
            }
        }

        public static float EpsilonOrDeltaTime
        {
            get
            {
                float dt = Time.deltaTime;
                return dt > 0 ? dt : float.Epsilon;
            }
        }
    }
}
