// Stand-in for UnityEngine.ResourceRequest: Resources.LoadAsync's answer, done on the next frame.
namespace UnityEngine
{
    public class ResourceRequest : AsyncOperation
    {
        private readonly Object loaded;

        internal ResourceRequest(Object loaded)
        {
            this.loaded = loaded;
        }

        public Object asset => loaded;
    }
}
