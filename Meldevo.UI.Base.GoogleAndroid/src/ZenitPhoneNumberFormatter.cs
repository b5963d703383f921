/*
 * Formats a phone number while keeping a leading "8", "+7" or "+ 7" prefix as typed. Format strips
 * the first matching prefix, caps the rest at ten digits, passes it to
 * PhoneNumberUtils.FormatNumber and puts the prefix back in front. GetCleanStr only strips the
 * prefix.
 */
using System;
using System.Linq;
using Android.Telephony;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class ZenitPhoneNumberFormatter
    {
        public const int _maxLength = 10;

        public static readonly string[] codes = { "8", "+7", "+ 7" };

        public static string GetCleanStr(string phone)
        {
            if (codes.Where(x => phone.StartsWith(x)).Any())
            {
                foreach (var code in codes)
                {
                    if (phone.StartsWith(code))
                    {
                        return phone.Substring(code.Length);
                    }
                }
            }

            return phone;
        }

        public static string Format(string phone)
        {
            var wasMatch = "";

            if (codes.Where(x => phone.StartsWith(x)).Any())
            {
                foreach (var code in codes)
                {
                    if (phone.StartsWith(code))
                    {
                        wasMatch = code;
                        phone = phone.Substring(code.Length);
                        break;
                    }
                }
            }

            // Example: "8916123456789" leaves "916123456789", twelve digits, so phone becomes
            // "9161234567". With ten or fewer digits, phone keeps its separators and other
            // characters unchanged.
            var digitsOnly = phone.Where(x => char.IsDigit(x)).Select(n => n).ToList();

            if (digitsOnly.Count() > 0)
            {
                var pnumber = string.Join("", digitsOnly.ToArray());

                if(pnumber.Length > _maxLength)
                {
                    phone = pnumber.Substring(0, _maxLength);
                }
            }

            string formattedNumber = PhoneNumberUtils.FormatNumber(phone);

            // wasMatch stays empty when no prefix matched, so only the formatted number is
            // returned.
            return $"{wasMatch}{formattedNumber}";
        }
    }
}
