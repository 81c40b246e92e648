// Stand-in for Unity's Color: red, green, blue and alpha from 0 to 1.
namespace UnityEngine
{
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color (float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        /// <summary>
        /// t is not clamped here; Unity's Color.Lerp clamps it to the range 0 to 1.
        /// </summary>
        public static Color Lerp (Color from, Color to, float t) =>
            new Color (from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t,
                       from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);

        public override string ToString () => $"RGBA({r:F2}, {g:F2}, {b:F2}, {a:F2})";
    }
}
