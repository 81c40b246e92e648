// Stand-in for Unity's Light: holds its intensity and colour; nothing is rendered.
namespace UnityEngine
{
    public class Light : Component
    {
        public float intensity { get; set; }
        public Color color     { get; set; }
    }
}
