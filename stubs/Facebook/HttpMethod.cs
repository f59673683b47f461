// Stand-in for Facebook.Unity.HttpMethod (Facebook SDK): the method of a Graph API call.
namespace Facebook.Unity
{
    public enum HttpMethod
    {
        GET
    }
}
