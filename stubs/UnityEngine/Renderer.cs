// Stand-in for UnityEngine.Renderer: keeps its material; draws nothing.
namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material material_;

        /// <summary>Whether it would draw; drawing does nothing either way.</summary>
        public bool enabled { get; set; } = true;

        /// <summary>The renderer's own material, made on first use.</summary>
        public Material material
        {
            get => material_ ?? (material_ = new Material(null));
            set => material_ = value;
        }

        /// <summary>The material shared with other renderers; here the same as material.</summary>
        public Material sharedMaterial
        {
            get => material;
            set => material = value;
        }

        /// <summary>Per-renderer values over the material; kept, never drawn.</summary>
        public void SetPropertyBlock(MaterialPropertyBlock properties) => propertyBlock = properties;

        private MaterialPropertyBlock propertyBlock;

        /// <summary>The world box of what it draws: a placeholder draws nothing, so a point.</summary>
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
    }
}
