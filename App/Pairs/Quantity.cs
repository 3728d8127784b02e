/*
 * Holds an electric current as an amount plus one of two units (amps or milliamps) and converts,
 * compares, combines and formats such values. Static tables indexed by the enum value supply the
 * names, symbols, conversion factors and per-unit digit counts. Every conversion goes through
 * GetAmount. Arithmetic and comparison operators convert the right operand into the left operand's
 * unit. The per-unit digit counts are static and shared by every instance, so SetUnitValue or
 * SetUnitValues changes how ToString and the single-argument FormatAs and FormatRawAs render every
 * Quantity.
 */
namespace App.Pairs
{
    public struct Quantity
    {
        /// <summary>
        /// Stored in the current unit without normalisation; only the constructors, Set and
        /// ConvertTo change it, and ConvertTo rescales it together with unit.
        /// </summary>
        private double amount;
        private CurrentUnit unit;
        /// <summary>
        /// minDigits and maxDigits bound the digit counts accepted by SetUnitValue and
        /// SetUnitValues; a count outside 0 to 999999 throws ArgumentOutOfRangeException.
        /// </summary>
        private static int minDigits = 0;
        private static int maxDigits = 999999;
        /// <summary>
        /// Holds one entry per enum member in enum order and is indexed by (int)unit. Most display
        /// paths pass an entry through TextUnwrapper.Unwrap, while FormatRaw shows it as stored.
        /// </summary>
        private static string[] unitNames = new string[] { "A", "mA" };
        /// <summary>
        /// Holds unitSymbols.Length / unitNames.Length = 3 spellings per unit in enum order:
        /// indices 0 to 2 belong to Amps and 3 to 5 to milliAmps. GetUnitSymbol returns the first
        /// of each group, and ParseUnit maps any index back by integer division.
        /// </summary>
        private static string[] unitSymbols = new string[] { "amp", "amps", "a", "milliamp", "milliamps", "ma" };
        /// <summary>
        /// Indexed as [from, to]; multiplying an amount in the from unit gives it in the to unit.
        /// For example, 2.5 Amps to milliAmps gives 2.5 * 1000 = 2500, and 2500 milliAmps to Amps
        /// gives 2500 * 0.001 = 2.5.
        /// </summary>
        private static double[,] conversionFactors = 
        {
            { 1, 1000 },
            { 0.001, 1 }
        };

        /// <summary>
        /// Holds the decimal digits each unit is shown with by ToString, FormatAs(unit) and
        /// FormatRawAs(unit). It is static, so one setting serves all instances.
        /// </summary>
        private static int[] unitDigits = new int[] { 0, 0 };

        /// <summary>
        /// Every static table is indexed by these values, so their order must match the order of
        /// the table entries.
        /// </summary>
        public enum CurrentUnit { Amps, milliAmps }

        #region constructors...
        public Quantity(double a, CurrentUnit b)
        {
            amount = a;
            unit = b;
        }

        /// <summary>
        /// ParseUnit throws ArgumentOutOfRangeException for a string that matches no name or
        /// symbol, so construction fails instead of picking a default unit.
        /// </summary>
        public Quantity(double a, string b)
        {
            amount = a;
            unit = ParseUnit(b);
        }
        #endregion

        #region public

        public void Set(double a, CurrentUnit b)
        {
            amount = a;
            unit = b;
        }

        public void Set(double a, string b)
        {
            amount = a;
            unit = ParseUnit(b);
        }

        /// <summary>
        /// Returns a copy of this value with the amount rounded to the given number of digits.
        /// </summary>
        /// <param name="a">Digits after decimal point</param>
        /// <returns>A rounded copy in the same unit</returns>
        public Quantity RoundTo(int a)
        {
            // Math.Round with a digit count rounds midpoints to even, so 2.5 with 0 digits gives 2
            // and 3.5 gives 4. A digit count outside 0 to 15 throws ArgumentOutOfRangeException.
            return new Quantity(System.Math.Round(amount, a), unit);
        }

