/*
 * Represents a numeric amount tagged with one of two units, count or cycles, and handles
 * conversion, arithmetic, comparison and text formatting for it. Static tables, indexed by the
 * enum's integer value, hold the full names, abbreviations, conversion factors and per-unit digit
 * counts, and every instance reads the same tables. Conversion multiplies by correctionArray, and
 * the arithmetic and comparison operators convert the right operand into the left operand's unit
 * first. The digit table can be changed at run time through SetDigits or LoadDigits, and this
 * changes how every later default-formatted string is written.
 */
using System;

namespace App.Pairs
{
    //======================================================================================
    // structure Measure - enum, just made a structure to encapsulate and not allow misuse
    //----------------------------------------------------------------------------
    public struct   Measure
    {
        #region enums
        //----------
        public enum MeasureUnit { count, cycles };

        #endregion // enums

        #region variable

        double amount;          // will hold actual value depending on units
        /// <summary>
        /// Its integer value is the index into every static table below, so the enum order and the
        /// table order must match.
        /// </summary>
        Measure.MeasureUnit unit;

        /// <summary>
        /// These bound the digit counts that SetDigits and LoadDigits accept: 0 through 15
        /// inclusive.
        /// </summary>
        static int minUnit = 0, maxUnit = 15;

        /// <summary>
        /// Entry 0 belongs to count and entry 1 to cycles, in the same order as MeasureUnit, and
        /// abbrev follows that order too.
        /// </summary>
        static string[] fullNames = new string[] { "Count", "Cycles" };
        static string[] abbrev =    new string[] { "ct",    "cy" };
        /// <summary>
        /// The row is the source unit and the column is the target unit. Every entry is 1, so 5
        /// count converts to 5 cycles.
        /// </summary>
        static double[,] correctionArray =    new double[,]{
                                                {   1,         1 },
                                                {   1,         1 }};
        /// <summary>
        /// These are the default digit counts per unit for formatting. The array is static and
        /// mutable, so a change here applies to all instances.
        /// </summary>
        static int[] MinScanIndex = new int[] { 2, 1 };


        #endregion // variable

        //----CONSTRUCTORS

        public Measure(double a, Measure.MeasureUnit b)
        {
            amount = a;
            unit = b;
        }
        /// <summary>
        /// The unit text goes through NameToValue, which throws GeneralError when no unit name or
        /// symbol is found in it.
        /// </summary>
        public Measure(double a, string b)
        {
            amount = a;
            unit = NameToValue(b);
        }
        //----
        public void SetValue(double a, Measure.MeasureUnit b)
        {
            amount = a;
            unit = b;
        }
        public void     SetValue(double a, string b)
        {
            amount = a;
            unit = NameToValue(b);
        }

        /// <summary>
        /// Only the amount is raised to the power and the unit stays the same, so 3 count squared
        /// gives 9 count.
        /// </summary>
        public Measure     Power(int a)
        {
            return new Measure(Math.Pow(amount, a), unit);
        }

        /// <summary>
        /// The amount is converted to unit a first and the result is then raised to mult.
        /// </summary>
        public double           ConvertToUnitAmount(Measure.MeasureUnit a, int mult)
        {
            return Math.Pow(ConvertToUnitAmount(a), mult); 
        }

        /// <summary>
        /// When the units differ, the amount is multiplied by correctionArray[current, target].
        /// When they are the same, the amount comes back unchanged.
        /// </summary>
        public double    ConvertToUnitAmount(Measure.MeasureUnit a)
        {
            int n = (int)unit;
            int d = (int)a;
            if (d != n)
            {
                double multiplier = correctionArray[n, d];
                return amount * multiplier;
            }
            else
                return amount;
        }
        //----
        public void ConvertTo( Measure.MeasureUnit a )
        {
            // This changes the struct in place, so calling it on a copy, such as a value read from
            // a property, leaves the original untouched.
            if (unit == a)
                return;

            amount = ConvertToUnitAmount(a);

            unit = a;
        }

        public override string ToString()
        {
            // The digit count comes from MinScanIndex for the current unit, so a SetDigits call
            // changes this output.
            return amount.ToString(DigitsConverter.GetFormat(MinScanIndex[(int)unit])) + " " + TextUnwrapper.Unwrap(fullNames[(int)unit]);
        }

        public string ToShortString()
        {
            // This uses the default double format and the abbreviation, not the full name.
            return amount.ToString() + " " + GetSymbol(unit);
        }

        public string   ToString(string a)
        {
            return amount.ToString(a) + " " + TextUnwrapper.Unwrap(fullNames[(int)unit]);
        }

        public string   ToString(int digits)
        {
            return amount.ToString(DigitsConverter.GetFormat(digits)) + " " + TextUnwrapper.Unwrap(fullNames[(int)unit]);
        }

