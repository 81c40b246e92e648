// Stand-in for Unity's RenderSettings: the scene's fog, ambient light and skybox; nothing is rendered.
namespace UnityEngine
{
    public static class RenderSettings
    {
        public static Color    fogColor        { get; set; }
        public static Color    ambientSkyColor { get; set; }
        public static Material skybox          { get; set; }
    }
}
