// Stand-in for UnityEngine.KeyCode: the keys the game reads.
namespace UnityEngine
{
    public enum KeyCode
    {
        Space = 32,
        RightArrow = 275,
        LeftArrow = 276
    }
}
