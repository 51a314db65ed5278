// Stand-in for the Unity engine (UnityEngine): camera, canvas, renderers, colliders, audio and animator components as plain value holders.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (GameObject g in Engine.LiveObjects())
                    if (g.tag == "MainCamera" && g.activeInHierarchy)
                        foreach (Component c in g.components) if (c is Camera cam && cam.enabled && !cam.destroyed) return cam;
                return null;
            }
        }
        public float orthographicSize { get; set; } = 5f;
        public bool orthographic { get; set; } = true;
    }

    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }

    public sealed class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public int sortingOrder { get; set; }
    }

    public sealed class CanvasRenderer : Component { }

    public class Renderer : Component
    {
        Material mat;
        public bool enabled { get; set; } = true;
        /// <summary>
        /// This is a zero-size box at the object's position, so a MeshRenderer reports no extent
        /// whatever its mesh, while Unity's bounds enclose the drawn geometry.
        /// </summary>
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public Material material { get { return mat ?? (mat = new Material()); } set { mat = value; } }
        public string sortingLayerName { get; set; } = "Default";
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public override Bounds bounds
        {
            // The box is centred on the position and sized by the sprite times lossyScale (a 2 by
            // 1 sprite at scale 3 gives 6 by 1), with pivot and rotation ignored; Unity offsets
            // the box by the pivot and fits it around the rotated sprite.
            get { return new Bounds(transform.position, sprite == null ? Vector3.zero : Vector3.Scale(sprite.bounds.size, transform.lossyScale)); }
        }
    }

    public sealed class MeshRenderer : Renderer { }

    public sealed class MeshFilter : Component
    {
        Mesh m;
        public Mesh mesh { get { return m ?? (m = new Mesh()); } set { m = value; } }
    }

    public class Collider2D : Behaviour { }
    public sealed class BoxCollider2D : Collider2D { }
    public sealed class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;
    }

    // Plays nothing: a looping source counts as playing until stopped, a one-shot one ends at once.
    public sealed class AudioSource : Behaviour
    {
        bool playing;
        public AudioClip clip { get; set; }
        public bool isPlaying { get { return playing && loop && clip != null; } }
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float spatialBlend { get; set; }
        public float volume { get; set; } = 1f;
        public void Play() { playing = true; }
        public void Pause() { playing = false; }
        public void Stop() { playing = false; }
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public struct AnimatorStateInfo
    {
        internal string state;
        public float normalizedTime { get; internal set; }
        public bool IsName(string name) { return state == name; }
    }

    // Animations finish at once: the current state is the last one played, at normalized time 1. With a controller the
    // animator takes its transitions once a frame, after Update.
    public sealed class Animator : Behaviour
    {
        string state = "";
        float stateTime;
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        readonly HashSet<string> triggers = new HashSet<string>();
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { state = state, normalizedTime = 1f }; }
        /// <summary>
        /// The layer and normalizedTime are ignored, so a call asking to start midway still starts
        /// the state at time 0, unlike Unity.
        /// </summary>
        public void Play(string stateName, int layer, float normalizedTime) { state = stateName; stateTime = 0; }
        internal void Advance(float deltaTime)
        {
            if (runtimeAnimatorController == null || !enabled || !go.activeInHierarchy) return;
            stateTime += deltaTime;
            foreach (RuntimeAnimatorController.Transition t in runtimeAnimatorController.transitions)
            {
                if ((t.from != null && t.from != state) || stateTime < t.afterSeconds) continue;
                if (t.parameter != null && !(bools.TryGetValue(t.parameter, out bool on) && on) && !triggers.Remove(t.parameter)) continue;
                state = t.to;
                stateTime = 0;
                return;
            }
        }
        public void SetBool(string name, bool value) { bools[name] = value; }
        public void SetTrigger(string name) { triggers.Add(name); }
        public void ResetTrigger(string name) { triggers.Remove(name); }
    }
}
