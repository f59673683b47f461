// Stand-in for UnityEngine.Assertions.Assert: a failed assertion logs, or throws when
// raiseExceptions is set.
namespace UnityEngine.Assertions
{
    public static class Assert
    {
        public static bool raiseExceptions;

        private static void Fail(string message)
        {
            if (raiseExceptions) throw new AssertionException("Assertion failure.", message);
            Debug.LogAssertion("Assertion failure. " + message);
        }

        public static void IsTrue(bool condition, string message = null)
        {
            if (!condition) Fail(message ?? "Value was False");
        }

        public static void IsFalse(bool condition, string message = null)
        {
            if (condition) Fail(message ?? "Value was True");
        }

        public static void IsNull<T>(T value, string message = null) where T : class
        {
            if (!(value == null || value is Object o && !o)) Fail(message ?? "Value was not Null");
        }

        public static void IsNotNull<T>(T value, string message = null) where T : class
        {
            if (value == null || value is Object o && !o) Fail(message ?? "Value was Null");
        }

        public static void AreEqual<T>(T expected, T actual, string message = null)
        {
            if (!Equals(expected, actual)) Fail(message ?? $"Values are not equal. Expected: {expected} == {actual}");
        }

        public static void AreNotEqual<T>(T expected, T actual, string message = null)
        {
            if (Equals(expected, actual)) Fail(message ?? $"Values are equal. Expected: {expected} != {actual}");
        }
    }
}
