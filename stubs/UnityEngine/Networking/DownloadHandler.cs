// Stand-in for UnityEngine.Networking.DownloadHandler: the body of a finished request.
namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public byte[] data { get; internal set; } = new byte[0];
    }
}
