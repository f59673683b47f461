// Stand-in for UnityEngine.MeshFilter: the mesh an object shows.
namespace UnityEngine
{
    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }
}
