using System.Globalization;

namespace App.Controls
{
    /// <summary>
    /// Rules SettingsPanel checks its boxes with.
    /// </summary>
    internal static class InputValidator
    {
        /// <summary>
        /// A key a number box takes: control keys (backspace), digits, one decimal separator and
        /// a minus sign in front of an empty box.
        /// </summary>
        public static bool IsKeyAllowed(string text, char key)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (char.IsControl(key) || char.IsDigit(key))
            {
                return true;
            }
            if (key == sep[0])
            {
                return text.IndexOf(key) < 0;
            }
            return key == '-' && text.Length == 0;
        }

        /// <summary>
        /// An empty box or a number.
        /// </summary>
        public static bool IsValidNumber(string text)
        {
            double dVal;
            return text.Length == 0 || double.TryParse(text, out dVal);
        }

        /// <summary>
        /// A name: not empty, letters, digits and underscores only.
        /// </summary>
        public static bool IsValidName(string text)
        {
            if (text.Length == 0)
            {
                return false;
            }
            foreach (char c in text)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Free text without control characters.
        /// </summary>
        public static bool IsValidEntry(string text)
        {
            foreach (char c in text)
            {
                if (char.IsControl(c))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
