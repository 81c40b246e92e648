// Stand-in for Unity's MonoBehaviour; the host calls its Awake, Start and Update.
namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
    }
}
