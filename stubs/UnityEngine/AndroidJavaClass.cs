// Stand-in for UnityEngine.AndroidJavaClass: a Java class on Android; see AndroidJavaObject.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
