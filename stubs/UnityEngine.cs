// Stand-in for UnityEngine, the engine that runs the game; the real engine replaces it there.
// It is plain: textures only keep the size of the PNG they are given, and a coroutine runs to
// its end at once without waiting.
using System;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T();
        }
    }

    public class MonoBehaviour : Object
    {
        /// <summary>
        /// Runs the coroutine to its end, nested coroutines in place, and skips every wait.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Stack<IEnumerator> running = new Stack<IEnumerator>();
            running.Push(routine);
            while (running.Count > 0)
            {
                IEnumerator top = running.Peek();
                if (!top.MoveNext())
                {
                    running.Pop();
                }
                else if (top.Current is IEnumerator nested)
                {
                    running.Push(nested);
                }
            }
        }
    }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds)
        {
        }
    }

    public class Texture : Object
    {
        public int width { get; internal set; }

        public int height { get; internal set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public static class ImageConversion
    {
        private static readonly byte[] PngSignature = { 137, 80, 78, 71, 13, 10, 26, 10 };

        /// <summary>
        /// Takes the width and height of a PNG from its IHDR chunk; bytes that are not a PNG return
        /// false and leave the texture as it was.
        /// </summary>
        public static bool LoadImage(this Texture2D tex, byte[] data)
        {
            if (data.Length < 24 || !data.Take(8).SequenceEqual(PngSignature) || Encoding.ASCII.GetString(data, 12, 4) != "IHDR")
            {
                return false;
            }
            tex.width = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(16, 4));
            tex.height = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(20, 4));
            return true;
        }
    }
}
