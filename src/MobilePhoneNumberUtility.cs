/*
 * Normalizes and checks mobile phone numbers: FormatPhone strips spaces and rewrites a local
 * number starting 06, 07 or 09 into +33 form, and IsValidPhoneNumber matches local or
 * international formats.
 */
namespace Selvolia.Telephony.Sms {
    #region Usings

    using System;
    using System.Text.RegularExpressions;

    #endregion

    public class MobilePhoneNumberUtility {
        #region Static Methods

        public static string FormatPhone(string p) {
            if (p.Length > 1 && (p.Substring(0, 2) == "06" || p.Substring(0, 2) == "07" ||
                p.Substring(0, 2) == "09")) {
                // After spaces are removed, the leading 0 is dropped and the next nine digits are
                // kept: "06 12 34 56 78" becomes "+33612345678".
                return string.Format("{0}{1}", "+33", p.Replace(" ", "").Trim().Substring(1, 9));
            } else {
                return p.Replace(" ","");
            }
        }

        public static bool IsValidPhoneNumber(string _phoneNumber) {
            // Null gives false; otherwise a +/00 country code or a 0, then 6, 7 or 9 and four
            // digit pairs.
            return _phoneNumber != null
                   && Regex.Match(_phoneNumber, @"^((\+|00)\d{1,3}\s?|0)[679](\s?\d{2}){4}$")
                          .Success;
        }

        #endregion
    }
}
