/*
 * Represents a fixed-point money value as one Int64 count of ten-thousandths, so a raw count of
 * 12345 means 1.2345, and every arithmetic, comparison and conversion member works on that raw
 * count. Values come in through the constructors, implicit conversions, Parse, FromObject,
 * FromOACurrency or FromBytes. Most of these send decimals through TDecimalHelper.ToOACurrency for
 * scaling and rounding. Values go out through ToOACurrency, ToBytes, the implicit double and
 * Decimal conversions and the IConvertible methods. The scale and bounds are static, set once in
 * the static constructor and shared by all values. An exception caught during parsing or double
 * conversion is held in TSystem.currentException while it is handled, then cleared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TSystem = Elrevia.Delphi.Units.System;

namespace Elrevia.Delphi
{
    /// <summary>
    /// Sequential layout with Pack = 1 over a single Int64 instance field makes the struct exactly
    /// the eight bytes of its raw count.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Currency : IFormattable, IComparable, IConvertible
    {
        /// <summary>
        /// Raw count in ten-thousandths of a unit, so 2.5 is stored as 25000; default(Currency) is
        /// zero.
        /// </summary>
        private Int64 FValue;
        /// <summary>
        /// The bounds span the whole Int64 range, so MaxValue is 922337203685477.5807 and MinValue
        /// is -922337203685477.5808.
        /// </summary>
        private static Int64 FMinValue;
        private static Int64 FMaxValue;
        /// <summary>
        /// Gives four implied decimal places; whole-unit steps (++, --, the integer conversions,
        /// truncation) multiply or divide by it.
        /// </summary>
        private static Int64 FScale;

        static Currency()
        {
            FMinValue = Int64.MinValue;
            FMaxValue = Int64.MaxValue;
            FScale = 10000;
        }

        public Currency([In] double Value)
        {
            // FValue must be set before the try because a struct constructor has to assign every
            // field on every path, including the catch path.
            FValue = 0;
            try
            {
                // Scales before rounding, so 1.23456 becomes 12345.6 before TSystem.Round. Any
                // exception from the multiply or the round is reported through
                // TSystem.OverflowError with the out-of-range resource message.
                FValue = TSystem.Round(Value * FScale);
            }
            catch (Exception E)
            {
                TSystem.currentException = (E is RuntimeWrappedException) ? ((RuntimeWrappedException)E).WrappedException : E;
                TSystem.OverflowError(TSystem.LoadResourceString(typeof(TSystem), "Elrevia.Delphi.System:SCurrencyOutOfRangeError"));
                TSystem.currentException = null;
            }

        }

        public Currency([In] Decimal Value)
        {
            // TDecimalHelper.ToOACurrency rounds to the nearest ten-thousandth, ties to even, and
            // throws OverflowException when the scaled value leaves the Int64 range.
            FValue = TDecimalHelper.ToOACurrency(Value);
        }
        public override string ToString()
        {
            string Result = ToString(GeneralFormatString(), null);
            return Result;
        }

        public string GeneralFormatString()
        {
            String Result;
            // A nonzero value shows up to four decimals, its full precision, with trailing zeros
            // dropped, so 1.5 prints as 1.5 and 1.2345 keeps every digit.
            if (FValue == 0)
                Result = "0";
            else
                Result = "0.####";
            return Result;
        }

        public static Currency Parse([In] string AValue)
        {
            Currency Result;
            // Parsing goes through Decimal, so extra decimals are rounded rather than cut:
            // "1.23456" scales to 12345.6 and is stored as 12346.
            Result.FValue = TDecimalHelper.ToOACurrency(Decimal.Parse(AValue));
            return Result;
        }

        public static Currency Parse([In] string AValue, IFormatProvider AProvider)
        {
            Currency Result;
            Result.FValue = TDecimalHelper.ToOACurrency(Decimal.Parse(AValue, AProvider));
            return Result;
        }

        public static Currency Parse([In] string AValue, System.Globalization.NumberStyles AStyle)
        {
            Currency Result;
            Result.FValue = TDecimalHelper.ToOACurrency(Decimal.Parse(AValue, AStyle));
            return Result;
        }

        public static Currency Parse([In] string AValue, System.Globalization.NumberStyles AStyle, IFormatProvider AProvider)
        {
            Currency Result;
            Result.FValue = TDecimalHelper.ToOACurrency(Decimal.Parse(AValue, AStyle, AProvider));
            return Result;
        }

        public static bool TryParse([In] string AValue, System.Globalization.NumberStyles AStyle, IFormatProvider AProvider, out Currency AResult)
        {
            bool Result;
            // AResult starts at zero and is written only after scaling succeeds, so a false return
            // leaves it at zero.
            AResult = default(Currency);
            try
            {
                AResult.FValue = TDecimalHelper.ToOACurrency(Decimal.Parse(AValue, AStyle, AProvider));
                Result = true;
            }
            catch (Exception Ex)
            {
                // Any exception, including from null or malformed text or from overflow, turns
                // into a false return instead of propagating.
                TSystem.currentException = ((Ex is RuntimeWrappedException) ? ((RuntimeWrappedException)Ex).WrappedException : Ex);
                Result = false;
                TSystem.currentException = null;
            }
            return Result;
        }

        public static Currency MinValue()
        {
            Currency Result;
            Result.FValue = FMinValue;
            return Result;
        }

        public static Currency MaxValue()
        {
            Currency Result;
            Result.FValue = FMaxValue;
            return Result;
        }

        /// <summary>
        /// Takes the raw count unscaled: FromOACurrency(15000) is 1.5, whereas the implicit Int64
        /// conversion would multiply by the scale.
        /// </summary>
        public static Currency FromOACurrency([In] Int64 Value)
        {
            Currency Result;
            Result.FValue = Value;
            return Result;
        }

        public Int64 ToOACurrency()
        {
            Int64 Result = FValue;
            return Result;
        }

        public static Currency FromBytes([In] System.Byte[] AValue)
        {
            Currency Result;
            // BitConverter reads eight bytes from index 0 in machine byte order and throws on a
            // shorter array. It round-trips with ToBytes when the byte order is the same.
            Result.FValue = BitConverter.ToInt64(AValue, 0);
            return Result;
        }

        public static System.Byte[] ToBytes( [In] Currency  Value)
        {
            System.Byte[] Result = BitConverter.GetBytes(Value.FValue);
            return Result;
        }

        public static Currency FromObject(Object AObject)
        {
            Currency Result;
            // Null gives zero. true becomes -1 (raw -10000) and false becomes zero. Other objects
            // are first tried as text and then through Convert.ToDecimal.
            if (AObject == null)
                Result.FValue = 0;
            else
                if (AObject is Currency)
                Result.FValue = ((Currency)AObject).FValue;
            else
                    if (AObject is Decimal)
                Result.FValue = TDecimalHelper.ToOACurrency((Decimal)AObject);
            else
                        if (AObject is bool)
                if ((bool)AObject)
                    Result.FValue = checked(-FScale);
                else
                    Result.FValue = 0;
            else
            {
                try
                {
                    // Converts through the object's string form and the current culture, so an int
                    // 3 becomes "3" and is stored as 30000.
                    Result = Parse(Convert.ToString(AObject));
                }
                catch (Exception E)
                {
                    TSystem.currentException = ((E is RuntimeWrappedException) ? ((RuntimeWrappedException)E).WrappedException : E);
                    // Fallback for values whose text does not parse; an exception thrown by
                    // Convert.ToDecimal here leaves the method.
                    Result.FValue = TDecimalHelper.ToOACurrency(Convert.ToDecimal(AObject));
                    TSystem.currentException = null;
                }
            }
            return Result;
        }

        [SpecialName]
        public static Int64 op_Trunc([In] Currency Value)
        {
            // Integer division truncates toward zero: raw -25000 (-2.5) gives -2.
            Int64 Result = Value.FValue / FScale;
            return Result;
        }

        [SpecialName]
        public static Int64 op_Round([In] Currency Value)
        {
            Int64 Result;
            // Math.Round on a double rounds ties to even, so 2.5 gives 2 and 3.5 gives 4.
            Result = checked((Int64)Math.Round((double)Value.FValue / FScale));
            return Result;
        }

        public static Currency operator -([In] Currency Value)
        {
            Currency Result;
            // Negating raw Int64.MinValue throws OverflowException because its positive
            // counterpart does not fit.
            Result.FValue = checked(-Value.FValue);
            return Result;
        }

        public static Currency operator +([In] Currency Value)
        {
            Currency Result;
            Result.FValue = Value.FValue;
            return Result;
        }

        public static Currency operator ++([In] Currency Value)
        {
            Currency Result;
            // Steps by one whole unit (raw 10000), not by the smallest unit.
            Result.FValue = checked(Value.FValue + FScale);
            return Result;
        }

        public static Currency operator --([In] Currency Value)
        {
            Currency Result;
            Result.FValue = checked(Value.FValue - FScale);
            return Result;
        }

        public static Currency operator +([In] Currency Left, [In] Currency Right)
        {
            Currency Result;
            Result.FValue = checked(Left.FValue + Right.FValue);
            return Result;
        }

        public static Currency operator -([In] Currency Left, [In] Currency Right)
        {
            Currency Result;
            Result.FValue = checked(Left.FValue - Right.FValue);
            return Result;
        }

        public static Currency operator *([In] Currency Left, [In] Currency Right)
        {
            Currency Result;
            // The product of two raw counts carries the scale twice, so it is divided by FScale
            // once. Decimal keeps the intermediate from overflowing: 2.5 * 4 is 25000 * 40000 =
            // 1000000000, then / 10000 = 100000, which is 10. The cast back to Int64 drops any
            // remaining fraction toward zero and throws outside the Int64 range.
            Result.FValue = checked((Int64)((Decimal)Left.FValue * Right.FValue / FScale));
            return Result;
        }

        public static double operator /([In] Currency Left, [In] Currency Right)
        {
            double Result;
            // The scales cancel, so the result is a plain ratio: 10 / 4 is 100000 / 40000 = 2.5. A
            // zero divisor gives infinity or NaN, which becomes OverflowException.
            Result = (double)Left.FValue / (double)Right.FValue;
            if (double.IsNaN(Result) || double.IsInfinity(Result))
                throw new OverflowException();
            return Result;
        }

        public static double operator %([In] Currency Left, [In] Currency Right)
        {
            double Result;
            // Takes the remainder of the raw counts and scales it back to units: 7.5 % 2 is 75000
            // % 20000 = 15000, giving 1.5. A zero right operand throws DivideByZeroException from
            // the integer remainder.
            Result = (double)(Left.FValue % Right.FValue) / FScale;
            return Result;
        }

        public static bool operator ==([In] Currency Left, [In] Currency Right)
        {
            bool Result = Left.FValue == Right.FValue;
            return Result;
        }

        public static bool operator !=([In] Currency Left, [In] Currency Right)
        {
            bool Result = Left.FValue != Right.FValue;
            return Result;
        }

        public static bool operator <([In] Currency Left, [In] Currency Right)
        {
            bool Result = Left.FValue < Right.FValue;
            return Result;
        }

        public static bool operator <=([In] Currency Left, [In] Currency Right)
        {
            bool Result = Left.FValue <= Right.FValue;
            return Result;
        }

        public static bool operator >([In] Currency Left, [In] Currency Right)
        {
            bool Result = Left.FValue > Right.FValue;
            return Result;
        }

        public static bool operator >=([In] Currency Left, [In] Currency Right)
        {
            bool Result = Left.FValue >= Right.FValue;
            return Result;
        }

        public static implicit operator Currency([In] int Value)
        {
            Currency Result;
            // The product is computed in Int64, so every int fits. The Int64 overload below throws
            // OverflowException for magnitudes above about 9.2e14.
            Result.FValue = checked(Value * FScale);
            return Result;
        }

        public static implicit operator Currency([In] Int64 Value)
        {
            Currency Result;
            Result.FValue = checked(Value * FScale);
            return Result;
        }

        public static implicit operator Currency([In] double Value)
        {
            Currency Result = default(Currency);
            try
            {
                // Casting NaN, infinity or a too-large double to Decimal throws OverflowException,
                // which the catch reports like the constructor does. The scaled Decimal goes back
                // to double for TSystem.Round.
                Result.FValue = TSystem.Round((double)((Decimal)Value * FScale));
            }
            catch (Exception E)
            {
                TSystem.currentException = ((E is RuntimeWrappedException) ? ((RuntimeWrappedException)E).WrappedException : E);
                TSystem.OverflowError(TSystem.LoadResourceString(typeof(TSystem), "Elrevia.Delphi.System:SCurrencyOutOfRangeError"));
                TSystem.currentException = null;
            }
            return Result;
        }

        public static implicit operator double([In] Currency Value)
        {
            double Result;
            Result = (double)Value.FValue / FScale;
            return Result;
        }

        public static implicit operator Currency([In] Decimal Value)
        {
            Currency Result;
            Result.FValue = TDecimalHelper.ToOACurrency(Value);
            return Result;
        }

        public static implicit operator Decimal([In] Currency Value)
        {
            Decimal Result = TDecimalHelper.FromOACurrency(Value.FValue);
            return Result;
        }

        public string ToString(string AFormat, IFormatProvider AProvider)
        {
            // Formats an exact Decimal of the raw count, so AFormat follows decimal format strings
            // and AProvider supplies the culture.
            string Result = TDecimalHelper.FromOACurrency(FValue).ToString(AFormat, AProvider);
            return Result;
        }

        public int CompareTo(Object AValue)
        {
            int Result;
            Currency compareval;
            if (AValue is Currency)
                compareval = (Currency)AValue;
            else
                compareval = FromOACurrency(TDecimalHelper.ToOACurrency(Convert.ToDecimal(AValue)));
            // Ordering follows the raw counts: with this = 1.5 and the argument 2, the result is
            // -1.
            if (compareval > this)
                Result = -1;
            else
            {
                if (compareval < this)
                    Result = 1;
                else
                    Result = 0;
            }
            return Result;
        }

        public TypeCode GetTypeCode()
        {
            // Reports Object because no built-in TypeCode stands for this type.
            TypeCode Result = TypeCode.Object;
            return Result;
        }

        public Int16 ToInt16(IFormatProvider AProvider)
        {
            Int16 Result;
            Int64 ResultTemp = FValue / FScale;
            // Whole units are found by truncation. Subtracting Int16.MinValue shifts the valid
            // range to 0..65535, so one unsigned test checks both ends: 32767 maps to 65535 and
            // passes, 32768 maps to 65536 and fails, and -32769 maps to -1, wraps to a huge
            // unsigned value and fails.
            if ((ulong)(ResultTemp - Int16.MinValue) > UInt16.MaxValue)
                throw TSystem.OverflowError();
            Result = (Int16)ResultTemp;
            return Result;
        }

        public int ToInt32(IFormatProvider AProvider)
        {
            int Result;
            Int64 ResultTemp = FValue / FScale;
            // The same shift-and-compare as ToInt16, over the Int32 range.
            if ((ulong)(ResultTemp - Int32.MinValue) > UInt32.MaxValue)
                throw TSystem.OverflowError();
            Result = (int)ResultTemp;
            return Result;
        }

        public float ToSingle(IFormatProvider AProvider)
        {
            float Result;
            Result = (float)((double)FValue / FScale);
            return Result;
        }

        public double ToDouble(IFormatProvider AProvider)
        {
            double Result;
            Result = (double)FValue / FScale;
            return Result;
        }

        public DateTime ToDateTime(IFormatProvider AProvider)
        {
            // The whole part is read as days and the fraction as time of day, so 1.5 is day 1 at
            // noon.
            DateTime Result = TDateTimeHelper.FromOADate(ToDouble(AProvider));
            return Result;
        }

        public bool ToBoolean(IFormatProvider AProvider)
        {
            // Any nonzero raw count, even 0.0001, is true.
            bool Result = FValue != 0;
            return Result;
        }

        public Decimal ToDecimal(IFormatProvider AProvider)
        {
            Decimal Result = TDecimalHelper.FromOACurrency(FValue);
            return Result;
        }

        public SByte ToSByte(IFormatProvider AProvider)
        {
            SByte Result;
            Int64 ResultTemp = FValue / FScale;
            // The same shift, mapping -128..127 onto 0..255.
            if ((ulong)(ResultTemp - SByte.MinValue) > Byte.MaxValue)
                throw TSystem.OverflowError();
            Result = (SByte)ResultTemp;
            return Result;
        }

        public Byte ToByte(IFormatProvider AProvider)
        {
            Byte Result;
            Int64 ResultTemp = FValue / FScale;
            // A negative whole part turns into a huge unsigned value, so this one comparison
            // rejects both negatives and values above 255.
            if ((ulong)ResultTemp > Byte.MaxValue)
                throw TSystem.OverflowError();
            Result = (Byte)ResultTemp;
            return Result;
        }

        public UInt16 ToUInt16(IFormatProvider AProvider)
        {
            UInt16 Result;
            Int64 ResultTemp = FValue / FScale;
            if ((ulong)ResultTemp > UInt16.MaxValue)
                throw TSystem.OverflowError();
            Result = (UInt16)ResultTemp;
            return Result;
        }

        public UInt32 ToUInt32(IFormatProvider AProvider)
        {
            UInt32 Result;
            Int64 ResultTemp = FValue / FScale;
            if ((ulong)ResultTemp > UInt32.MaxValue)
                throw TSystem.OverflowError();
            Result = (UInt32)ResultTemp;
            return Result;
        }

        public Int64 ToInt64(IFormatProvider AProvider)
        {
            // Truncates like op_Trunc; the quotient always fits.
            Int64 Result = FValue / FScale;
            return Result;
        }

        public UInt64 ToUInt64(IFormatProvider AProvider)
        {
            UInt64 Result;
            Int64 ResultTemp = FValue / FScale;
            // Only negatives can fail here, since a nonnegative whole part is at most
            // Int64.MaxValue / 10000.
            if ((ulong)ResultTemp > Int64.MaxValue)
                throw TSystem.OverflowError();
            Result = (UInt64)ResultTemp;
            return Result;
        }

        public string ToString(IFormatProvider AProvider)
        {
            string Result = ToString(GeneralFormatString(), AProvider);
            return Result;
        }

        public Char ToChar(IFormatProvider AProvider)
        {
            // Takes the first character of the general format: -5 gives '-' and 12.5 gives '1'.
            Char Result = ToString(AProvider)[0];
            return Result;
        }

        public Object ToType(Type AType, IFormatProvider AProvider)
        {
            Object Result;
            
            if (TObjectHelper.Equals(AType, typeof(Currency)))
                Result = this;
            else
            {
                // Type.GetTypeCode(null) returns Empty, so a null AType yields null.
                TypeCode Code = Type.GetTypeCode(AType);
                switch (Code)
                {
                    case TypeCode.Empty:
                        {
                            Result = null;
                        }
                        break;

                    default:
                        {
                            // Other targets are converted from a double, so Convert.ChangeType's
                            // rounding and range checks for that target apply.
                            Result = Convert.ChangeType((double)FValue / FScale, AType, AProvider);
                        }
                        break;

                }
            }
            return Result;
        }
    }


}
