// Stand-in for UnityEngine.Camera: renders nothing; maps screen points to the world (orthographic
// or perspective) for raycasts and touch positions.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public bool orthographic { get; set; } = true;
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public int pixelWidth => Screen.width;
        public int pixelHeight => Screen.height;
        public float aspect => (float)Screen.width / Screen.height;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; }
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public bool useOcclusionCulling { get; set; } = true;
        public bool allowHDR { get; set; }
        public bool allowMSAA { get; set; }
        public Rect pixelRect { get; set; } = new Rect(0, 0, Screen.width, Screen.height);
        /// <summary>The texture it renders into instead of the screen; rendering does nothing.</summary>
        public RenderTexture targetTexture { get; set; }

        /// <summary>The point on the camera's z = 1 plane (perspective) or its own plane (orthographic), in camera space.</summary>
        private Vector3 CameraSpace(Vector3 screen, float depth)
        {
            float nx = screen.x / pixelWidth - 0.5f, ny = screen.y / pixelHeight - 0.5f;
            float h = orthographic ? orthographicSize * 2f : 2f * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * depth;
            return new Vector3(nx * h * aspect, ny * h, depth);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position) =>
            transform.position + transform.rotation * CameraSpace(position, position.z);

        public Ray ScreenPointToRay(Vector3 position)
        {
            if (orthographic)
                return new Ray(transform.position + transform.rotation * CameraSpace(position, 0f), transform.forward);
            return new Ray(transform.position, transform.rotation * CameraSpace(position, 1f));
        }

        /// <summary>The screen point in fractions of the screen (0..1), z in world units from the camera.</summary>
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            var screen = WorldToScreenPoint(position);
            return new Vector3(screen.x / pixelWidth, screen.y / pixelHeight, screen.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position) =>
            ScreenToWorldPoint(new Vector3(position.x * pixelWidth, position.y * pixelHeight, position.z));

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = orthographic ? orthographicSize * 2f : 2f * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * local.z;
            return new Vector3((local.x / (h * aspect) + 0.5f) * pixelWidth, (local.y / h + 0.5f) * pixelHeight, local.z);
        }
    }
}
