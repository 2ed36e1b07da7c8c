// Stand-in for the Unity engine: the base of components, which the engine calls.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}
