/*
 * Lists eleven two-digit years from the current local year onward, rebuilt on each call, for
 * expiry-year checks.
 */
using System;
using System.Collections.Generic;

namespace Meldevo.PayOnline
{
    public static class Year
    {
        public static List<string> GetList()
        {
            var year = new List<string>();
            for (int i = 0; i < 11; i++)
            {
                year.Add(DateTime.Now.AddYears(i).ToString("yy"));
            }
            return year;
        }
    }
}
