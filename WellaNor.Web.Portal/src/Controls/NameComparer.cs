/*
 * Treats items as equal by their Name member, resolved at runtime through dynamic, so T needs no
 * shared interface.
 */
using System.Collections.Generic;

namespace WellaNor.Web.Controls
{
    public class NameComparer<T> : IEqualityComparer<T>
    {
        public bool Equals(T x, T y)
        {
            return ((dynamic)x).Name == ((dynamic)y).Name;
        }

        public int GetHashCode(T obj)
        {
            return ((dynamic)obj).Name.GetHashCode();
        }
    }
}
