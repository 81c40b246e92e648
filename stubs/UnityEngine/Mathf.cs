// Stand-in for Unity's Mathf.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        /// <summary>
        /// Moves current toward target by at most maxDelta degrees, the short way across 360/0.
        /// </summary>
        public static float MoveTowardsAngle (float current, float target, float maxDelta)
        {
            float delta = ((target - current) % 360f + 540f) % 360f - 180f;
            if (Math.Abs (delta) <= maxDelta)
            {
                return target;
            }

            return current + Math.Sign (delta) * maxDelta;
        }
    }
}
