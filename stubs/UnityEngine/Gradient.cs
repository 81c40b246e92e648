// Stand-in for Unity's Gradient: linear between its colour keys, holding the end colours outside them.
namespace UnityEngine
{
    public class Gradient
    {
        public GradientColorKey[] colorKeys { get; set; }

        /// <summary>
        /// Alpha comes from the colour keys here; Unity takes it from separate alpha keys.
        /// </summary>
        public Color Evaluate (float time)
        {
            if (time <= colorKeys[0].time)
            {
                return colorKeys[0].color;
            }

            for (int i = 1; i < colorKeys.Length; i++)
            {
                if (time <= colorKeys[i].time)
                {
                    GradientColorKey from = colorKeys[i - 1];
                    GradientColorKey to = colorKeys[i];
                    return Color.Lerp (from.color, to.color, (time - from.time) / (to.time - from.time));
                }
            }

            return colorKeys[colorKeys.Length - 1].color;
        }
    }
}
