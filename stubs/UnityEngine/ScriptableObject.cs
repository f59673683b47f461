// Stand-in for UnityEngine.ScriptableObject: a data asset.
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            EngineLoop.Call(so, "Awake", null);
            EngineLoop.Call(so, "OnEnable", null);
            return so;
        }
    }
}
