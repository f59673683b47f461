// Stand-in for Facebook.Unity.HideUnityDelegate (Facebook SDK): told when the game is hidden.
namespace Facebook.Unity
{
    public delegate void HideUnityDelegate(bool isUnityShown);
}
