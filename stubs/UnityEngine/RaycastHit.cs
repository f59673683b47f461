// Stand-in for UnityEngine.RaycastHit: what Physics reports for a collider a ray went through.
namespace UnityEngine
{
    public struct RaycastHit
    {
        public Collider collider { get; set; }
        public float distance { get; set; }
        public Vector3 point { get; set; }
        public Transform transform => collider != null ? collider.transform : null;
    }
}
