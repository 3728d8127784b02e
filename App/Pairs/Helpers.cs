using System;

namespace App.Pairs
{
    /// <summary>
    /// A numeric format string for a count of decimals. The unit files call it under three names.
    /// </summary>
    internal static class DigitsConverter
    {
        public static string ToFormat(int digits) => "F" + digits;

        public static string GetFormat(int digits) => ToFormat(digits);

        public static string ToFormatString(int digits) => ToFormat(digits);
    }

    /// <summary>
    /// Look-up of a display text. The project ships no translations, so a text comes back as given;
    /// the lower form is the same text lower-cased.
    /// </summary>
    internal static class Localiser
    {
        public static string Translate(string text) => text;

        public static string TranslateLower(string text) => Translate(text).ToLowerInvariant();
    }

    /// <summary>
    /// Localiser under the names Quantity, Angle and Measure call: the unwrapped name, then its lower
    /// form (the third spelling their parsers try, as Speed tries TranslateLower).
    /// </summary>
    internal static class TextUnwrapper
    {
        public static string Unwrap(string text) => Localiser.Translate(text);

        public static string UnwrapAlternate(string text) => Localiser.TranslateLower(text);

        public static string UnwrapVariant(string text) => Localiser.TranslateLower(text);
    }

    /// <summary>
    /// Error thrown by the unit values, carrying a code beside its message.
    /// </summary>
    public class GeneralError : Exception
    {
        public GeneralError(string code, string message)
            : base(message)
        {
            Code = code;
        }

        public string Code { get; }
    }

    /// <summary>
    /// Texts of the unit values' messages. They are hidden like the rest, so each is empty.
    /// </summary>
    internal static class HlpStr
    {
        public static string CounterUnitError => string.Empty;

        public static string CounterBadInt => string.Empty;

        public static string CounterBadName => string.Empty;
    }

    /// <summary>
    /// Two values of one type.
    /// </summary>
    public sealed class Pair<T>
    {
        public Pair(T first, T second)
        {
            First = first;
            Second = second;
        }

        public T First { get; }

        public T Second { get; }
    }

    /// <summary>
    /// Splits a "number unit" text at its first space: the number before it, the unit text after.
    /// </summary>
    internal sealed class PairHolder
    {
        public PairHolder(string text)
        {
            int space = text.IndexOf(' ');
            First = double.Parse(space < 0 ? text : text.Substring(0, space));
            Second = space < 0 ? string.Empty : text.Substring(space + 1);
        }

        public double First { get; }

        public string Second { get; }
    }
}
