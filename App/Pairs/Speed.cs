/*
 * Holds a speed as a number plus one of two units, mm/s or mm/min, and converts between them
 * through a factor table indexed by source and target unit. Operators express the right operand in
 * the left operand's unit before combining, so every result carries the left unit. Output text
 * uses localised unit names and digit counts taken from a static per-unit code table. That table
 * is shared by all instances and can be changed through SetUnitCode and SetUnitCodes, which
 * changes default formatting everywhere.
 */
using System;

namespace App.Pairs {
    public struct Speed {
        private double value;
        private SpeedUnit unit;

        /// <summary>
        /// The integer value of each member is the index into names, symbols, factors and
        /// unitCodes, so all of these arrays must keep the same order as the enum.
        /// </summary>
        public enum SpeedUnit {
            mmPerSec = 0,
            mmPerMin = 1
        }

        /// <summary>
        /// These bounds limit the codes that SetUnitCode and SetUnitCodes accept, 0 through 15
        /// inclusive.
        /// </summary>
        private static int minUnitCode = 0;
        private static int maxUnitCode = 15;
        private static string[] names = new string[] { "mm/s", "mm/min" };
        private static string[] symbols = new string[] { "mm/s", "mm/min" };
        /// <summary>
        /// Indexed as factors[from, to]. For example, 2 mm/s uses factors[0,1] = 60 and gives 120
        /// mm/min, and 90 mm/min uses factors[1,0] = 1/60 and gives 1.5 mm/s.
        /// </summary>
        private static double[,] factors = { { 1, 60 }, { 1.0 / 60, 1 } };
        /// <summary>
        /// These are the default digit codes per unit, passed to DigitsConverter.ToFormatString by
        /// ToString, by Format(SpeedUnit) and by ToName(SpeedUnit).
        /// </summary>
        private static int[] unitCodes = new int[] { 2, 0 };

        public Speed(double a, SpeedUnit b) {
            value = a;
            unit = b;
        }

        public Speed(double a, string b) {
            value = a;
            unit = ParseUnit(b);
        }

        public void Set(double a, SpeedUnit b) {
            value = a;
            unit = b;
        }

        public void Set(double a, string b) {
            value = a;
            unit = ParseUnit(b);
        }

        /// <summary>
        /// Rounds the number to a decimal places with Math.Round and keeps the unit, so 1.2345 with
        /// 2 gives 1.23.
        /// </summary>
        public Speed Power(int a) {
            return new Speed(Math.Round(value, a), unit);
        }

        public double ValueIn(SpeedUnit a, int b) {
            return Math.Round(ValueIn(a), b);
        }

        /// <summary>
        /// When the units match, the stored number is returned without multiplying. Otherwise it is
        /// scaled by the table entry for the current unit and the target unit.
        /// </summary>
        public double ValueIn(SpeedUnit a) {
            int b = (int) unit;
            int c = (int) a;
            double result;
            if (c != b)
            {
                double d = factors[b, c];
                result = d * value;
            }
            else
            {
                result = value;
            }
            return result;
        }

        /// <summary>
        /// Changes this instance in place. Because Speed is a struct, calling it on a copy changes
        /// only that copy.
        /// </summary>
        public void ConvertTo(SpeedUnit a) {
            if (unit == a) {
                return;
            }
            
            value = ValueIn(a);
            unit = a;
        }

        /// <summary>
        /// Takes the digit code for the current unit from the shared table, so a SetUnitCode call
        /// changes what later calls print.
        /// </summary>
        public override string ToString() {
            return $"{value.ToString(DigitsConverter.ToFormatString(unitCodes[(int) unit]))}{" "}{Localiser.Translate(names[(int) unit])}";
        }

        /// <summary>
        /// Uses the number's default ToString and the untranslated symbol, with no digit code
        /// applied.
        /// </summary>
        public string ToSymbol()
        {
            return $"{value.ToString()}{" "}{GetSymbol(unit)}";
        }

        public string Format(string a) {
            return $"{value.ToString(a)}{" "}{Localiser.Translate(names[(int) unit])}";
        }

        public string Format(int a) {
            return $"{value.ToString(DigitsConverter.ToFormatString(a))}{" "}{Localiser.Translate(names[(int) unit])}";
        }

