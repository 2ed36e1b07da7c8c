// Stand-in for the Unity engine: only what the project calls.
namespace UnityEngine
{
    public static class Debug
    {
        public static void LogWarning(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
