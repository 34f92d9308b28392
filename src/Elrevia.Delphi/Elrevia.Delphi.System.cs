/*
 * Provides an arithmetic exception type with a factory metaclass, plus static helpers that convert
 * between DateTime ticks and fractional day counts and between Decimal and ten-thousandth counts.
 * ERangeError's nested MetaClass builds instances through its Create overloads, and one shared
 * Instance is kept. TDateTimeHelper's two methods convert in opposite directions, and
 * TDecimalHelper scales by 10000 with rounding.
 */
using System;
using System.Runtime.InteropServices;
using TSystem = Elrevia.Delphi.Units.System;

namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class ERangeError : ArithmeticException
    {
        static ERangeError()
        {
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class MetaClass : TClass
        {
            public MetaClass()
            {
                // Stores ERangeError's type handle in the inherited field, so this metaclass
                // describes that exception type.
                FInstanceTypeHandle = typeof(ERangeError).TypeHandle;
            }

            /// <summary>
            /// A single shared metaclass, created when the type is initialized.
            /// </summary>
            public static ERangeError.MetaClass Instance = new ERangeError.MetaClass();
            public virtual object Create()
            {
                return new ERangeError();
            }

            public virtual object Create(string message)
            {
                return new ERangeError(message);
            }

            public virtual object Create(string message, Exception innerException)
            {
                return new ERangeError(message, innerException);
            }
        }

        public ERangeError()
        {
        }

        public ERangeError(string message)
            : base(message)
        {
        }

        public ERangeError(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    [ComVisible(false), CLSCompliant(false)]
    [TClassHelper(typeof(DateTime))]
    [TUnitName("Elrevia.Delphi.System")]
    public class TDateTimeHelper
    {
        [TMethodAttribute(0x26)]
        public static DateTime FromOADate(double AValue)
        {
            DateTime result;
            TimeSpan ts;
            // A nonnegative value is whole days plus a fraction measured forward from day zero.
            if (AValue >= 0.0)
            {
                ts = TimeSpan.FromDays(AValue);
            }
            else
            {
                // For a negative value the whole part counts back while the fraction is a time of
                // day, so the fraction is subtracted from the truncated days instead of being
                // carried with the sign.
                ts = TimeSpan.FromDays(Math.Truncate(AValue))
                    - TimeSpan.FromDays(TSystem.Frac(AValue));
            }
            // This offset is the tick count of day zero: FromOADate(0) returns exactly this many
            // ticks.
            result = new DateTime(ts.Ticks + 599264352000000000L);
            return result;
        }

        [TMethodAttribute(0x20)]
        public static double ToOADate(ref DateTime Self)
        {
            double result;
            long l = Self.Ticks;
            long milliSeconds;
            // Zero ticks, the default DateTime, maps to 0.0.
            if (l != 0L)
            {
                // Ticks under one day count as a time only and are placed on day zero, so 6 hours
                // gives 0.25.
                if (l < TimeSpan.TicksPerDay)
                {
                    l = l + 599264352000000000L;
                }

                // Dates earlier than this tick bound throw ArgumentException.
                if (l < 31241376000000000L)
                {
                    throw new ArgumentException();
                }

                // Whole milliseconds since day zero; integer division drops sub-millisecond ticks.
                milliSeconds = (l - 599264352000000000L) / TimeSpan.TicksPerMillisecond;
                if (milliSeconds < 0L)
                {
                    long fraction = milliSeconds % 86400000L;
                    if (fraction != 0L)
                    {
                        // Negative day counts keep the time of day as a positive fraction, so the
                        // remainder is mirrored. Example: -0.75 days is -64800000 ms with the same
                        // fraction, and -64800000 - 2 * 21600000 = -108000000, which is -1.25,
                        // meaning one day back at 6:00.
                        milliSeconds = milliSeconds - ((86400000L + fraction) * 2L);
                    }
                }

                // 8.64E7 is the number of milliseconds in a day.
                result = (double)milliSeconds / 8.64E7;
            }
            else
            {
                result = 0.0;
            }

            return result;
        }
    }

    [ComVisible(false), CLSCompliant(false)]
    [TClassHelper(typeof(decimal))]
    [TUnitName("Elrevia.Delphi.System")]
    public class TDecimalHelper
    {
        [TMethodAttribute(0x26)]
        public static Decimal FromOACurrency(long AValue)
        {
            // Exact decimal division: 12345 gives 1.2345 with no digits lost.
            Decimal result = AValue / 10000m;
            return result;
        }

        [TMethodAttribute(0x26)]
        public static long ToOACurrency(Decimal AValue)
        {
            // Math.Round on a decimal rounds ties to even: 0.00015 scales to 1.5 and gives 2, and
            // 0.00025 scales to 2.5 and also gives 2. The cast throws OverflowException outside
            // the Int64 range.
            long result = (long)Math.Round(AValue * 10000m);
            return result;
        }
    }
}
