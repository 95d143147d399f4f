// Stand-in for the engine's Camera (UnityEngine): a perspective projection from the camera's transform
// (looking along its forward, vertical field of view in degrees) onto its pixel rectangle of the screen.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public int cullingMask { get; set; } = -1;
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public RenderTexture targetTexture { get; set; }

        public static Camera main
        {
            get
            {
                foreach (Object o in Host.FindObjects(typeof(Camera)))
                    if (o is Camera c && c.enabled && c.tag == "MainCamera") return c;
                return null;
            }
        }

        /// <summary>
        /// Always scaled from the Screen size, even with a targetTexture set; Unity scales from the
        /// texture's size then.
        /// </summary>
        public Rect pixelRect
        {
            get
            {
                Rect r = rect;
                float sw = Screen.width, sh = Screen.height;
                return new Rect(r.x * sw, r.y * sh, r.width * sw, r.height * sh);
            }
        }
        public float aspect => pixelRect.height > 0 ? pixelRect.width / pixelRect.height : 1f;
        float TanHalf => (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);

        // Camera-space direction (z = 1) through a screen point.
        Vector3 LocalDirection(Vector3 screen)
        {
            Rect p = pixelRect;
            float nx = (screen.x - p.x) / p.width * 2 - 1, ny = (screen.y - p.y) / p.height * 2 - 1;
            return new Vector3(nx * TanHalf * aspect, ny * TanHalf, 1);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 local = LocalDirection(position);
            Quaternion rot = transform.rotation;
            return new Ray(transform.position + rot * (local * nearClipPlane), rot * local);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Rect p = pixelRect;
            float z = local.z == 0 ? 1e-6f : local.z;
            float nx = local.x / (z * TanHalf * aspect), ny = local.y / (z * TanHalf);
            return new Vector3(p.x + (nx + 1) / 2 * p.width, p.y + (ny + 1) / 2 * p.height, local.z);
        }
    }
}
