// Stand-in for UnityEngine.Assertions.Assert: whether a failed assertion throws (raiseExceptions).
namespace UnityEngine.Assertions
{
    public static class Assert
    {
        public static bool raiseExceptions;
    }
}
