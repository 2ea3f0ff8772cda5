// Stand-in for the Unity engine's MonoBehaviour: a plain base class, not the engine.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }
}