        /// <summary>
        /// Converts to unit a first, then formats with the digit code of the target unit rather
        /// than the current one.
        /// </summary>
        public string Format(SpeedUnit a) {
            Speed b = new Speed(ValueIn(a), a);
            return b.Format(unitCodes[(int) a]);
        }

        public string Format(SpeedUnit a, int b) {
            Speed c = new Speed(ValueIn(a), a);
            return c.Format(b);
        }

        /// <summary>
        /// Same layout as Format, but uses the untranslated unit name.
        /// </summary>
        public string ToName() {
            return $"{value.ToString()}{" "}{names[(int) unit]}";
        }

        public string ToName(int a) {
            return $"{value.ToString(DigitsConverter.ToFormatString(a))}{" "}{names[(int) unit]}";
        }

        public string ToName(SpeedUnit a) {
            Speed b = new Speed(ValueIn(a), a);
            return b.ToName(unitCodes[(int) a]);
        }

        public string ToName(SpeedUnit a, int b) {
            Speed c = new Speed(ValueIn(a), a);
            return c.ToName(b);
        }

        public SpeedUnit Unit
        {
            get { return unit; }
        }

        /// <summary>
        /// Worked example: 1 mm/s + 60 mm/min converts 60 with the 1/60 factor to 1, which gives 2
        /// mm/s. Swapping the operands gives 120 mm/min.
        /// </summary>
        public static Speed operator +(Speed a, Speed b) {
            SpeedUnit c = a.unit;
            return new Speed(a.value + b.ValueIn(c), c);
        }

        public static Speed operator -(Speed a, Speed b) {
            SpeedUnit c = a.unit;
            return new Speed(a.value - b.ValueIn(c), c);
        }

        public static Speed operator *(Speed a, double b) {
            SpeedUnit c = a.unit;
            return new Speed(a.value * b, c);
        }

        public static Speed operator *(double a, Speed b) {
            return b * a;
        }

        public static Speed operator /(Speed a, double b) {
            SpeedUnit c = a.unit;
            return new Speed(a.value / b, c);
        }

        /// <summary>
        /// Both operands are put in the same unit first, so the result is a plain ratio with no
        /// unit. For example, 1 mm/s / 30 mm/min gives 2.
        /// </summary>
        public static double operator /(Speed a, Speed b) {
            SpeedUnit c = a.unit;
            return a.value / b.ValueIn(c);
        }

        public static bool operator >(Speed a, Speed b) {
            SpeedUnit c = a.unit;
            return a.value > b.ValueIn(c);
        }

        public static bool operator <(Speed a, Speed b) {
            SpeedUnit c = a.unit;
            return a.value < b.ValueIn(c);
        }

        public static bool operator >=(Speed a, Speed b) {
            SpeedUnit c = a.unit;
            return a.value >= b.ValueIn(c);
        }

        public static bool operator <=(Speed a, Speed b) {
            SpeedUnit c = a.unit;
            return a.value <= b.ValueIn(c);
        }

        /// <summary>
        /// Compares after conversion, so 1 mm/s == 60 mm/min. Equals does not convert.
        /// </summary>
        public static bool operator ==(Speed a, Speed b) {
            SpeedUnit c = a.unit;
            return a.value == b.ValueIn(c);
        }

        public static bool operator !=(Speed a, Speed b) {
            SpeedUnit c = a.unit;
            return a.value != b.ValueIn(c);
        }

        /// <summary>
        /// Casts obj straight to Speed and compares the stored number and unit as they are, so
        /// equal speeds held in different units are not Equals.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            
            if (value == ((Speed) obj).value) {
                return unit == ((Speed) obj).unit;
            }
            
            return false;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Builds a new array on each call, translating every name through Localiser.
        /// </summary>
        public static string[] UnitNames
        {
            get
            {
                int a = names.Length;
                string[] result = new string[a];
                for (int b = 0; b < a; b++) {
                    result[b] = Localiser.Translate(names[b]);
                }

                return result;
            }
        }

        public static string GetName(SpeedUnit a) {
            return Localiser.Translate(names[(int) a]);
        }

        public static string GetSymbol(SpeedUnit a) {
            return symbols[(int) a];
        }

