/*
 * Angle is a value type that pairs a magnitude with a unit from AngleUnit. ValueIn converts
 * between units by looking up a factor in conversionFactors, indexed by source and target unit,
 * and multiplying by it. ConvertTo, the FormatIn and FormatNameIn overloads and the comparison
 * operators all depend on ValueIn. The formatting methods join the magnitude text, a resource
 * string and the unit's name or symbol. The static tables are shared by every instance and indexed
 * by the enum's integer value. Add, Subtract and the parsing routines depend on integers and
 * doubles read from StringLookup.
 */
using System;

namespace App.Pairs
{
	public struct Angle
	{
        //==========================================================
        //  Conversation Routines and Variables
        //==========================================================
        #region Conversation 

        public enum AngleUnit { degrees };

        /// <summary>
        /// Stored in the units named by unit and never normalized by the constructors or Set.
        /// </summary>
        private double magnitude;
        private Angle.AngleUnit unit;

        /// <summary>
        /// Inclusive bounds that SetUnitCode and SetUnitCodes check each incoming code against.
        /// </summary>
        private static int minUnitCode = 0;
        private static int maxUnitCode = 15;
        /// <summary>
        /// unitNames, unitSymbols and unitCodes are parallel arrays indexed by (int)AngleUnit, and
        /// each holds one entry to match the enum's single member.
        /// </summary>
        private static string[] unitNames = new string[] { "Degrees" };
        private static string[] unitSymbols = new string[] { "°" };
        /// <summary>
        /// Row is the source unit and column is the target unit, so a value in the source unit
        /// times conversionFactors[from, to] gives the value in the target unit.
        /// </summary>
        private static double[,] conversionFactors = { { 1 } };
        /// <summary>
        /// Holds a per-unit value that ToString, FormatIn and FormatNameIn pass as digits. Because
        /// the array is static, a change through SetUnitCode or SetUnitCodes reaches every Angle in
        /// the process.
        /// </summary>
        private static int[] unitCodes = new int[] { 1 };

        public Angle(double newValue, Angle.AngleUnit newUnit)
        {
            magnitude = newValue;
            unit = newUnit;
        }

        /// <summary>
        /// ParseUnit throws ArgumentOutOfRangeException on unrecognised text, so no Angle is
        /// produced for a bad unit string.
        /// </summary>
        public Angle(double newValue, string newUnit)
        {
            magnitude = newValue;
            unit = ParseUnit(newUnit);
        }

        /// <summary>
        /// Set mutates the struct in place, so calling it on a copy, such as one returned by a
        /// property, leaves the original unchanged.
        /// </summary>
        public void Set(double newValue, Angle.AngleUnit newUnit)
        {
            magnitude = newValue;
            unit = newUnit;
        }

        public void Set(double newValue, string newUnit)
        {
            magnitude = newValue;
            unit = ParseUnit(newUnit);
        }

        /// <summary>
        /// Only the magnitude is rounded and the unit is kept. A new Angle is returned and the
        /// receiver is left as it was.
        /// </summary>
        public Angle Round(int digits)
        {
            return new Angle(Math.Round(magnitude, digits), unit);
        }
        //==============================================================
        public double ValueIn(Angle.AngleUnit target, int digits)
        {
            // Rounding happens after conversion, so digits applies to the value expressed in the
            // target unit.
            return Math.Round(ValueIn(target), digits);
        }

        public double ValueIn(Angle.AngleUnit target)
        {
            int fromIndex = (int)unit;
            int toIndex = (int)target;
            double result;
            // When the units match, the magnitude is returned untouched and the factor table is
            // not consulted. For example, 90 in degrees asked for in degrees gives exactly 90.
            if (toIndex != fromIndex)
            {
                double factor = conversionFactors[fromIndex, toIndex];
                result = factor * magnitude;
            }
            else
            {
                result = magnitude;
            }
            return result;
        }

        public void ConvertTo(Angle.AngleUnit target)
        {
            if (unit == target)
            {
                return;
            }
            // This must run before unit is overwritten, because ValueIn reads the current unit as
            // its source.
            magnitude = ValueIn(target);
            unit = target;
        }

        public override string ToString()
        {
            // The stored unitCodes entry for this unit is fed to DigitsConverter.ToFormat, and the
            // unit name is passed through TextUnwrapper.Unwrap before the three parts are
            // concatenated.
            return string.Concat(magnitude.ToString(DigitsConverter.ToFormat(unitCodes[(int)unit])), ResourceStrings.Get(1), TextUnwrapper.Unwrap(unitNames[(int)unit]));
        }

