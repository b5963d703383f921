/*
 * Returns a new list of the twelve two-digit month strings "01" to "12", the same form
 * CardExpValidation.Format produces. Each call builds a fresh list that callers may change.
 */
using System.Collections.Generic;

namespace Meldevo.PayOnline
{
    public static class Month
    {
        public static List<string> GetList()
        {
            var month = new List<string>();
            month.Add("01");
            month.Add("02");
            month.Add("03");
            month.Add("04");
            month.Add("05");
            month.Add("06");
            month.Add("07");
            month.Add("08");
            month.Add("09");
            month.Add("10");
            month.Add("11");
            month.Add("12");
            return month;
        }
    }
}
