// Stand-in for Unity's Transform: holds the rotation as Euler angles in degrees.
namespace UnityEngine
{
    public class Transform
    {
        public Vector3 eulerAngles { get; set; }
    }
}
