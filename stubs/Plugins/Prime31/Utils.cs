// Stand-in for the Prime31 plug-ins' helpers: logging an object's contents.
using Newtonsoft.Json;

namespace Prime31
{
    public static class Utils
    {
        // Logs the object's type and its fields and properties as JSON.
        public static void logObject(object obj)
        {
            UnityEngine.Debug.Log(obj == null ? "null" : obj.GetType().Name + " " + JsonConvert.SerializeObject(obj));
        }
    }
}
