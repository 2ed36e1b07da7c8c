// Stand-in for the Unity engine: only what the project calls. Whoever plays the engine sets
// deltaTime each frame to the frame's time multiplied by timeScale.
namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime;
    }
}
