// Stand-in for the Android side, not Unity or Java: the activity only prints and records the calls it gets;
// it shows no ad, signs nobody in and takes no payment.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : System.IDisposable
    {
        /// <summary>Every call made on the Java side, as printed.</summary>
        public static readonly List<string> calls = new List<string>();

        private readonly string name;

        internal AndroidJavaObject(string name)
        {
            this.name = name;
        }

        public void Call(string methodName, params object[] args)
        {
            string call = name + "." + methodName + "(" + string.Join(", ", args) + ")";
            System.Console.WriteLine(call);
            calls.Add(call);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
        {
            return (T)new AndroidJavaObject(fieldName);
        }
    }
}
