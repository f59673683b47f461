// Stand-in for UnityEngine.Font: a blank placeholder font.
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
