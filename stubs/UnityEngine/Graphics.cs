// Stand-in for UnityEngine.Graphics: drawing does nothing.
namespace UnityEngine
{
    public static class Graphics
    {
        /// <summary>Would draw the source through the material into the destination.</summary>
        public static void Blit(Texture source, RenderTexture dest, Material mat)
        {
        }
    }
}
