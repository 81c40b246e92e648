// Stand-in for Unity's AnimationCurve: linear between its keys, holding the end values outside them.
namespace UnityEngine
{
    public class AnimationCurve
    {
        private readonly Keyframe[] _keys;

        public AnimationCurve (params Keyframe[] keys)
        {
            _keys = keys;
        }

        /// <summary>
        /// Values between keys are linear here; Unity's curve interpolates using the keys' tangents
        /// instead.
        /// </summary>
        public float Evaluate (float time)
        {
            if (time <= _keys[0].time)
            {
                return _keys[0].value;
            }

            for (int i = 1; i < _keys.Length; i++)
            {
                if (time <= _keys[i].time)
                {
                    Keyframe from = _keys[i - 1];
                    Keyframe to = _keys[i];
                    return from.value + (to.value - from.value) * (time - from.time) / (to.time - from.time);
                }
            }

            return _keys[_keys.Length - 1].value;
        }
    }
}
