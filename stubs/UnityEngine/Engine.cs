// Stand-in for the Unity engine: time, logging, colours, sprites, sound and animation.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// deltaTime is a plain writable field here, set by PlayerLoop.Frame; in Unity it is read-only.
    /// </summary>
    public static class Time
    {
        /// <summary>The frame's time, scaled by timeScale.</summary>
        public static float deltaTime;
        public static float timeScale = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color operator +(Color x, Color y) => new Color(x.r + y.r, x.g + y.g, x.b + y.b, x.a + y.a);

        public static Color operator -(Color x, Color y) => new Color(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a);
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class SpriteRenderer : Component
    {
        Color shown = new Color(1, 1, 1, 1);

        public Sprite sprite;

        /// <summary>Starts white; each channel is held within 0 and 1.</summary>
        public Color color
        {
            get => shown;
            set => shown = new Color(Math.Clamp(value.r, 0, 1), Math.Clamp(value.g, 0, 1), Math.Clamp(value.b, 0, 1), Math.Clamp(value.a, 0, 1));
        }
    }

    public class AudioSource : Component
    {
        public bool mute;

        /// <summary>
        /// Prints 'sound: ' and the clip's name instead of playing audio.
        /// </summary>
        public void PlayOneShot(AudioClip clip)
        {
            if (!mute)
                Console.WriteLine("sound: " + clip?.name);
        }
    }

    public class Animator : Component
    {
        /// <summary>The bool parameters that have been set, by name.</summary>
        public readonly SortedDictionary<string, bool> bools = new SortedDictionary<string, bool>(StringComparer.Ordinal);

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
    }
}
