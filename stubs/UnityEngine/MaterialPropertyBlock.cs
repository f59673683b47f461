// Stand-in for UnityEngine.MaterialPropertyBlock: per-renderer material values; holds none here.
namespace UnityEngine
{
    public class MaterialPropertyBlock
    {
    }
}