        public double GetAmount(CurrentUnit a, int b)
        {
            // Converts first and rounds afterwards, so the digits count in the target unit. For
            // example, 1.23456 A asked for in milliAmps with 1 digit gives 1234.56, which rounds
            // to 1234.6.
            return System.Math.Round(GetAmount(a), b);
        }

        /// <summary>
        /// Returns the amount expressed in the given unit.
        /// </summary>
        /// <param name="a">Unit to express the amount in</param>
        /// <returns>The converted amount</returns>
        public double GetAmount(CurrentUnit a)
        {
            // The stored unit selects the row and the requested unit the column. When they are
            // equal the amount is returned as is, without a multiplication.
            int b = (int)unit;
            int c = (int)a;
            return (b != c) ? amount * conversionFactors[b, c] : amount;
        }

        /// <summary>
        /// Converts this value to a different unit.
        /// </summary>
        /// <param name="a">The units to convert to.</param>
        public void ConvertTo(CurrentUnit a)
        {
            // GetAmount reads the old unit, so the amount must be converted before unit is
            // overwritten.
            if (unit == a) return;

            amount = GetAmount(a);
            unit = a;
        }
        #endregion
        
        public override string ToString()
        {
            // Combines the shared digit count for the current unit, resource string 1 and the
            // unwrapped unit name.
            return string.Concat(amount.ToString(DigitsConverter.ToFormat(unitDigits[(int)unit])), ResourceStrings.GetString(1), TextUnwrapper.Unwrap(unitNames[(int)unit]));
        }

        /// <summary>
        /// Returns the amount followed by the unit symbol.
        /// </summary>
        public string ToSymbolString()
        {
            // Uses double's default formatting with no fixed digit count, followed by the first
            // symbol of the unit's group.
            return string.Concat(amount.ToString(), ResourceStrings.GetString(1), GetUnitSymbol(unit));
        }

        /// <summary>
        /// Returns the amount in the given format, followed by the unit name.
        /// </summary>
        public string Format(string a)
        {
            // The argument is passed as a numeric format string to double.ToString.
            return string.Concat(amount.ToString(a), ResourceStrings.GetString(1), TextUnwrapper.Unwrap(unitNames[(int)unit]));
        }

        /// <summary>
        /// Returns the amount with the given number of digits, followed by the unit name.
        /// </summary>
        public string Format(int a)
        {
            return string.Concat(amount.ToString(DigitsConverter.ToFormat(a)), ResourceStrings.GetString(1), TextUnwrapper.Unwrap(unitNames[(int)unit]));
        }

        /// <summary>
        /// Returns this value as a string, but specified in a different unit.
        /// </summary>
        /// <param name="a">The units to convert to.</param>
        public string FormatAs(CurrentUnit a)
        {
            // Builds a temporary value in the target unit so this instance keeps its own unit and
            // amount; the digit count is the target unit's shared setting.
            Quantity tempALDataValue = new Quantity(GetAmount(a), a);
            return tempALDataValue.Format(unitDigits[(int)a]);
        }

        /// <summary>
        /// Returns this value as a string, but specified in a different unit.
        /// </summary>
        /// <param name="a">Unit to convert to</param>
        /// <param name="b">Digits after decimal point</param>
        public string FormatAs(CurrentUnit a, int b)
        {
            Quantity tempALDataValue = new Quantity(GetAmount(a), a);
            return tempALDataValue.Format(b);
        }

        /// <summary>
        /// Returns the amount followed by the unit's raw name.
        /// </summary>
        public string FormatRaw()
        {
            // Shows the unitNames entry without unwrapping and the amount without a fixed digit
            // count.
            return string.Concat(amount.ToString(), ResourceStrings.GetString(1), unitNames[(int)unit]);
        }

        /// <summary>
        /// Returns the amount with the given number of digits, followed by the unit's raw name.
        /// </summary>
        public string FormatRaw(int a)
        {
            return string.Concat(amount.ToString(DigitsConverter.ToFormat(a)), ResourceStrings.GetString(1), unitNames[(int)unit]);
        }

