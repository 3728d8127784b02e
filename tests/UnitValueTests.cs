/*
 * Exercises the unit-carrying value types and the serializer, formatter and factory helpers with
 * xUnit facts, comparing doubles to nine decimal places. Each fact builds values from an enum unit
 * or from unit text, combines or converts them, and checks the result. The Measure digit test
 * changes a static digit table shared with every other Measure use, so it restores a saved copy in
 * a finally block. The angle test races its work against a five-second delay so that a
 * non-terminating wrap fails the test instead of blocking it.
 */
using System;
using System.Threading.Tasks;
using App.Pairs;
using Xunit;

public class UnitValueTests
{
    [Fact]
    public void QuantityAddsAndDividesAcrossUnits()
    {
        // One amp plus 500 mA gives 1.5 A, and the sum reports amps, the left operand's unit here.
        var sum = new Quantity(1, Quantity.CurrentUnit.Amps) + new Quantity(500, "mA");
        Assert.Equal(Quantity.CurrentUnit.Amps, sum.Unit);
        Assert.Equal(1.5, sum.GetAmount(Quantity.CurrentUnit.Amps), 9);
        // Dividing two quantities yields a plain ratio: 1 A over 0.5 A is 2.
        Assert.Equal(2, new Quantity(1, "A") / new Quantity(500, Quantity.CurrentUnit.milliAmps), 9);
        Assert.True(sum >= new Quantity(1500, "mA") && sum <= new Quantity(1.5, "A") && sum != new Quantity(1, "A"));
    }

    [Fact]
    public void QuantityParsesNamesAndSymbols()
    {
        // ParseUnit accepts lowercase names and the symbol "ma", while unknown text such as
        // "volts" must throw.
        Assert.Equal(Quantity.CurrentUnit.milliAmps, Quantity.ParseUnit("milliamps"));
        Assert.Equal(Quantity.CurrentUnit.Amps, Quantity.ParseUnit("amps"));
        Assert.Equal(Quantity.CurrentUnit.milliAmps, Quantity.ParseUnit("ma"));
        Assert.Equal("milliamp", Quantity.GetUnitSymbol(Quantity.CurrentUnit.milliAmps));
        Assert.Throws<ArgumentOutOfRangeException>(() => Quantity.ParseUnit("volts"));
    }

    [Fact]
    public async Task AngleWrapsAroundAFullTurn()
    {
        var degrees = Angle.AngleUnit.degrees;
        // Results wrap into one turn: 350 + 20 = 370 becomes 10, and 10 − 20 = −10 becomes 350;
        // unit text is matched regardless of case.
        Assert.Equal(10, Angle.Add(new Angle(350, degrees), new Angle(20, "Degrees")).ValueIn(degrees), 9);
        Assert.Equal(350, Angle.Subtract(new Angle(10, degrees), new Angle(20, "degrees")).ValueIn(degrees), 9);
        Assert.True(Angle.GreaterThanOrEqual(new Angle(20, degrees), new Angle(20, degrees)));
        // An angle divided by zero is infinite: the wrap gives it back rather than hanging.
        var infinite = Angle.Divide(new Angle(10, degrees), 0);
        // Running on a worker task keeps the test thread free, and Assert.Same passes only if this
        // task finishes before the delay.
        var wrapped = Task.Run(() => Angle.Subtract(new Angle(20, degrees), Angle.Add(infinite, new Angle(20, degrees))));
        Assert.Same(wrapped, await Task.WhenAny(wrapped, Task.Delay(5000)));
    }

    [Fact]
    public void MeasureParsesAUnitTextAndRefusesAnUnknownOne()
    {
        // The unit is read from the text after the number, and an unknown unit raises
        // GeneralError.
        Assert.Equal(Measure.MeasureUnit.cycles, new Measure(5, "5 cycles").Unit);
        Assert.Equal(Measure.MeasureUnit.count, Measure.NameToValue("3 count"));
        Assert.Throws<GeneralError>(() => new Measure(5, "5 metres"));
    }

