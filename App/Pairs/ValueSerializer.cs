/*
 * Converts values between typed form and text for a fixed set of numeric, boolean, character,
 * string and compound geometry-like types. Each method chooses its branch by comparing typeof(T)
 * for exact equality, so a derived type or an interface type matches no branch. The two writers
 * hand compound types to their ToName methods. The reader parses primitives with the framework
 * Parse methods and builds compound types from the two parts that PairHolder takes from the
 * trimmed text. Writers report failures as ArgumentException, the reader as FormatException.
 */
using System;

namespace App.Pairs
{
	public static class ValueSerializer
	{
		/// <summary>
		/// Returns the text form of value, picking the conversion from the compile-time type T
		/// rather than the runtime type of value.
		/// </summary>
		public static string Serialize<T>(T value)
		{
			string text = string.Empty;
			Type type = typeof(T);
			string message;
			try
			{
				// Parameterless ToString formats with the current culture, so 1.5 as a double can
				// come out as "1,5" under a culture whose decimal separator is a comma.
				if (type == typeof(int) || type == typeof(uint) || type == typeof(long) || type == typeof(ulong) || type == typeof(double) || type == typeof(float) || type == typeof(char))
				{
					text = value.ToString();
				}
				else if (type == typeof(bool))
				{
					// Boolean ToString yields "True" or "False"; lowercasing gives "true" or
					// "false", which bool.Parse in Deserialize still accepts because it ignores
					// case.
					text = value.ToString().ToLowerInvariant();
				}
				else if (type == typeof(string))
				{
					// A reference conversion through object, so a null string comes back as null
					// instead of throwing.
					text = (string)((object)value);
				}
				else if (type == typeof(Point2D))
				{
					// Casting T through object is needed because a generic T cannot be cast
					// straight to a concrete type; the cast cannot fail here since the type was
					// just compared.
					text = ((Point2D)((object)value)).ToName();
				}
				else if (type == typeof(Size2D))
				{
					text = ((Size2D)((object)value)).ToName();
				}
				else if (type == typeof(Rect2D))
				{
					text = ((Rect2D)((object)value)).ToName();
				}
				else if (type == typeof(Line2D))
				{
					text = ((Line2D)((object)value)).ToName();
				}
				else if (type == typeof(Curve2D))
				{
					text = ((Curve2D)((object)value)).ToName();
				}
				else if (type == typeof(Box3D))
				{
					text = ((Box3D)((object)value)).ToName();
				}
				else if (type == typeof(Circle2D))
				{
					text = ((Circle2D)((object)value)).ToName();
				}
				else if (type == typeof(Ellipse2D))
				{
					text = ((Ellipse2D)((object)value)).ToName();
				}
				else if (type == typeof(Box2D))
				{
					text = ((Box2D)((object)value)).ToName();
				}
				else if (type == typeof(Triangle2D))
				{
					text = ((Triangle2D)((object)value)).ToName();
				}
				else if (type == typeof(Polygon2D))
				{
					text = ((Polygon2D)((object)value)).ToName();
				}
				else if (type == typeof(Segment2D))
				{
					text = ((Segment2D)((object)value)).ToName();
				}
				else if (type == typeof(Arc2D))
				{
					text = ((Arc2D)((object)value)).ToName();
				}
				else if (type == typeof(Sector2D))
				{
					text = ((Sector2D)((object)value)).ToName();
				}
				else if (type == typeof(Path2D))
				{
					text = ((Path2D)((object)value)).ToName();
				}
				else if (type == typeof(Grid2D))
				{
					text = ((Grid2D)((object)value)).ToName();
				}
				else if (type == typeof(Matrix2D))
				{
					text = ((Matrix2D)((object)value)).ToName();
				}
				else if (type == typeof(Span3D))
				{
					text = ((Span3D)((object)value)).ToName();
				}
				else if (type == typeof(Cube3D))
				{
					text = ((Cube3D)((object)value)).ToName();
				}
				else if (type == typeof(Sphere3D))
				{
					text = ((Sphere3D)((object)value)).ToName();
				}
				else if (type == typeof(Cylinder3D))
				{
					text = ((Cylinder3D)((object)value)).ToName();
				}
				else if (type == typeof(Speed))
				{
					text = ((Speed)((object)value)).ToName();
				}
				else if (type == typeof(Prism3D))
				{
					text = ((Prism3D)((object)value)).ToName();
				}
				else if (type == typeof(Pyramid3D))
				{
					text = ((Pyramid3D)((object)value)).ToName();
				}
				else
				{
					// Reached for any T not listed above, for example decimal or a subclass of a
					// listed type.
					text = string.Empty;
					message = string.Concat(ResourceStrings.GetString(8008), type.ToString(), ResourceStrings.GetString(8071));
					// This throw is inside the try, so the catch below intercepts it and the
					// caller receives a new exception whose text repeats the prefix and appends
					// this message.
					throw new ArgumentException(message);
				}
			}
			catch (Exception ex)
			{
				// Only the Message of the caught exception is kept; the exception object itself is
				// not attached as InnerException.
				message = string.Concat(ResourceStrings.GetString(8008), type.ToString(), ResourceStrings.GetString(8071), ex.Message);
				throw new ArgumentException(message);
			}
			return text;
		}

