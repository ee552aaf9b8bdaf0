using System;
using System.Collections.Generic;

namespace Fenrarel.Civil.TableExport
{
    /// <summary>
    /// A comparer for doing reverse sorts.
    /// </summary>
    public class ReverseComparer<T> : IComparer<T> where T : IComparable<T>
    {
        public int Compare(T x, T y)
        {
            // The arguments are swapped, so this gives a descending order; a null x throws when T
            // is a reference type.
            return y.CompareTo(x);
        }
    }
}