        /// <summary>
        /// A converted copy is built, so this instance keeps its own unit. The target unit's
        /// default digit count is used.
        /// </summary>
        public string   ToStringIn(Measure.MeasureUnit a)
        {
            Measure converted = new Measure(ConvertToUnitAmount(a), a);
            return converted.ToString(MinScanIndex[(int)a]);
        }

        public string   ToStringIn(Measure.MeasureUnit a, int digits)
        {
            Measure converted = new Measure(ConvertToUnitAmount(a), a);
            return converted.ToString(digits);
        }

        /// <summary>
        /// The Raw variants append fullNames directly, without passing it through
        /// TextUnwrapper.Unwrap.
        /// </summary>
        public string   ToRawString()
        {
            return amount.ToString() + " " + fullNames[(int)unit];
        }

        public string   ToRawString(int digits)
        {
            return amount.ToString(DigitsConverter.GetFormat(digits)) + " " + fullNames[(int)unit];
        }

        public string   ToRawStringIn(Measure.MeasureUnit a)
        {
            Measure converted = new Measure(ConvertToUnitAmount(a), a);
            return converted.ToRawString(MinScanIndex[(int)a]);
        }

        public string   ToRawStringIn(Measure.MeasureUnit a, int digits)
        {
            Measure converted = new Measure(ConvertToUnitAmount(a), a);
            return converted.ToRawString(digits);
        }

        public Measure.MeasureUnit Unit
        {
            get { return unit; }
        }

        /// <summary>
        /// The result takes the left operand's unit. For count + cycles, the sum is a.amount +
        /// b.amount * correctionArray[1, 0], given in count.
        /// </summary>
        public static Measure operator +(Measure a, Measure b)
        {
            Measure.MeasureUnit u = a.unit;
            return new Measure(a.amount + b.ConvertToUnitAmount(u), u);
        }

        public static Measure operator -(Measure a, Measure b)
        {
            Measure.MeasureUnit u = a.unit;
            return new Measure(a.amount - b.ConvertToUnitAmount(u), u);
        }

        public static Measure operator *(Measure a, double b)
        {
            Measure.MeasureUnit u = a.unit;
            return new Measure(a.amount * b, u);
        }

        public static Measure operator *(double a, Measure b)
        {
            return b * a;
        }

        public static Measure operator /(Measure a, double b)
        {
            Measure.MeasureUnit u = a.unit;
            return new Measure(a.amount / b, u);
        }

        /// <summary>
        /// Dividing one Measure by another converts b into a's unit, so the result is a plain ratio
        /// with no unit.
        /// </summary>
        public static double operator /(Measure a, Measure b)
        {
            Measure.MeasureUnit u = a.unit;
            return a.amount / b.ConvertToUnitAmount(u);
        }

        public static bool operator >(Measure a, Measure b)
        {
            Measure.MeasureUnit u = a.unit;
            return a.amount > b.ConvertToUnitAmount(u);
        }

        public static bool operator <(Measure a, Measure b)
        {
            Measure.MeasureUnit u = a.unit;
            return a.amount < b.ConvertToUnitAmount(u);
        }

        public static bool operator >=(Measure a, Measure b)
        {
            Measure.MeasureUnit u = a.unit;
            return a.amount >= b.ConvertToUnitAmount(u);
        }

        public static bool operator <=(Measure a, Measure b)
        {
            Measure.MeasureUnit u = a.unit;
            return a.amount <= b.ConvertToUnitAmount(u);
        }

        /// <summary>
        /// Equality is checked after converting b into a's unit, so values with different units can
        /// compare equal here. Equals, by contrast, needs the same unit as well.
        /// </summary>
        public static bool operator ==(Measure a, Measure b)
        {
            Measure.MeasureUnit u = a.unit;
            return a.amount == b.ConvertToUnitAmount(u);
        }

        public static bool operator !=(Measure a, Measure b)
        {
            Measure.MeasureUnit u = a.unit;
            return a.amount != b.ConvertToUnitAmount(u);
        }

        /// <summary>
        /// Unlike ==, this does no conversion, so a true result needs the same amount and the same
        /// unit.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (amount == ((Measure)obj).amount)
                return unit == ((Measure)obj).unit;

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// A new array is built on each call, so callers cannot change fullNames through it.
        /// </summary>
        public static string[] Names
        {
            get
            {
                int n = fullNames.Length;
                string[] names = new string[n];

                for (int i = 0; i < n; i++)
                {
                    names[i] = TextUnwrapper.Unwrap(fullNames[i]);
                }
                return names;
            }
        }

        public static string GetName(Measure.MeasureUnit u)
        {
            return TextUnwrapper.Unwrap(fullNames[(int)u]);
        }
        public static string GetSymbol(Measure.MeasureUnit u)
        {
            return abbrev[(int)u];
        }

