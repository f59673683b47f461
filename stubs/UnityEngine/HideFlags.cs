// Stand-in for UnityEngine.HideFlags.
namespace UnityEngine
{
    [System.Flags]
    public enum HideFlags { DontSave = 52 }
}
