/*
 * Checks Currency, a fixed-point value kept to four decimal places, covering arithmetic, midpoint
 * rounding, parsing, overflow messages and sorting. The last test checks conversion helpers for
 * OLE Automation dates and currency, double parsing, bit patterns and reflective construction.
 */
using System;
using System.Globalization;
using Elrevia.Delphi;
using Xunit;

namespace CF10CTRLDemo01.Tests
{
    public class CurrencyTests
    {
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        [Fact]
        public void CurrencyComputesToFourPlaces()
        {
            Currency price = Currency.Parse("19.99", Invariant);
            Currency three = 3;
            Assert.Equal(59.97m, (decimal)(price * three));
            // 1,000,000 times 1,000,000 gives exactly 10^12, which stays in range.
            Assert.Equal(1000000000000m, (decimal)(new Currency(1000000m) * new Currency(1000000m)));
            Assert.Equal(22.99m, (decimal)(price + three));
            // Division yields a double: 19.99 / 4 is 4.9975.
            Assert.Equal(4.9975, price / new Currency(4m));
            Assert.Equal(0.3333m, (decimal)new Currency(1.0 / 3.0));
            // Midpoints round to even at the fourth decimal place: 0.00025 goes down to 0.0002 and
            // 0.00035 goes up to 0.0004.
            Currency evenDown = 0.00025, evenUp = 0.00035;
            Assert.Equal(0.0002m, (decimal)evenDown);
            Assert.Equal(0.0004m, (decimal)evenUp);
            Assert.Equal("19.99", price.ToString(Invariant));
            Assert.Equal("0", new Currency(0m).ToString(Invariant));
            // The OA currency form is the value times 10,000 as a long, so 19.99 becomes 199900.
            Assert.Equal(199900L, price.ToOACurrency());
            Assert.Equal(19.99, (double)price);
            // ToInt32 gives 19 rather than 20, so the fraction is dropped here instead of rounded
            // to nearest.
            Assert.Equal(19, price.ToInt32(null));
            Assert.True(Currency.TryParse("-0.5", NumberStyles.Number, Invariant, out Currency half));
            Assert.Equal(-0.5m, (decimal)half);
            Assert.False(Currency.TryParse("cheap", NumberStyles.Number, Invariant, out _));
        }

        [Fact]
        public void OutOfRangeValuesRaiseOverflowWithTheResourceText()
        {
            var fromConstructor = Assert.Throws<OverflowException>(() => new Currency(1e300));
            Assert.Equal("Currency value out of range", fromConstructor.Message);
            // The implicit conversion from double checks the range just as the constructor does.
            var fromConversion = Assert.Throws<OverflowException>(() => { Currency c = 1e300; });
            Assert.Equal("Currency value out of range", fromConversion.Message);
            Assert.Throws<OverflowException>(() => Currency.MaxValue().ToInt32(null));
            // Arithmetic past MaxValue raises too, not only conversion.
            Assert.Throws<OverflowException>(() => Currency.MaxValue() + 1);
        }

        [Fact]
        public void CurrencyValuesSortAscending()
        {
            // int, double and decimal inputs can be mixed, and Array.Sort uses Currency's own
            // ordering.
            var values = new Currency[] { 3, new Currency(-1.5), new Currency(2.5m) };
            Array.Sort(values);
            Assert.Equal(new[] { -1.5m, 2.5m, 3m }, Array.ConvertAll(values, v => (decimal)v));
            Assert.Equal(0, values[1].CompareTo(2.5m));
        }

        [Fact]
        public void ConversionsRoundTrip()
        {
            // For a negative OA date, the whole part counts days back from the OA epoch, while the
            // size of the fraction still adds time of day forward. So -1.5 lands one day before
            // the epoch, at noon.
            DateTime beforeEpoch = TDateTimeHelper.FromOADate(-1.5);
            Assert.Equal(new DateTime(1899, 12, 29, 12, 0, 0), beforeEpoch);
            Assert.Equal(-1.5, TDateTimeHelper.ToOADate(ref beforeEpoch));
            DateTime afterEpoch = TDateTimeHelper.FromOADate(45000.25);
            Assert.Equal(new DateTime(2023, 3, 15, 6, 0, 0), afterEpoch);
            Assert.Equal(45000.25, TDateTimeHelper.ToOADate(ref afterEpoch));

            // Scaled by 10,000: 1234.5678 becomes 12345678.
            Assert.Equal(12345678L, TDecimalHelper.ToOACurrency(1234.5678m));
            Assert.Equal(1234.5678m, TDecimalHelper.FromOACurrency(12345678L));

            Assert.True(TDoubleHelper.TryParse("2.5", NumberStyles.Float, Invariant, out double good));
            Assert.Equal(2.5, good);
            Assert.False(TDoubleHelper.TryParse("2.x", NumberStyles.Float, Invariant, out double bad));
            // A failed parse sets the out value to 0.
            Assert.Equal(0.0, bad);
            Assert.Null(Elrevia.Delphi.Units.System.currentException);

            // This is the IEEE 754 bit pattern of 1.5, and the conversion works in both
            // directions.
            Assert.Equal(0x3FF8000000000000L, TBitConverterHelper.DoubleToInt64Bits(1.5));
            Assert.Equal(1.5, TBitConverterHelper.Int64BitsToDouble(0x3FF8000000000000L));
            var created = (ERuntimeError)TActivatorHelper.CreateInstance(typeof(ERuntimeError), new object[] { "made" });
            Assert.Equal("made", created.Message);
            // Passing null as the second argument still finds a two-parameter constructor.
            created = (ERuntimeError)TActivatorHelper.CreateInstance(typeof(ERuntimeError), new object[] { "no inner", null });
            Assert.Equal("no inner", created.Message);
        }
    }
}
