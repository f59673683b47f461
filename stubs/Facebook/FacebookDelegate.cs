// Stand-in for Facebook.Unity.FacebookDelegate (Facebook SDK): a callback with a call's answer.
namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result) where T : IResult;
}
