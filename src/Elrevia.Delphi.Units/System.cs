/*
 * Runtime support routines in Delphi style: class references found by reflection, Val-style number
 * parsing that reports the 1-based position of the first bad character, conversions between
 * strings and ANSI or length-prefixed byte arrays, rounding, and exception helpers. The static
 * fields hold process-wide state. InOutRes is the I/O result code, which the Text tests show set
 * to 104, 105 or 106. AnsiEncoding is the single encoding that every ANSI conversion here uses.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
namespace Elrevia.Delphi.Units {
  [ComVisible(false), CLSCompliant(false)]
  public class TCreatableClass : Elrevia.Delphi.TClass {
    /// <summary>
    /// Builds an instance of the type this class reference describes, obtained through
    /// TObjectHelper.ClassInfo. The three overloads pass no arguments, a message, or a message and
    /// inner exception to TActivatorHelper.CreateInstance, which must find a matching constructor.
    /// </summary>
    public virtual object Create()
    {
      object Result = TActivatorHelper.CreateInstance(TObjectHelper.ClassInfo(this), null);
      return Result;
    }
    public virtual object Create([In]string message)
    {
      object Result = TActivatorHelper.CreateInstance(TObjectHelper.ClassInfo(this), new object[] { message });
      return Result;
    }
    public virtual object Create([In]string message, Exception innerException)
    {
      object Result = TActivatorHelper.CreateInstance(TObjectHelper.ClassInfo(this), new object[] { message, innerException });
      return Result;
    }
  }
  [TUnitName("Elrevia.Delphi.System")]
  public sealed class System {
    public static object currentException;
    public static int InOutRes;
    public static global::System.Text.Encoding AnsiEncoding = global::System.Text.Encoding.Default;
    public static string LoadResourceString(Type AType, [In]string AKey)
    {
      // Looks up the key under the fixed resource base name in the assembly of AType, so the
      // resources must be embedded in that assembly.
      string Result = new ResourceManager("CF10CTRLDemo01.Resources", AType.Assembly).GetString(AKey);
      return Result;
    }
    public static void AssertionFailed([In]string AMessage, [In]string AFileName, int ALine)
    {
      // The message takes the form "text (file, line N)", which is the suffix that the
      // ERuntimeError messages in the control helper tests end with.
      throw new ERuntimeError(String.Format("{0} ({1}, line {2})", AMessage, AFileName, ALine));
    }
    [return: TAliasType(typeof(Elrevia.Delphi.TClass))]
    public static Elrevia.Delphi.TClass ClassOf(object AObject)
    {
      Elrevia.Delphi.TClass Result = ClassOfType(AObject.GetType().TypeHandle);
      return Result;
    }
    [return: TAliasType(typeof(Elrevia.Delphi.TClass))]
    public static Elrevia.Delphi.TClass ClassOfType(RuntimeTypeHandle AHandle)
    {
      // Looks for a nested metaclass deriving from TClass that holds a public static field of its
      // own type, and returns that singleton, such as EAccessDenied.MetaEAccessDenied.Instance.
      foreach (Type Meta in Type.GetTypeFromHandle(AHandle).GetNestedTypes())
        if (Meta.IsSubclassOf(typeof(Elrevia.Delphi.TClass)))
          foreach (FieldInfo Instance in Meta.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
            if (Instance.FieldType == Meta)
              return (Elrevia.Delphi.TClass)Instance.GetValue(null);
      // When no nested singleton exists, a new TClass is built on each call, so two calls for the
      // same type return different objects.
      Elrevia.Delphi.TClass Result = new Elrevia.Delphi.TClass();
      Result.FInstanceTypeHandle = AHandle;
      return Result;
    }
    public static int CompareStr([In]string S1, [In]string S2)
    {
      // Ordinal and case-sensitive: the sign of the result orders the strings by UTF-16 code unit,
      // so "a" sorts after "B".
      int Result = String.CompareOrdinal(S1, S2);
      return Result;
    }
    public static uint BitsToSet(uint AValue, int ASize, int ALow, int ACount, int AOffset)
    {
      // Shifts AOffset bits down and keeps the low ACount bits: for AValue 0xF0, AOffset 4 and
      // ACount 4 the result is 0xF. Building the mask as a ulong lets ACount 32 give a full mask
      // instead of wrapping.
      uint Result = (AValue >> AOffset) & (uint)((1UL << ACount) - 1);
      return Result;
    }
    private static int ValCode([In]string S, bool ASigned)
    {
      // Returns 0 when S is all digits after an optional sign, and otherwise the 1-based position
      // of the first bad character: "12x" gives 3, "" gives 1, and "-" gives 2, because a lone
      // sign reports the position where a digit is missing. A sign is skipped only when ASigned is
      // set.
      int I = (ASigned && S.Length > 0 && (S[0] == '-' || S[0] == '+')) ? 1 : 0;
      if (I == S.Length)
        return I + 1;
      for (; I < S.Length; I++)
        if (S[I] < '0' || S[I] > '9')
          return I + 1;
      return 0;
    }
    public static int ValInt([In]string S, ref int Code)
    {
      long Result = ValInt64(S, ref Code);
      if (Result < int.MinValue || Result > int.MaxValue)
      {
        // An out-of-range value reports Code as S.Length (for example, "3000000000" gives 10) and
        // returns 0.
        Code = S.Length;
        Result = 0;
      }
      return (int)Result;
    }
    public static long ValInt64([In]string S, ref int Code)
    {
      long Result = 0;
      Code = ValCode(S, true);
      // Syntax is checked first, so long.TryParse can then fail only on overflow, which is
      // reported as Code = S.Length. A nonzero code from ValCode leaves the result at 0.
      if (Code == 0 && !long.TryParse(S, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out Result))
        Code = S.Length;
      return Result;
    }
    public static ulong ValUInt64([In]string S, ref int Code)
    {
      ulong Result = 0;
      Code = ValCode(S, false);
      // No sign is accepted, so "+5" yields code 1; overflow reports S.Length.
      if (Code == 0 && !ulong.TryParse(S, NumberStyles.None, CultureInfo.InvariantCulture, out Result))
        Code = S.Length;
      return Result;
    }
    public static byte[] StrToAnsi([In]string S)
    {
      byte[] Result = AnsiEncoding.GetBytes(S);
      return Result;
    }
    public static string AnsiToStr(byte[] AData)
    {
      string Result = (AData != null) ? AnsiEncoding.GetString(AData) : "";
      return Result;
    }
    public static string ShortToStr(byte[] AData)
    {
      // The first byte is the length prefix, and only that many bytes after it are decoded, so
      // trailing bytes in a larger buffer are ignored.
      string Result = (AData != null) ? AnsiEncoding.GetString(AData, 1, AData[0]) : "";
      return Result;
    }
    public static byte[] AnsiCopy(byte[] AData, int AIndex, int ACount)
    {
      // AIndex is 1-based, and values below 1 count as 1. The count is clamped to the bytes left:
      // 5 bytes of data with AIndex 4 and ACount 10 copy 2 bytes, and an index past the end gives
      // an empty array.
      int Start = Math.Max(AIndex, 1) - 1;
      byte[] Result = new byte[Math.Max(Math.Min(ACount, AData.Length - Start), 0)];
      if (Result.Length > 0)
        Array.Copy(AData, Start, Result, 0, Result.Length);
      return Result;
    }
    public static void AnsiToShort(ref byte[] ADest, int AMaxLen, byte[] ASrc)
    {
      // Copies at most AMaxLen bytes after the length byte, so ADest must hold at least Len + 1
      // bytes.
      int Len = Math.Min(ASrc.Length, AMaxLen);
      ADest[0] = (byte)Len;
      Array.Copy(ASrc, 0, ADest, 1, Len);
    }
    public static void ShortAssign(ref byte[] ADest, byte[] ASrc)
    {
      // Copies the length byte plus the ASrc[0] bytes it counts, leaving the rest of ADest
      // untouched.
      Array.Copy(ASrc, 0, ADest, 0, ASrc[0] + 1);
    }
    public static void SetInOutRes(int AValue)
    {
      InOutRes = AValue;
    }
    public static string StringOfChar(char Ch, int Count)
    {
      // A negative count gives an empty string instead of an exception.
      string Result = new string(Ch, Math.Max(Count, 0));
      return Result;
    }
    public static long Round(double AValue)
    {
      // Math.Round rounds midpoints to even, so 2.5 gives 2 and 3.5 gives 4. The checked cast
      // makes values outside the long range throw OverflowException.
      long Result = checked((long)Math.Round(AValue));
      return Result;
    }
    public static double Frac(double AValue)
    {
      // Keeps the sign of the input: -2.75 gives -0.75.
      double Result = AValue - Math.Truncate(AValue);
      return Result;
    }
    public static Exception OverflowError()
    {
      // Returns the exception without throwing it, so the caller can throw; the string overload
      // throws by itself.
      Exception Result = new OverflowException();
      return Result;
    }
    public static void OverflowError([In]string AMessage)
    {
      throw new OverflowException(AMessage);
    }
  }
}