        public static string[] Symbols
        {
            get
            {
                // The size comes from fullNames.Length but the entries are copied from abbrev.
                // This relies on the two arrays having equal length.
                int n = fullNames.Length;
                string[] names = new string[n];

                for (int i = 0; i < n; i++)
                {
                    names[i] = abbrev[i];
                }
                return names;
            }
        }

        /// <summary>
        /// All three full-name forms are tried for every unit before any abbreviation is tried. The
        /// first unit that matches wins, and i holds its index when the loop breaks.
        /// </summary>
        public static Measure.MeasureUnit NameToValue(string a)
        {
            int n = abbrev.Length;
            int i = 0;
            bool f = false;

            for (i = 0; i < n; i++)
            {
                if (a.Contains(TextUnwrapper.Unwrap(fullNames[i])))
                {
                    f = true;
                    break;
                }
                else if (a.Contains(fullNames[i]))
                {
                    f = true;
                    break;
                }
                else if (a.Contains(TextUnwrapper.UnwrapVariant(fullNames[i])))
                {
                    f = true;
                    break;
                }
            }

            // Abbreviations are checked only when no full-name form appears anywhere in the input.
            if (f == false)
            {
                for (i = 0; i < n; i++)
                {
                    if (a.Contains(abbrev[i]))
                    {
                        f = true;
                        break;
                    }
                }
            }

            // If nothing matched, i has run past the last index, so the exception is thrown before
            // that value can be cast.
            if (f == false)
            {
                throw new GeneralError(HlpStr.CounterUnitError, ResourceStrings.Get(27) + a + HlpStr.CounterBadName);
            }
            return (Measure.MeasureUnit)i;
        }

        /// <summary>
        /// The integer is checked against the number of enum members, so only 0 and 1 pass.
        /// </summary>
        public static Measure.MeasureUnit NameToValue(int a)
        {
            Array values = Enum.GetValues(typeof(Measure.MeasureUnit));
            if (a < 0 || a >= values.Length)
            {
                throw new GeneralError(HlpStr.CounterUnitError, ResourceStrings.Get(105) + a.ToString() + HlpStr.CounterBadInt);
            }
            return (Measure.MeasureUnit)a;
        }

        public static int GetDigits(Measure.MeasureUnit a)
        {
            int test = (int)a;
            // This check turns an out-of-range enum cast into a GeneralError rather than an array
            // index exception.
            if (test < 0 || test >= MinScanIndex.Length)
            {
                throw new GeneralError(HlpStr.CounterUnitError, ResourceStrings.Get(211) + a.ToString() + HlpStr.CounterBadInt);
            }
            return MinScanIndex[test];
        }

        public static void SetDigits(Measure.MeasureUnit a, int ind)
        {
            int n = (int)a;    
            // The digit value is checked before the unit index, so a call where both are bad
            // reports the digit error.
            if (ind < minUnit || ind > maxUnit )
            {
                throw new GeneralError(HlpStr.CounterUnitError, ind.ToString() + ResourceStrings.Get(305) + a.ToString());
            }
            if (n < 0 || n >= MinScanIndex.Length)
            {
                throw new GeneralError(HlpStr.CounterUnitError, ResourceStrings.Get(211) + a.ToString() + HlpStr.CounterBadInt);
            }
            // This writes to the shared static table, so every later default-formatted string for
            // this unit uses the new digit count.
            MinScanIndex[n] = ind;
        }

        /// <summary>
        /// The result is a separate snapshot that can later be passed back to LoadDigits.
        /// </summary>
        public static int[] CopyDigits()
        {
            int[] temp = new int[MinScanIndex.Length];
            Array.Copy(MinScanIndex, temp, MinScanIndex.Length);
            return temp;
        }

        public static void LoadDigits(int[] targ)
        {
            int i;
            // A length mismatch throws before any entry is written.
            if (MinScanIndex.Length == targ.Length)
            {
                for (i = 0; i < targ.Length;i++)
                {
                    // An entry of -1 means the current digit count for that unit is kept.
                    if ( targ[i] != -1 )
                    {
                        if (targ[i] >= minUnit && targ[i] <= maxUnit)
                        {
                            MinScanIndex[i] = targ[i];
                        }
                        else
                        {
                            // Entries are written one at a time in order, so an out-of-range entry
                            // throws after the earlier valid entries have already been stored.
                            throw new GeneralError(HlpStr.CounterUnitError, "target value : " + targ[i] +", index at "+ i);
                        }
                    }
                }
            }
            else
            {
                throw new GeneralError(HlpStr.CounterUnitError, "target array length "+targ.Length+" does not match ");
            }
        }
    }
}