        /// <summary>
        /// Returns this value with the unit's raw name, but specified in a different unit.
        /// </summary>
        /// <param name="a">The unit to convert to.</param>
        public string FormatRawAs(CurrentUnit a)
        {
            Quantity tempALDataValue = new Quantity(GetAmount(a), a);
            return tempALDataValue.FormatRaw(unitDigits[(int)a]);
        }

        /// <summary>
        /// Returns this value with the unit's raw name, but specified in a different unit.
        /// </summary>
        /// <param name="a">Unit to convert to</param>
        /// <param name="b">Digits after decimal point</param>
        public string FormatRawAs(CurrentUnit a, int b)
        {
            Quantity tempALDataValue = new Quantity(GetAmount(a), a);
            return tempALDataValue.FormatRaw(b);
        }

        /// <summary>
        /// The unit is read-only here; it changes only through Set or ConvertTo.
        /// </summary>
        public CurrentUnit Unit { get { return unit; } }

        /// <summary>
        /// The result takes the left operand's unit. For example, 1 A + 500 mA gives 1 + 0.5 = 1.5
        /// A, while 500 mA + 1 A gives 1500 mA.
        /// </summary>
        public static Quantity operator +(Quantity a, Quantity b)
        {
            CurrentUnit cArg2Unit = a.unit;
            return new Quantity(a.amount + b.GetAmount(cArg2Unit), cArg2Unit);
        }

        public static Quantity operator -(Quantity a, Quantity b)
        {
            CurrentUnit cArg2Unit = a.unit;
            return new Quantity(a.amount - b.GetAmount(cArg2Unit), cArg2Unit);
        }

        /// <summary>
        /// Scaling keeps the unit, and the amount is multiplied directly.
        /// </summary>
        public static Quantity operator *(Quantity a, double b)
        {
            CurrentUnit cArg2Unit = a.unit;
            return new Quantity(a.amount * b, cArg2Unit);
        }

        public static Quantity operator *(double a, Quantity b)
        {
            return b * a;
        }

        /// <summary>
        /// Dividing by zero follows double arithmetic and yields infinity or NaN, not an exception.
        /// </summary>
        public static Quantity operator /(Quantity a, double b)
        {
            CurrentUnit cArg2Unit = a.unit;
            return new Quantity(a.amount / b, cArg2Unit);
        }

        /// <summary>
        /// Dividing one quantity by another yields a plain ratio. For example, 500 mA / 1 A
        /// compares 500 with 1 * 1000 and gives 0.5.
        /// </summary>
        public static double operator /(Quantity a, Quantity b)
        {
            CurrentUnit cArg2Unit = a.unit;
            return a.amount / b.GetAmount(cArg2Unit);
        }

        /// <summary>
        /// The right operand is converted to the left operand's unit, and the two doubles are then
        /// compared exactly.
        /// </summary>
        public static bool operator >(Quantity a, Quantity b)
        {
            CurrentUnit cArg2Unit = a.unit;
            return a.amount > b.GetAmount(cArg2Unit);
        }

        public static bool operator <(Quantity a, Quantity b)
        {
            CurrentUnit cArg2Unit = a.unit;
            return a.amount < b.GetAmount(cArg2Unit);
        }

        public static bool operator >=(Quantity a, Quantity b)
        {
            CurrentUnit cArg2Unit = a.unit;
            // The result is true when this 1 or 0 matches the value returned by
            // StringLookup.GetValue(208); it is 1 when a's amount is below b's converted amount.
            return (!(a.amount >= b.GetAmount(cArg2Unit)) ? 1 : 0) == StringLookup.GetValue(208);
        }

        public static bool operator <=(Quantity a, Quantity b)
        {
            CurrentUnit cArg2Unit = a.unit;
            return (!(a.amount <= b.GetAmount(cArg2Unit)) ? 1 : 0) == StringLookup.GetValue(212);
        }

