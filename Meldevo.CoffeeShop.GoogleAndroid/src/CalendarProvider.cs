/*
 * Holds a date that is picked one part at a time. The Year, Month and Day setters each store their
 * part and call SetDateTime, which builds Date only once all three parts are nonzero. When the day
 * is past the end of the month, SetDateTime clamps it to the month's length and calls
 * IDateChanged.Update. The list methods supply spinner contents: the day numbers for the chosen
 * month, the culture's month names, and the years from MinYear up to now.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public sealed class CalendarProvider
    {
        int _year;
        int _month;
        int _day;
        const int MinYear = 1900;
        bool _isDateSelected;
        IDateChanged _userDateUpdated;

        public CalendarProvider(IDateChanged userDateUpdated)
        {
            _userDateUpdated = userDateUpdated;
        }

        public DateTime Date { get; set; }

        public bool IsDateSelected
        {
            get
            {
                // Zero marks a part that has not been set yet, so Date is not rebuilt while any
                // part is unset.
                if (_year == 0 || _month == 0 || _day == 0) return false;
                return true;
            }
        }

        public int Year
        {
            set
            {
                _year = value;
                SetDateTime();
            }
        }

        public int Month
        {
            set
            {
                _month = value;
                SetDateTime();
            }
        }

        public int Day
        {
            get { return _day; }
            set
            {
                _day = value;
                SetDateTime();
            }
        }

        public bool IsPossibleGetDays
        {
            get { return _year > 0 && _month > 0; }
        }

        void SetDateTime()
        {
            if (IsDateSelected)
            {
                var daysInMonth = DateTime.DaysInMonth(_year, _month);
                // For example, a day of 31 with month 2 in a non-leap year is cut to 28, and
                // Update is called before Date is built from the clamped day.
                if (_day > daysInMonth)
                {
                    _day = daysInMonth;
                    _userDateUpdated.Update();
                }
                Date = new DateTime(_year, _month, _day);
            }
        }

        public List<string> GetDayNumbers()
        {
            // Needs both year and month to be set first (see IsPossibleGetDays), because
            // DaysInMonth throws ArgumentOutOfRangeException for a zero year or month.
            var daysInMonth = DateTime.DaysInMonth(_year, _month);

            return Enumerable.Range(1, daysInMonth).Select(x => x.ToString()).ToList();
        }

        public string[] GetMonthNames()
        {
            // MonthNames has thirteen entries, and the last one is empty for twelve-month
            // calendars, so the filter drops it.
            return DateTimeFormatInfo.CurrentInfo.MonthNames.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
        }

        public List<string> GetYears()
        {
            // The count is the current year minus 1900 plus one, so the current year is included;
            // the list is ordered newest first.
            return Enumerable.Range(MinYear, DateTime.Now.Year - MinYear + 1).OrderByDescending(x => x).Select(x => x.ToString()).ToList();
        }
    }
}
