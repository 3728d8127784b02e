/*
 * Formats a double by rounding it through a text format, then trimming and padding the result. Any
 * exception yields an empty string. The format is built by placing maxPosValues between two
 * resource strings. The formatted text is parsed back to a double and formatted again before
 * characters are trimmed.
 */
using System;

namespace App.Pairs
{
    public static class NumericTextFormatter
    {
        #region Static methods

        public static string FormatNumber(double num, int maxPosValues)
        {
            string line = String.Empty;
            string sFormat = String.Empty;
            try
            {
                string szFormat = string.Concat(ResourceStrings.GetString(610), maxPosValues.ToString(), ResourceStrings.GetString(619));
                // Round-trips through text so the value is rounded by the format before the final
                // formatting.
                double roundNum = Convert.ToDouble(string.Format(szFormat, num));
                sFormat = roundNum.ToString(ResourceStrings.GetString(622));
                string temp = sFormat;
                char[] chars = new char[StringLookup.GetValue(168)];
                chars[StringLookup.GetValue(172)] = (char)StringLookup.GetValue(176);
                sFormat = temp.TrimEnd(chars);
                // temp1, temp2 and line only measure length; sFormat keeps the end-trimmed text
                // that is returned.
                string temp1 = sFormat.Replace(ResourceStrings.GetString(629), "");
                char[] chars1 = new char[StringLookup.GetValue(180)];
                chars1[StringLookup.GetValue(184)] = (char)StringLookup.GetValue(188);
                line = temp1.TrimStart(chars1);
                string temp2 = line.Replace(ResourceStrings.GetString(632), "");
                char[] chars2 = new char[StringLookup.GetValue(192)];
                chars2[StringLookup.GetValue(196)] = (char)StringLookup.GetValue(200);
                line = temp2.TrimStart(chars2);
                // Pads sFormat, not line, by the shortfall; with maxPosValues 5 and a line of
                // length 2, three characters are appended.
                if (maxPosValues > line.Length)
                {
                    sFormat = string.Concat(sFormat, new string((char)StringLookup.GetValue(204), maxPosValues - line.Length));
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