        public string FormatSymbol()
        {
            // The magnitude uses the default double.ToString with no digit limit, and the symbol
            // is used as stored, without unwrapping.
            return string.Concat(magnitude.ToString(), ResourceStrings.Get(1), GetUnitSymbol(unit));
        }

        public string Format(string format)
        {
            // format is handed straight to double.ToString, so it accepts any .NET numeric format
            // string.
            return string.Concat(magnitude.ToString(format), ResourceStrings.Get(1), TextUnwrapper.Unwrap(unitNames[(int)unit]));
        }

        public string Format(int digits)
        {
            return string.Concat(magnitude.ToString(DigitsConverter.ToFormat(digits)), ResourceStrings.Get(1), TextUnwrapper.Unwrap(unitNames[(int)unit]));
        }

        public string FormatIn(Angle.AngleUnit target)
        {
            // The value is converted into a temporary Angle, and then the target unit's stored
            // code is used as its digit count.
            Angle converted = new Angle(ValueIn(target), target);
            return converted.Format(unitCodes[(int)target]);
        }

        public string FormatIn(Angle.AngleUnit target, int digits)
        {
            Angle converted = new Angle(ValueIn(target), target);
            return converted.Format(digits);
        }

        public string FormatName()
        {
            // Unlike ToString and Format, the raw unitNames entry is used here without
            // TextUnwrapper.Unwrap.
            return string.Concat(magnitude.ToString(), ResourceStrings.Get(1), unitNames[(int)unit]);
        }

        public string FormatName(int digits)
        {
            return string.Concat(magnitude.ToString(DigitsConverter.ToFormat(digits)), ResourceStrings.Get(1), unitNames[(int)unit]);
        }

        public string FormatNameIn(Angle.AngleUnit target)
        {
            Angle converted = new Angle(ValueIn(target), target);
            return converted.FormatName(unitCodes[(int)target]);
        }

        public string FormatNameIn(Angle.AngleUnit target, int digits)
        {
            Angle converted = new Angle(ValueIn(target), target);
            return converted.FormatName(digits);
        }

        public Angle.AngleUnit Unit
        {
            get
            {
                return unit;
            }
        }

        #endregion Conversation

        #region Operators and Overrides
        //==========================================================
        //  Operators
        //==========================================================
        public static Angle Add(Angle left, Angle right)
        {
            // Both operands are converted into one common unit from StringLookup before summing,
            // so operands with different units add correctly. The result is built in the unit from
            // another lookup.
            double sum = left.ValueIn((Angle.AngleUnit)StringLookup.GetInt(360));
            sum += right.ValueIn((Angle.AngleUnit)StringLookup.GetInt(364));
            // Takes away one step at a time until the sum is at or below the bound. A NaN or
            // infinite sum passes through unchanged.
            while (sum > StringLookup.GetDouble(376) && !double.IsInfinity(sum))
            {
                // Each pass removes one step from StringLookup, and the bound is read again on
                // every iteration, so the iteration count grows with how far the sum exceeds the
                // bound.
                sum -= StringLookup.GetDouble(368);
            }
            return new Angle(sum, (Angle.AngleUnit)StringLookup.GetInt(384));
        }

        public static Angle Subtract(Angle left, Angle right)
        {
            double difference = left.ValueIn((Angle.AngleUnit)StringLookup.GetInt(388));
            difference -= right.ValueIn((Angle.AngleUnit)StringLookup.GetInt(392));
            // This mirrors Add by adding one step at a time until the difference reaches the lower
            // bound. A NaN fails the comparison and exits at once, and infinity is excluded
            // explicitly.
            while (difference < StringLookup.GetDouble(404) && !double.IsInfinity(difference))
            {
                difference += StringLookup.GetDouble(396);
            }
            return new Angle(difference, (Angle.AngleUnit)StringLookup.GetInt(412));
        }

        public static Angle Multiply(Angle angle, double factor)
        {
            Angle.AngleUnit angleUnit = angle.unit;
            // Only the magnitude is scaled and the unit is kept, with no wrapping as in Add and
            // Subtract.
            return new Angle(angle.magnitude * factor, angleUnit);
        }

        public static Angle Multiply(double factor, Angle angle)
        {
            return Multiply(angle, factor);
        }

        public static Angle Divide(Angle angle, double divisor)
        {
            Angle.AngleUnit angleUnit = angle.unit;
            // Division by zero follows IEEE double rules and yields infinity or NaN rather than
            // throwing.
            return new Angle(angle.magnitude / divisor, angleUnit);
        }

