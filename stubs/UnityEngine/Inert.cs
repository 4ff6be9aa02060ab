// Part of the stand-in for the Unity engine: rendering, audio, animation, particles, input, screen,
// clipboard and device information. Nothing is drawn or played; values are plain and settable.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width;
        public int height;
    }

    public class RenderTexture : Texture
    {
        public RenderTexture() { }
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
    }

    public sealed class Font : Object
    {
        public delegate void FontTextureRebuildCallback();

        // Glyph textures are never rebuilt here, so this is never called.
        public FontTextureRebuildCallback textureRebuildCallback;
    }

    public sealed class Shader : Object
    {
        // Shaders are not compiled here: any name gives a named blank shader.
        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }

    public class Camera : Behaviour
    {
        public Color backgroundColor;
        public int cullingMask = -1;
        public float orthographicSize = 5f;
        public RenderTexture targetTexture;

        public void Render() { }

        // An orthographic view of height 2*orthographicSize, as wide as the screen's aspect, centred
        // on the camera.
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float aspect = Screen.height > 0 ? (float)Screen.width / Screen.height : 1f;
            Vector3 local = new Vector3((position.x - 0.5f) * 2f * orthographicSize * aspect, (position.y - 0.5f) * 2f * orthographicSize, position.z);
            return transform.localToWorldMatrix.MultiplyPoint3x4(local);
        }
    }

    public sealed class AudioClip : Object
    {
    }

    public sealed class AudioListener : Behaviour
    {
    }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void Play() { }
    }

    public sealed class AnimationClip : Object
    {
    }

    // No clips are loaded in the stand-in, so nothing plays.
    public sealed class Animation : Behaviour
    {
        public bool isPlaying { get { return false; } }

        public AnimationClip GetClip(string name) { return null; }

        public bool Play(string animation) { return false; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public sealed class ParticleEmitter : Component
    {
        public bool emit;
    }

    public sealed class ParticleAnimator : Component
    {
        public Color[] colorAnimation = new Color[0];
    }

    public static class Gizmos
    {
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }

    public static class GUI
    {
        public static bool Button(Rect position, string text) { return false; }
        public static void Label(Rect position, string text) { }
    }

    // The clipboard is kept in memory.
    public static class GUIUtility
    {
        public static string systemCopyBuffer = string.Empty;
    }

    public enum KeyCode { Escape = 27 }

    // No mouse or touch in the stand-in. A key pressed through PressKey (the host's console, a
    // test) is down during the next frame only.
    public static class Input
    {
        static readonly Dictionary<KeyCode, int> downFrame = new Dictionary<KeyCode, int>();

        public static bool anyKey { get { return downFrame.ContainsValue(Time.frameCount); } }
        public static bool GetKeyDown(KeyCode key) { int frame; return downFrame.TryGetValue(key, out frame) && frame == Time.frameCount; }
        public static bool GetMouseButton(int button) { return false; }

        public static void PressKey(KeyCode key) { downFrame[key] = Time.frameCount + 1; }

        internal static void Reset() { downFrame.Clear(); }
    }

    public enum ScreenOrientation { LandscapeLeft = 3, AutoRotation = 5 }

    public static class Screen
    {
        public static int width = 1024;
        public static int height = 768;
        public static float dpi = 160f;
        public static int sleepTimeout = SleepTimeout.SystemSetting;
        public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToLandscapeLeft = true;
        public static bool autorotateToLandscapeRight = true;
        public static bool autorotateToPortrait = true;
        public static bool autorotateToPortraitUpsideDown = true;
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class SystemInfo
    {
        public static string deviceModel = "Stand-in player";
        public static string deviceName = Environment.MachineName;
        public static string operatingSystem = Environment.OSVersion.ToString();
        public static int systemMemorySize = 2048;
        public static int graphicsMemorySize = 256;
    }

    public static class Profiler
    {
        public static uint usedHeapSize { get { return (uint)Math.Min(GC.GetTotalMemory(false), uint.MaxValue); } }
    }
}
