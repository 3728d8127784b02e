using System;

namespace App.Pairs
{
    public static class NumericTextFormatter
    {
        #region Static methods

        /// <summary>
        /// Any exception yields an empty string, so callers cannot tell a failed format from empty
        /// output.
        /// </summary>
        public static string FormatNumber(double num, int maxPosValues)
        {
            string line = String.Empty;
            string sFormat = String.Empty;
            try
            {
                string szFormat = SharedHolder77.Concat(ResourceStrings.GetString(610), SharedHolder27.ToText(ref maxPosValues), ResourceStrings.GetString(619));
                // The formatted text is parsed back to a double, so the later formatting works on
                // that value rather than on num.
                double roundNum = SharedHolder52.ToDouble(SharedHolder24.Format(szFormat, num));
                sFormat = SharedHolder07.ToText(ref roundNum, ResourceStrings.GetString(622));
                string temp = sFormat;
                char[] chars = new char[StringLookup.GetValue(168)];
                chars[StringLookup.GetValue(172)] = (char)StringLookup.GetValue(176);
                sFormat = SharedHolder57.TrimChars(temp, chars);
                string temp1 = SharedHolder91.Replace(sFormat, ResourceStrings.GetString(629), "");
                char[] chars1 = new char[StringLookup.GetValue(180)];
                chars1[StringLookup.GetValue(184)] = (char)StringLookup.GetValue(188);
                line = SharedHolder58.TrimChars(temp1, chars1);
                string temp2 = SharedHolder91.Replace(line, ResourceStrings.GetString(632), "");
                char[] chars2 = new char[StringLookup.GetValue(192)];
                chars2[StringLookup.GetValue(196)] = (char)StringLookup.GetValue(200);
                line = SharedHolder58.TrimChars(temp2, chars2);
                // Padding is appended to sFormat, but the length compared is that of line, the
                // trimmed copy. When maxPosValues is not greater, nothing is added.
                if (maxPosValues > SharedHolder02.GetLength(line))
                {
                    sFormat = SharedHolder37.Concat(sFormat, SharedHolder10.Repeat((char)StringLookup.GetValue(204), maxPosValues - SharedHolder02.GetLength(line)));
                }
            }
            catch (Exception)
            {
                // assume data is missing
                sFormat = String.Empty;
            }
            return sFormat;
        }

        #endregion
    }
}
