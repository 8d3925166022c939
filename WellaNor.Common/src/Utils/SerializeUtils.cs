using System;
using Newtonsoft.Json;

namespace WellaNor.Common.Utils
{
    /// <summary>
    /// Turns objects into JSON text for properties and workflow arguments, and back.
    /// </summary>
    public static class SerializeUtils
    {
        public static string SerializeEntity(object entity)
        {
            return JsonConvert.SerializeObject(entity);
        }

        public static T DeserializeEntity<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }

        public static object DeserializeEntity(Type type, string value)
        {
            return JsonConvert.DeserializeObject(value, type);
        }
    }
}
