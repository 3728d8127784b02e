/*
 * Each sealed type here hands a number and a unit text to UnitValue, which stores them and writes
 * them back as text through ToName. Most types pass the unit through unchanged, while three put a
 * part text in front of it before storing, and after that they behave like the rest. ToName either
 * uses the number's default text or rounds it to a fixed count of decimals taken from
 * DigitsConverter.
 */
namespace App.Pairs
{
    /// <summary>
    /// A number with its unit text, written as Speed.ToName writes it: the number, a space, the unit.
    /// The value types ValueSerializer handles besides Speed share it.
    /// </summary>
    public abstract class UnitValue
    {
        /// <summary>
        /// Set once by the constructor and read only by the two ToName overloads, so a value's text
        /// never changes after construction.
        /// </summary>
        private readonly double value;
        private readonly string unit;

        protected UnitValue(double value, string unit)
        {
            this.value = value;
            this.unit = unit;
        }

        /// <summary>
        /// Uses the default double text under the current culture: value 2.5 and unit "m" give "2.5
        /// m" where the decimal separator is a point.
        /// </summary>
        public string ToName() => $"{value.ToString()}{" "}{unit}";

        /// <summary>
        /// digits becomes a fixed-point format, so digits 2 gives "F2" and 3.14159 with unit "mm"
        /// reads "3.14 mm", rounded rather than cut.
        /// </summary>
        public string ToName(int digits) => $"{value.ToString(DigitsConverter.ToFormatString(digits))}{" "}{unit}";
    }

    /// <summary>
    /// Adds no members; it and the other two-argument types below differ only in their type.
    /// </summary>
    public sealed class Arc2D : UnitValue { public Arc2D(double value, string unit) : base(value, unit) { } }

    /// <summary>
    /// Box2D, Box3D and Span3D are given a text before the unit; it is joined to the unit text.
    /// </summary>
    public sealed class Box2D : UnitValue { public Box2D(double value, string part, string unit) : base(value, part + unit) { } }

    public sealed class Box3D : UnitValue { public Box3D(double value, string part, string unit) : base(value, part + unit) { } }

    public sealed class Circle2D : UnitValue { public Circle2D(double value, string unit) : base(value, unit) { } }

    public sealed class Cube3D : UnitValue { public Cube3D(double value, string unit) : base(value, unit) { } }

    public sealed class Curve2D : UnitValue { public Curve2D(double value, string unit) : base(value, unit) { } }

    public sealed class Cylinder3D : UnitValue { public Cylinder3D(double value, string unit) : base(value, unit) { } }

    public sealed class Ellipse2D : UnitValue { public Ellipse2D(double value, string unit) : base(value, unit) { } }

    public sealed class Grid2D : UnitValue { public Grid2D(double value, string unit) : base(value, unit) { } }

    public sealed class Line2D : UnitValue { public Line2D(double value, string unit) : base(value, unit) { } }

    public sealed class Matrix2D : UnitValue { public Matrix2D(double value, string unit) : base(value, unit) { } }

    public sealed class Path2D : UnitValue { public Path2D(double value, string unit) : base(value, unit) { } }

    public sealed class Point2D : UnitValue { public Point2D(double value, string unit) : base(value, unit) { } }

    public sealed class Polygon2D : UnitValue { public Polygon2D(double value, string unit) : base(value, unit) { } }

    public sealed class Prism3D : UnitValue { public Prism3D(double value, string unit) : base(value, unit) { } }

    public sealed class Pyramid3D : UnitValue { public Pyramid3D(double value, string unit) : base(value, unit) { } }

    public sealed class Rect2D : UnitValue { public Rect2D(double value, string unit) : base(value, unit) { } }

    public sealed class Sector2D : UnitValue { public Sector2D(double value, string unit) : base(value, unit) { } }

    public sealed class Segment2D : UnitValue { public Segment2D(double value, string unit) : base(value, unit) { } }

    public sealed class Size2D : UnitValue { public Size2D(double value, string unit) : base(value, unit) { } }

    /// <summary>
    /// The part is joined to the unit with no space, so value 1, part "a" and unit "b" write "1
    /// ab".
    /// </summary>
    public sealed class Span3D : UnitValue { public Span3D(double value, string part, string unit) : base(value, part + unit) { } }

    public sealed class Sphere3D : UnitValue { public Sphere3D(double value, string unit) : base(value, unit) { } }

    public sealed class Triangle2D : UnitValue { public Triangle2D(double value, string unit) : base(value, unit) { } }
}