    [Fact]
    public void MeasureTakesDigitCountsUpToItsBound()
    {
        // The snapshot lets the finally block put the shared table back even when an assertion
        // fails.
        var saved = Measure.CopyDigits();
        try
        {
            Measure.SetDigits(Measure.MeasureUnit.cycles, 3);
            Assert.Equal(3, Measure.CopyDigits()[(int)Measure.MeasureUnit.cycles]);
            // With three digits, 2.5 cycles prints as the culture's "2.500" followed by the rest
            // of the text.
            Assert.StartsWith(2.5.ToString("F3"), new Measure(2.5, Measure.MeasureUnit.cycles).ToString());
            Measure.LoadDigits(Measure.CopyDigits());
            // Sixteen digits is past the accepted bound.
            Assert.Throws<GeneralError>(() => Measure.SetDigits(Measure.MeasureUnit.cycles, 16));
        }
        finally
        {
            Measure.LoadDigits(saved);
        }
    }

    [Fact]
    public void SpeedConvertsBetweenPerSecondAndPerMinute()
    {
        // Per-second to per-minute multiplies by 60, so 2 mm/s is 120 mm/min, and ConvertTo turns
        // 90 mm/min into 1.5 mm/s.
        Assert.Equal(120, new Speed(2, Speed.SpeedUnit.mmPerSec).ValueIn(Speed.SpeedUnit.mmPerMin), 9);
        var speed = new Speed(90, "mm/min");
        speed.ConvertTo(Speed.SpeedUnit.mmPerSec);
        Assert.Equal(1.5, speed.ValueIn(Speed.SpeedUnit.mmPerSec), 9);
        Assert.True(new Speed(1, "mm/s") == new Speed(60, "mm/min"));
    }

    [Fact]
    public void ValueSerializerRoundTripsValues()
    {
        // The second argument supplies the target type for deserializing.
        Assert.Equal(42, ValueSerializer.Deserialize(ValueSerializer.Serialize(42), 0));
        Assert.Equal(2.25, ValueSerializer.Deserialize(ValueSerializer.Serialize(2.25), 0.0));
        Assert.True(ValueSerializer.Deserialize(ValueSerializer.Serialize(true), false));
        var speed = ValueSerializer.Deserialize(ValueSerializer.Serialize(new Speed(2.5, Speed.SpeedUnit.mmPerMin)), default(Speed));
        Assert.Equal(Speed.SpeedUnit.mmPerMin, speed.Unit);
        Assert.Equal(2.5, speed.ValueIn(Speed.SpeedUnit.mmPerMin), 9);
        // Output is the value with the given digits, a space, then the unit symbol.
        Assert.Equal(1.5.ToString("F2") + " mm/s", ValueSerializer.SerializeWithDigits(new Speed(1.5, "mm/s"), 2));
    }

    [Fact]
    public void ValueSerializerKeepsTheParseErrorInside()
    {
        // Bad text surfaces as a wrapping exception that keeps the FormatException inside, and a
        // decimal cannot be serialized.
        var error = Assert.ThrowsAny<Exception>(() => ValueSerializer.Deserialize("twelve", 0));
        Assert.IsType<FormatException>(error.InnerException);
        Assert.ThrowsAny<Exception>(() => ValueSerializer.Serialize(1m));
    }

    [Fact]
    public void FormatNumberFallsBackToEmptyWhileItsFormatTextsAreHidden()
    {
        // Its format and the texts it strips are hidden (empty); string.Replace refuses an empty
        // text, so the code's own catch returns "" and the padding is never reached.
        Assert.Equal(string.Empty, NumericTextFormatter.FormatNumber(1.5, 4));
    }

    [Fact]
    public void DefaultFactoryGivesDefaults()
    {
        // Both members of an int pair default to zero, and a string default is null.
        var pair = DefaultFactory.CreatePair<int>();
        Assert.Equal(0, pair.First + pair.Second);
        Assert.Null(DefaultFactory.DefaultValue<string>());
    }
}