		/// <summary>
		/// Same dispatch as Serialize, but with a digit count passed on, and only double, float and
		/// the compound types are accepted; int, long, uint, ulong, char, bool and string fall
		/// through to the error branch.
		/// </summary>
		public static string SerializeWithDigits<T>(T value, int digits)
		{
			string text = string.Empty;
			Type type = typeof(T);
			string message;
			try
			{
				if (type == typeof(double))
				{
					double num = (double)((object)value);
					// DigitsConverter.ToFormat turns digits into a numeric format string, which
					// ToString applies with the current culture.
					text = num.ToString(DigitsConverter.ToFormat(digits));
				}
				else if (type == typeof(float))
				{
					float num2 = (float)((object)value);
					text = num2.ToString(DigitsConverter.ToFormat(digits));
				}
				else if (type == typeof(Point2D))
				{
					// Each compound branch forwards digits to the ToName overload that takes a
					// digit count.
					text = ((Point2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Size2D))
				{
					text = ((Size2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Rect2D))
				{
					text = ((Rect2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Line2D))
				{
					text = ((Line2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Curve2D))
				{
					text = ((Curve2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Box3D))
				{
					text = ((Box3D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Circle2D))
				{
					text = ((Circle2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Ellipse2D))
				{
					text = ((Ellipse2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Box2D))
				{
					text = ((Box2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Triangle2D))
				{
					text = ((Triangle2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Polygon2D))
				{
					text = ((Polygon2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Segment2D))
				{
					text = ((Segment2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Arc2D))
				{
					text = ((Arc2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Sector2D))
				{
					text = ((Sector2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Path2D))
				{
					text = ((Path2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Grid2D))
				{
					text = ((Grid2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Matrix2D))
				{
					text = ((Matrix2D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Span3D))
				{
					text = ((Span3D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Cube3D))
				{
					text = ((Cube3D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Sphere3D))
				{
					text = ((Sphere3D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Cylinder3D))
				{
					text = ((Cylinder3D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Speed))
				{
					text = ((Speed)((object)value)).ToName(digits);
				}
				else if (type == typeof(Prism3D))
				{
					text = ((Prism3D)((object)value)).ToName(digits);
				}
				else if (type == typeof(Pyramid3D))
				{
					text = ((Pyramid3D)((object)value)).ToName(digits);
				}
				else
				{
					text = string.Empty;
					// Built the same way as in Serialize but with a different leading resource
					// string, so messages from the two writers can be told apart.
					message = string.Concat(ResourceStrings.GetString(8074), type.ToString(), ResourceStrings.GetString(8071));
					throw new ArgumentException(message);
				}
			}
			catch (Exception ex)
			{
				// As in Serialize, the unsupported-type exception from the else branch is caught
				// here and wrapped again.
				message = string.Concat(ResourceStrings.GetString(8074), type.ToString(), ResourceStrings.GetString(8071), ex.Message);
				throw new ArgumentException(message);
			}
			return text;
		}

		/// <summary>
		/// Parses text into a T, choosing the parser by exact comparison of typeof(T) with the
		/// supported types.
		/// </summary>
		public static T Deserialize<T>(string text, T defaultValue)
		{
			T result = defaultValue;
			try
			{
				Type type = typeof(T);
				// The framework Parse methods use the current culture and reject surrounding junk,
				// so "4.2" read as an int throws and is rewrapped by the catch below.
				if (type == typeof(int))
				{
					result = (T)((object)int.Parse(text));
				}
				else if (type == typeof(uint))
				{
					result = (T)((object)uint.Parse(text));
				}
				else if (type == typeof(long))
				{
					result = (T)((object)long.Parse(text));
				}
				else if (type == typeof(ulong))
				{
					result = (T)((object)ulong.Parse(text));
				}
				else if (type == typeof(double))
				{
					result = (T)((object)double.Parse(text));
				}
				else if (type == typeof(float))
				{
					result = (T)((object)float.Parse(text));
				}
				else if (type == typeof(char))
				{
					// char.Parse needs exactly one character: "a" gives 'a', while "ab" or an
					// empty string throws.
					result = (T)((object)char.Parse(text));
				}
				else if (type == typeof(bool))
				{
					result = (T)((object)bool.Parse(text));
				}
				else if (type == typeof(string))
				{
					// String text is returned untouched, with no trimming, and null passes through
					// as null.
					result = (T)((object)text);
				}
				else
				{
					// PairHolder is built before the compound type is checked, so for an
					// unsupported T a malformed text fails here instead of reaching the
					// unsupported-type branch; null text throws on Trim. Either way the caller
					// gets a FormatException.
					PairHolder pair = new PairHolder(text.Trim());
					if (type == typeof(Point2D))
					{
						Point2D x = new Point2D(pair.First, pair.Second);
						result = (T)((object)x);
					}
					else if (type == typeof(Size2D))
					{
						Size2D x2 = new Size2D(pair.First, pair.Second);
						result = (T)((object)x2);
					}
					else if (type == typeof(Rect2D))
					{
						Rect2D x3 = new Rect2D(pair.First, pair.Second);
						result = (T)((object)x3);
					}
					else if (type == typeof(Line2D))
					{
						Line2D x4 = new Line2D(pair.First, pair.Second);
						result = (T)((object)x4);
					}
					else if (type == typeof(Curve2D))
					{
						Curve2D x5 = new Curve2D(pair.First, pair.Second);
						result = (T)((object)x5);
					}
					else if (type == typeof(Box3D))
					{
						// Box3D, Box2D and Span3D take a third constructor argument from
						// StringLookup, placed between the two parsed parts.
						Box3D x6 = new Box3D(pair.First, StringLookup.GetString(4576), pair.Second);
						result = (T)((object)x6);
					}
					else if (type == typeof(Circle2D))
					{
						Circle2D x7 = new Circle2D(pair.First, pair.Second);
						result = (T)((object)x7);
					}
					else if (type == typeof(Ellipse2D))
					{
						Ellipse2D x8 = new Ellipse2D(pair.First, pair.Second);
						result = (T)((object)x8);
					}
					else if (type == typeof(Box2D))
					{
						Box2D x9 = new Box2D(pair.First, StringLookup.GetString(4584), pair.Second);
						result = (T)((object)x9);
					}
					else if (type == typeof(Triangle2D))
					{
						Triangle2D x10 = new Triangle2D(pair.First, pair.Second);
						result = (T)((object)x10);
					}
					else if (type == typeof(Polygon2D))
					{
						Polygon2D x11 = new Polygon2D(pair.First, pair.Second);
						result = (T)((object)x11);
					}
					else if (type == typeof(Segment2D))
					{
						Segment2D x12 = new Segment2D(pair.First, pair.Second);
						result = (T)((object)x12);
					}
					else if (type == typeof(Arc2D))
					{
						Arc2D x13 = new Arc2D(pair.First, pair.Second);
						result = (T)((object)x13);
					}
					else if (type == typeof(Sector2D))
					{
						Sector2D x14 = new Sector2D(pair.First, pair.Second);
						result = (T)((object)x14);
					}
					else if (type == typeof(Path2D))
					{
						Path2D x15 = new Path2D(pair.First, pair.Second);
						result = (T)((object)x15);
					}
					else if (type == typeof(Grid2D))
					{
						Grid2D x16 = new Grid2D(pair.First, pair.Second);
						result = (T)((object)x16);
					}
					else if (type == typeof(Matrix2D))
					{
						Matrix2D x17 = new Matrix2D(pair.First, pair.Second);
						result = (T)((object)x17);
					}
					else if (type == typeof(Span3D))
					{
						Span3D x18 = new Span3D(pair.First, StringLookup.GetString(4592), pair.Second);
						result = (T)((object)x18);
					}
					else if (type == typeof(Cube3D))
					{
						Cube3D x19 = new Cube3D(pair.First, pair.Second);
						result = (T)((object)x19);
					}
					else if (type == typeof(Sphere3D))
					{
						Sphere3D x20 = new Sphere3D(pair.First, pair.Second);
						result = (T)((object)x20);
					}
					else if (type == typeof(Cylinder3D))
					{
						Cylinder3D x21 = new Cylinder3D(pair.First, pair.Second);
						result = (T)((object)x21);
					}
					else if (type == typeof(Speed))
					{
						Speed x22 = new Speed(pair.First, pair.Second);
						result = (T)((object)x22);
					}
					else if (type == typeof(Prism3D))
					{
						Prism3D x23 = new Prism3D(pair.First, pair.Second);
						result = (T)((object)x23);
					}
					else if (type == typeof(Pyramid3D))
					{
						Pyramid3D x24 = new Pyramid3D(pair.First, pair.Second);
						result = (T)((object)x24);
					}
					else
					{
						result = defaultValue;
						// Raised inside the try, so the catch below turns it into a
						// FormatException.
						throw new ArgumentException(string.Concat(ResourceStrings.GetString(8145), text));
					}
				}
			}
			catch (Exception ex)
			{
				// Every failure in this method leaves as a FormatException that carries the input
				// text and keeps the original exception as InnerException, unlike the writers
				// above.
				throw new FormatException(string.Concat(ResourceStrings.GetString(8182), text), ex);
			}
			return result;
		}
	}
}