        /// <summary>
        /// Compares across units after conversion, so 1000 mA == 1 A holds because 1 * 1000 = 1000.
        /// Equals compares the raw fields, so the same pair is not Equal.
        /// </summary>
        public static bool operator ==(Quantity a, Quantity b)
        {
            CurrentUnit cArg2Unit = a.unit;
            return a.amount == b.GetAmount(cArg2Unit);
        }

        public static bool operator !=(Quantity a, Quantity b)
        {
            CurrentUnit cArg2Unit = a.unit;
            return (a.amount == b.GetAmount(cArg2Unit) ? 1 : 0) == StringLookup.GetValue(216);
        }

        public override bool Equals(object obj)
        {
            // Casts obj directly, so a non-null argument that is not a Quantity throws
            // InvalidCastException.
            return (obj != null) && ((amount == ((Quantity)obj).amount) && (unit == ((Quantity)obj).unit));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static string[] UnitNames
        {
            get
            {
                // Builds a new array of unwrapped names, so callers cannot alter the static table.
                // The loop start and step come from StringLookup.
                int a = unitNames.Length;
                string[] b = new string[a];
                for (int i = StringLookup.GetValue(228); i < a; i += StringLookup.GetValue(232))
                {
                    b[i] = TextUnwrapper.Unwrap(unitNames[i]);
                }
                return b;
            }
        }

        public static string GetUnitName(CurrentUnit a)
        {
            // A value outside the enum range throws IndexOutOfRangeException from the array
            // access.
            return TextUnwrapper.Unwrap(unitNames[(int)a]);
        }

        public static string GetUnitSymbol(CurrentUnit a)
        {
            // Multiplies the unit index by the group size of 3, so Amps reads index 0 and
            // milliAmps reads index 3.
            return unitSymbols[(int)a * (unitSymbols.Length / unitNames.Length)];
        }

        public static string[] UnitSymbols
        {
            get
            {
                // Returns one symbol per unit, the first spelling of each group, in a new array.
                int a = unitNames.Length;
                string[] b = new string[a];
                for (int i = StringLookup.GetValue(236); i < a; i += StringLookup.GetValue(240))
                {
                    b[i] = GetUnitSymbol((CurrentUnit)i);
                }
                return b;
            }
        }

        public static CurrentUnit ParseUnit(string a)
        {
            // The string comparisons are ordinal and case-sensitive, and a null input matches
            // nothing, so it ends in the exception below.
            int cArrayLength = unitSymbols.Length;
            int iReturnValue = StringLookup.GetValue(244);
            bool bLoadVepStage = StringLookup.GetValue(248) != 0;
            // Tries each unit name in three spellings before falling back to the symbol list.
            for (iReturnValue = StringLookup.GetValue(252); iReturnValue < unitNames.Length; iReturnValue += StringLookup.GetValue(268))
            {
                if (string.Equals(a, TextUnwrapper.Unwrap(unitNames[iReturnValue])))
                {
                    bLoadVepStage = StringLookup.GetValue(256) != 0;
                    break;
                }
                else if (string.Equals(a, unitNames[iReturnValue]))
                {
                    bLoadVepStage = StringLookup.GetValue(260) != 0;
                    break;
                }
                else if (string.Equals(a, TextUnwrapper.UnwrapAlternate(unitNames[iReturnValue])))
                {
                    bLoadVepStage = StringLookup.GetValue(264) != 0;
                    break;
                }
            }
            // The symbol list is searched only if no name matched; a name match leaves
            // iReturnValue at that unit's index.
            if (!bLoadVepStage)
            {
                for (iReturnValue = StringLookup.GetValue(272); iReturnValue < cArrayLength; iReturnValue += StringLookup.GetValue(280))
                {
                    if (string.Equals(a, unitSymbols[iReturnValue]))
                    {
                        bLoadVepStage = StringLookup.GetValue(276) != 0;
                        // Turns the symbol index into a unit index. For example, "milliamps" at
                        // index 4 gives 4 / 3 = 1, which is milliAmps.
                        iReturnValue /= unitSymbols.Length / unitNames.Length;
                        break;
                    }
                }
            }
            if (!bLoadVepStage) // no conversion available
                throw new System.ArgumentOutOfRangeException(ResourceStrings.GetString(635), string.Concat(ResourceStrings.GetString(27), a, ResourceStrings.GetString(650)));

            return (CurrentUnit)iReturnValue;
        }

        public static CurrentUnit ParseUnit(int a)
        {   
            // The accepted upper bound is the number of enum members, so adding a member widens
            // the range with no change here.
            System.Array aArray = System.Enum.GetValues(((CurrentUnit)StringLookup.GetValue(284)).GetType());
            if (a >= StringLookup.GetValue(288) && a < aArray.Length)
            {
                return (CurrentUnit)a;
            }
            throw new System.ArgumentOutOfRangeException(ResourceStrings.GetString(635), string.Concat(ResourceStrings.GetString(105), a.ToString(), ResourceStrings.GetString(709)));
        }

        /// <summary>
        /// Returns the shared digit count for the unit, and throws for a value outside the table
        /// instead of returning the initial i.
        /// </summary>
        public static int GetUnitValue(CurrentUnit a)
        {
            int b = (int)a;
            int c = unitDigits.Length;
            int i = StringLookup.GetValue(292);
            if (StringLookup.GetValue(296) <= b && b < c)
            {
                i = unitDigits[b];
            }
            else
            {
                throw new System.ArgumentOutOfRangeException(ResourceStrings.GetString(635), string.Concat(ResourceStrings.GetString(211), a.ToString(), ResourceStrings.GetString(709)));
            }
            return i;
        }
    
        public static void SetUnitValue(CurrentUnit a, int b)
        {
            int c = (int)a;
            int d = unitDigits.Length;
            // The digit count is checked before the unit index, so a bad count throws its own
            // message even when the unit is also invalid.
            if (b >= minDigits && b <= maxDigits)
            {
                if (StringLookup.GetValue(300) <= c && c < d)
                {
                    // This static write changes the output of every instance that formats with the
                    // unit's default digits.
                    unitDigits[c] = b;
                    return;
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException(ResourceStrings.GetString(635), string.Concat(ResourceStrings.GetString(211), a.ToString(), ResourceStrings.GetString(709)));
                }
            }
            throw new System.ArgumentOutOfRangeException(ResourceStrings.GetString(635), string.Concat(b.ToString(), ResourceStrings.GetString(305), a.ToString()));
        }

        /// <summary>
        /// Returns a copy, so the caller can store the current settings and later restore them
        /// through SetUnitValues without aliasing the live table.
        /// </summary>
        public static int[] CloneUnitValues()
        {
            int[] b = new int[unitDigits.Length];
            System.Array.Copy(unitDigits, b, unitDigits.Length);
            return b;
        }

        public static void SetUnitValues(int[] cVepStages)
        {
            // A length mismatch throws before any entry is written.
            if (unitDigits.Length == cVepStages.Length)
            {
                for (int index = StringLookup.GetValue(304); index < cVepStages.Length; index += StringLookup.GetValue(312))
                {
                    // Entries equal to StringLookup.GetValue(308) are skipped and keep their
                    // current setting.
                    if (cVepStages[index] != StringLookup.GetValue(308))
                    {
                        // Each entry is checked while the array is being written, so an
                        // out-of-range entry throws after the entries before it have already been
                        // stored.
                        if (cVepStages[index] >= minDigits && cVepStages[index] <= maxDigits)
                        {
                            unitDigits[index] = cVepStages[index];
                        }
                        else throw new System.ArgumentOutOfRangeException(ResourceStrings.GetString(635), string.Concat(ResourceStrings.GetString(386), cVepStages[index].ToString(), ResourceStrings.GetString(417), index.ToString()));
                    }
                }
                return;
            }
            int length = cVepStages.Length;
            throw new System.ArgumentOutOfRangeException(ResourceStrings.GetString(635), string.Concat(ResourceStrings.GetString(484), length.ToString(), ResourceStrings.GetString(541)));
        }
    
    }
}
