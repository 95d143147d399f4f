// Stand-in for the engine's renderers (UnityEngine Renderer, MeshRenderer, LineRenderer): nothing is drawn; they keep
// on/off, their materials and (lines) their points, width and colours.
using System;

namespace UnityEngine
{
    // Arrays are replaced, never changed in place, since Instantiate's copy shares them.
    public class Renderer : Component
    {
        public bool enabled = true;
        Material[] shared = new Material[0];
        // Reading material gives this renderer its own copy first, as the engine does; a copy made by Instantiate makes its own again.
        [NoCopy] bool ownMaterial;

        public Material sharedMaterial
        {
            get => shared.Length > 0 ? shared[0] : null;
            set { var m = shared.Length == 0 ? new Material[1] : (Material[])shared.Clone(); m[0] = value; shared = m; ownMaterial = false; }
        }

        public Material material
        {
            get { Own(); return shared[0]; }
            set { sharedMaterial = value; ownMaterial = true; }
        }

        public Material[] materials
        {
            get { Own(); return (Material[])shared.Clone(); }
            set { shared = (Material[])(value ?? new Material[0]).Clone(); ownMaterial = true; }
        }

        void Own()
        {
            if (ownMaterial && shared.Length > 0) return;
            var m = shared.Length == 0 ? new[] { new Material((Shader)null) { name = "Default-Diffuse" } } : (Material[])shared.Clone();
            for (int i = 0; i < m.Length; i++)
                if (shared.Length > 0 && m[i] != null) m[i] = new Material(m[i]) { name = m[i].name + " (Instance)" };
            shared = m;
            ownMaterial = true;
        }

        public bool isVisible => enabled && gameObject && gameObject.activeInHierarchy;
    }

    public class MeshRenderer : Renderer
    {
    }

    public class LineRenderer : Renderer
    {
        public bool useWorldSpace = true;
        public float startWidth = 1f, endWidth = 1f;
        public Color startColor = Color.white, endColor = Color.white;
        Vector3[] points = new Vector3[0];

        public void SetVertexCount(int count)
        {
            var p = new Vector3[Math.Max(0, count)];
            Array.Copy(points, p, Math.Min(points.Length, p.Length));
            points = p;
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= points.Length) { Debug.LogError("LineRenderer.SetPosition index out of bounds!"); return; }
            var p = (Vector3[])points.Clone();
            p[index] = position;
            points = p;
        }

        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
    }
}
