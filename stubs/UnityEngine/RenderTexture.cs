// Stand-in for UnityEngine.RenderTexture: a texture a camera or a blit would draw into; a blank
// placeholder of the given size, as nothing is drawn.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }

        public RenderTexture(RenderTexture source) : this(source.width, source.height, source.depth)
        {
        }

        /// <summary>Bits of its depth buffer.</summary>
        public int depth { get; set; }
    }
}
