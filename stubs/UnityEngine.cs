// Stand-in for the Unity engine, which cannot run here: only what this project's code calls.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class MonoBehaviour : Object { }

    public class Texture2D : Object { }

    public class Sprite : Object { }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
