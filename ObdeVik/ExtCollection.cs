using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtCollection
    {
        /// <summary>
        /// Arrays, lists, sets and dictionaries: null or without elements.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> c)
        {
            return c == null || !c.Any();
        }
        public static bool IsNullOrEmpty(this TreeNodeCollection c)
        {
            return c == null || c.Count == 0;
        }
        // Not an extension, so that s.IsNullOrEmpty() stays ExtString's.
        public static bool IsNullOrEmpty(string s)
        {
            return string.IsNullOrEmpty(s);
        }
    }
}
