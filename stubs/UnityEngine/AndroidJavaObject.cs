// Stand-in for Unity's Java bridge (AndroidJavaObject, AndroidJavaClass), with no Android behind it: calls are recorded and startActivity prints its intent.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        protected readonly string value;
        readonly List<string> calls = new List<string>();

        public AndroidJavaObject(string className, params object[] args)
        {
            value = className;
        }

        public void Call(string methodName, params object[] args)
        {
            string call = methodName + "(" + string.Join(", ", args) + ")";
            calls.Add(call);
            if (methodName == "startActivity")
            {
                Debug.Log(value + "." + call);
            }
        }

        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            // This stub always returns default(T), which is null or 0, whereas Unity returns the
            // Java method's result.
            return default(T);
        }

        public override string ToString()
        {
            return calls.Count == 0 ? value : value + " { " + string.Join("; ", calls) + " }";
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            string field = value + "." + fieldName;
            return typeof(T) == typeof(string) ? (T)(object)field : (T)(object)new AndroidJavaObject(field);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)(object)new AndroidJavaObject(value + "." + methodName + "(" + string.Join(", ", args) + ")");
        }
    }
}