        public static double Divide(Angle left, Angle right)
        {
            Angle.AngleUnit leftUnit = left.unit;
            // right is converted into left's unit, so the ratio has no unit. For example, 90
            // divided by 45 in the same unit gives 2.
            return left.magnitude / right.ValueIn(leftUnit);
        }

        public static bool GreaterThan(Angle left, Angle right)
        {
            Angle.AngleUnit leftUnit = left.unit;
            // The comparisons convert right into left's unit and compare the raw doubles with no
            // tolerance.
            return left.magnitude > right.ValueIn(leftUnit);
        }

        public static bool LessThan(Angle left, Angle right)
        {
            Angle.AngleUnit leftUnit = left.unit;
            return left.magnitude < right.ValueIn(leftUnit);
        }

        public static bool GreaterThanOrEqual(Angle left, Angle right)
        {
            Angle.AngleUnit leftUnit = left.unit;
            // The negated comparison is encoded as 0 or 1 and compared with a StringLookup
            // integer, so the result depends on that value.
            return (!(left.magnitude >= right.ValueIn(leftUnit)) ? 1 : 0) == StringLookup.GetInt(416);
        }

        public static bool LessThanOrEqual(Angle left, Angle right)
        {
            Angle.AngleUnit leftUnit = left.unit;
            return (!(left.magnitude <= right.ValueIn(leftUnit)) ? 1 : 0) == StringLookup.GetInt(420);
        }


        public static bool Equal(Angle left, Angle right)
        {
            Angle.AngleUnit leftUnit = left.unit;
            // This uses exact double equality after conversion, so values that differ only through
            // conversion rounding compare unequal.
            return left.magnitude == right.ValueIn(leftUnit);
        }

        public static bool IsEqualTo(Angle left, Angle right)
        {
            Angle.AngleUnit leftUnit = left.unit;
            // This matches Equal, except that the outcome is encoded as 0 or 1 and checked against
            // a StringLookup integer.
            return (left.magnitude == right.ValueIn(leftUnit) ? 1 : 0) == StringLookup.GetInt(424);
        }

        /// <summary>
        /// Magnitude and unit are compared field by field with no conversion, so unlike Equal, the
        /// same angle held in two different units is treated as different. obj is cast directly to
        /// Angle, so a boxed value of another type throws InvalidCastException.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return StringLookup.GetInt(428) != 0;
            }
            if (magnitude == ((Angle)obj).magnitude)
            {
                return unit == ((Angle)obj).unit;
            }
            return StringLookup.GetInt(432) != 0;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }  
        #endregion Operators and Overrides

        #region Static Methods and Variables

        public static string[] UnitNames
        {
            get
            {
                // A fresh array is built on each call, so callers get unwrapped names and cannot
                // alter the shared table.
                int count = unitNames.Length;
                string[] names = new string[count];
                for (int index = StringLookup.GetInt(436); index < count; index += StringLookup.GetInt(440))
                {
                    names[index] = TextUnwrapper.Unwrap(unitNames[index]);
                }
                return names;
            }
        }

        public static string GetUnitName(Angle.AngleUnit target)
        {
            return TextUnwrapper.Unwrap(unitNames[(int)target]);
        }

        public static string GetUnitSymbol(Angle.AngleUnit target)
        {
            return unitSymbols[(int)target];
        }

        public static string[] UnitSymbols
        {
            get
            {
                // The array is sized from unitNames but filled from unitSymbols, so the two tables
                // must keep the same length.
                int count = unitNames.Length;
                string[] symbols = new string[count];
                for (int index = StringLookup.GetInt(444); index < count; index += StringLookup.GetInt(448))
                {
                    symbols[index] = unitSymbols[index];
                }
                return symbols;
            }
        }

        /// <summary>
        /// Names are searched first, trying each entry in its unwrapped, raw and
        /// alternate-unwrapped forms, and symbols are searched only when no name matches.
        /// string.Equals here compares ordinally and is case-sensitive.
        /// </summary>
        public static Angle.AngleUnit ParseUnit(string text)
        {
            int count = unitSymbols.Length;
            int index = StringLookup.GetInt(452);
            bool found = (byte)StringLookup.GetInt(456) != 0;
            index = StringLookup.GetInt(460);
            for (; index < count; index += StringLookup.GetInt(476))
            {
                if (string.Equals(text, TextUnwrapper.Unwrap(unitNames[index])))
                {
                    found = (byte)StringLookup.GetInt(464) != 0;
                    // break leaves index on the matching entry, which is what the final cast
                    // returns.
                    break;
                }
                if (string.Equals(text, unitNames[index]))
                {
                    found = (byte)StringLookup.GetInt(468) != 0;
                    break;
                }
                if (string.Equals(text, TextUnwrapper.UnwrapAlternate(unitNames[index])))
                {
                    found = (byte)StringLookup.GetInt(472) != 0;
                    break;
                }
            }
            if (!found)
            {
                index = StringLookup.GetInt(480);
                for (; index < count; index += StringLookup.GetInt(488))
                {
                    if (string.Equals(text, unitSymbols[index]))
                    {
                        found = (byte)StringLookup.GetInt(484) != 0;
                        break;
                    }
                }
            }
            if (!found)
            {
                throw new ArgumentOutOfRangeException(ResourceStrings.Get(844), string.Concat(ResourceStrings.Get(27), text, ResourceStrings.Get(855)));
            }
            // index is meaningful here only because the throw above has ruled out the case where
            // the loop ran to completion.
            return (Angle.AngleUnit)index;
        }

