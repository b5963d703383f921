/*
 * Replaces a null list with a new empty one so callers can iterate it without a null check. A
 * non-null list is returned as the same instance.
 */
using System.Collections.Generic;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ListUtils
    {
        public static List<T> ExcludeNullList<T>(this List<T> list)
        {
            if (list == null)
            {
                list = new List<T>();
            }
            return list;
        }
    }
}
