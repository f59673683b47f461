// Stand-in for Facebook.Unity.AccessToken (Facebook SDK): the logged-in user's token; there is none.
namespace Facebook.Unity
{
    public class AccessToken
    {
        public static AccessToken CurrentAccessToken => null;

        public string UserId { get; }
    }
}
