// Stand-in for UnityEngine.MeshRenderer: the renderer of a mesh filter's mesh; draws nothing.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
