using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObdeVik
{
    public static class ExtObject
    {
        /// <summary>
        /// Value types and strings are returned as they are; other objects are copied by binary
        /// serialization, so they must be [Serializable].
        /// </summary>
        public static T DeepCopy<T>(this T o)
        {
            if (o == null || o.GetType().IsValueType || o is string) return o;
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, o);
                ms.Position = 0;
                return (T)bf.Deserialize(ms);
            }
        }
        /// <summary>
        /// Reads a field or property by name, public or not, searching the base classes too.
        /// An unknown name gives null.
        /// </summary>
        public static object GetMemberValue(this object o, string memberName)
        {
            if (o == null) return null;
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(memberName, flags);
                if (f != null) return f.GetValue(o);
                PropertyInfo p = t.GetProperty(memberName, flags);
                if (p != null) return p.GetValue(o, null);
            }
            return null;
        }
    }
}