        public static string[] UnitSymbols
        {
            get
            {
                // The array is sized by names.Length, which relies on names and symbols having the
                // same length.
                int a = names.Length;
                string[] result = new string[a];
                for (int b = 0; b < a; b++) {
                    result[b] = symbols[b];
                }

                return result;
            }
        }

        /// <summary>
        /// For each unit in turn, it tries the translated name, then the raw name, then the
        /// lowercase translated name before moving to the next unit. Symbols are tried only after
        /// no name of any unit has matched. All comparisons are case-sensitive ordinal matches.
        /// When nothing matches, it throws ArgumentOutOfRangeException.
        /// </summary>
        public static SpeedUnit ParseUnit(string a) {
            int b = symbols.Length;
            int result = 0;
            bool c = false;
            
            for (result = 0; result < b; result++) {
                if (string.Equals(a, Localiser.Translate(names[result]))) {
                    c = true;
                    break;
                }
                else
                {
                    if (string.Equals(a, names[result]))
                    {
                        c = true;
                        break;
                    }
                    else
                    {
                        if (string.Equals(a, Localiser.TranslateLower(names[result])))
                        {
                            c = true;
                            break;
                        }
                    }
                }
            }

            // After a failed first loop, result equals the unit count, so the second loop must
            // reset it to 0.
            if (!c)
            {
                for (result = 0; result < b; result++) {
                    if (string.Equals(a, symbols[result]))
                    {
                        c = true;
                        break;
                    } 
                }
            }

            if (!c) {
                throw new ArgumentOutOfRangeException("Speed", "String '" + a + "' could not be converted to a unit");
            }
            
            return (SpeedUnit) result;
        }

        /// <summary>
        /// The valid range comes from the number of enum members, which is 0 to 1 here.
        /// </summary>
        public static SpeedUnit ParseUnit(int a) {
            Array b = Enum.GetValues(typeof(SpeedUnit));
            if (0 <= a) {
                if (a < b.Length) {
                    return (SpeedUnit) a;
                }
            }

            throw new ArgumentOutOfRangeException("Speed", "Value " + a.ToString() + " is not a valid unit");
        }

        public static int GetUnitCode(SpeedUnit a) {
            int b = (int) a;
            int c = unitCodes.Length;
            int result = 0;
            if (0 <= b) {
                if (b < c) {
                    result = unitCodes[b];
                    return result;
                }
            }

            throw new ArgumentOutOfRangeException("Speed", "Object " + ((object) a).ToString() + " is not a valid unit");
        }

        /// <summary>
        /// The code range is checked before the unit index, so a bad code is reported even when the
        /// unit is also invalid.
        /// </summary>
        public static void SetUnitCode(SpeedUnit a, int b) {
            int c = (int) a;
            int d = unitCodes.Length;
            if (b < minUnitCode || b > maxUnitCode) {
                throw new ArgumentOutOfRangeException("Speed", b.ToString() + " is not a valid exponent for unit " + ((object) a).ToString());
            }

            if (0 <= c) {
                if (c < d) {
                    unitCodes[c] = b;
                    return;
                }
            }
            
            throw new ArgumentOutOfRangeException("Speed", "Object " + ((object) a).ToString() + " is not a valid unit");
        }

        public static int[] GetUnitCodes() {
            int[] result = new int[unitCodes.Length];
            Array.Copy(unitCodes, result, unitCodes.Length);
            return result;
        }

        /// <summary>
        /// The array length must equal the unit count. A zero entry leaves the existing code for
        /// that unit unchanged. If an entry is out of range, the method throws after the earlier
        /// entries have already been written.
        /// </summary>
        public static void SetUnitCodes(int[] a) {
            if (unitCodes.Length != a.Length) {
                throw new ArgumentOutOfRangeException("Speed", "Input array has length " + a.Length.ToString() + ", which does not match the number of units");
            }

            for (int b = 0; b < a.Length; b++) {
                if (a[b] != 0) {
                    if (a[b] >= minUnitCode && a[b] <= maxUnitCode) {
                        unitCodes[b] = a[b];
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException("Speed", "Exponent " + a[b].ToString() + " is not valid for element " + b.ToString());
                    }
                }
            }
        }
    }
}