public static Angle.AngleUnit ParseUnit(int code)
    {
        // Enum.GetValues supplies the member count, so a code is accepted only from the lookup
        // lower bound up to one less than that count.
        System.Array values = Enum.GetValues(((object)(Angle.AngleUnit)StringLookup.GetInt(492)).GetType());
        if (code >= StringLookup.GetInt(496))
        {
            if (code < values.Length)
            {
                return (Angle.AngleUnit)code;
            }
        }
        throw new ArgumentOutOfRangeException(ResourceStrings.Get(844), string.Concat(ResourceStrings.Get(105), code.ToString(), ResourceStrings.Get(910)));
    }

    public static int GetUnitCode(Angle.AngleUnit target)
    {
        int index = (int)target;
        int count = unitCodes.Length;
        int code = StringLookup.GetInt(500);
        // The enum value is bounds-checked against unitCodes, so a cast integer outside the table
        // throws with the enum's text in the message instead of indexing past the array.
        if (StringLookup.GetInt(504) <= index && index < count)
        {
            code = unitCodes[index];
        }
        else
        {
            throw new ArgumentOutOfRangeException(ResourceStrings.Get(844), string.Concat(ResourceStrings.Get(211), ((object)target).ToString(), ResourceStrings.Get(981)));
        }
        return code;
    }

    public static void SetUnitCode(Angle.AngleUnit target, int code)
    {
        int index = (int)target;
        int count = unitCodes.Length;
        // The code's range is checked before the unit index, and each failure throws
        // ArgumentOutOfRangeException with its own message.
        if (code >= minUnitCode)
        {
            if (code <= maxUnitCode)
            {
                if (StringLookup.GetInt(508) <= index && index < count)
                {
                    unitCodes[index] = code;
                    return;
                }
                throw new ArgumentOutOfRangeException(ResourceStrings.Get(844), string.Concat(ResourceStrings.Get(211), ((object)target).ToString(), ResourceStrings.Get(981)));
            }
        }
        throw new ArgumentOutOfRangeException(ResourceStrings.Get(844), string.Concat(code.ToString(), ResourceStrings.Get(305), ((object)target).ToString()));
    }

    public static int[] GetUnitCodes()
    {
        int[] codes = new int[unitCodes.Length];
        // Returns a copy, so editing the result does not change the shared table.
        Array.Copy(unitCodes, codes, unitCodes.Length);
        return codes;
    }

    public static void SetUnitCodes(int[] codes)
    {
        int index;
        // The array length must match the table exactly, otherwise the method throws, reporting
        // how many codes were supplied.
        if (unitCodes.Length == codes.Length)
        {
            for (index = StringLookup.GetInt(512); index < codes.Length; index += StringLookup.GetInt(520))
            {
                // Entries equal to this lookup value are skipped, which leaves that unit's
                // existing code in place.
                if (codes[index] != StringLookup.GetInt(516))
                {
                    if (codes[index] >= minUnitCode && codes[index] <= maxUnitCode)
                    {
                        unitCodes[index] = codes[index];
                    }
                    else
                    {
                        // Throwing part way through leaves any earlier entries already written to
                        // the shared table.
                        throw new ArgumentOutOfRangeException(ResourceStrings.Get(844), string.Concat(ResourceStrings.Get(386), codes[index].ToString(), ResourceStrings.Get(417), index.ToString()));
                    }
                }
            }
            return;
        }
        string caption = ResourceStrings.Get(844);
        string prefix = ResourceStrings.Get(484);
        int count = codes.Length;
        throw new ArgumentOutOfRangeException(caption, string.Concat(prefix, count.ToString(), ResourceStrings.Get(541)));
    }

        #endregion static methods and variables 
}
} // Namespace
