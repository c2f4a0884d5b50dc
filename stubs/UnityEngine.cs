// Stands in for the Unity engine with only the members that the scripts in src/ use; it renders, blends and times nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Renderer renderer = new();
        public GameObject gameObject = new();
        public Animation animation = new();
        public Transform transform = new();
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float z;
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Renderer
    {
        public Material material = new();
    }

    public class Material
    {
        public readonly Dictionary<string, Vector2> textureOffsets = new();
        public readonly Dictionary<string, Vector2> textureScales = new();
        public void SetTextureOffset(string name, Vector2 offset) { textureOffsets[name] = offset; }
        public void SetTextureScale(string name, Vector2 scale) { textureScales[name] = scale; }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public class GameObject
    {
        public bool active = true;
        public void SetActiveRecursively(bool state) { active = state; }
    }

    public enum WrapMode { Default, Loop }

    public class AnimationState
    {
        public bool playing;
        public WrapMode wrapMode;
        public float speed = 1;
    }

    public class Animation
    {
        readonly Dictionary<string, AnimationState> states = new();
        /// <summary>
        /// An unknown name makes a new state here; Unity gives null.
        /// </summary>
        public AnimationState this[string name] => states.TryGetValue(name, out var state) ? state : states[name] = new();
        /// <summary>
        /// Only sets playing: no fade, and other states keep playing, unlike Unity.
        /// </summary>
        public void CrossFade(string name) { this[name].playing = true; }
    }
}
