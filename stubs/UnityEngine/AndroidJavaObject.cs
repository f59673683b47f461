// Stand-in for UnityEngine.AndroidJavaObject: a Java object on Android. There is no Java here:
// calls do nothing and calls with a result return the type's default value, or an empty Java
// object where a Java object is asked for.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args)
        {
        }

        public void Call(string methodName, params object[] args)
        {
        }

        public T Call<T>(string methodName, params object[] args) => Result<T>(methodName);

        public T GetStatic<T>(string fieldName) => Result<T>(fieldName);

        private static T Result<T>(string name) =>
            typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(name) : default(T);

        public void Dispose()
        {
        }
    }
}
