// Stand-in for Facebook.Unity.IGraphResult (Facebook SDK): the answer to a Graph API call.
namespace Facebook.Unity
{
    public interface IGraphResult : IResult
    {
        UnityEngine.Texture2D Texture { get; }
    }
}
