/*
 * Provides runtime support for Delphi-style code on .NET: three exception types, helpers for
 * BitConverter and Activator, and a text-file device. Each exception type and the device carries a
 * nested Meta class whose static Instance serves as a class reference. Each Meta records its
 * runtime type handle and, for the two ERuntimeError subclasses, also the parent metaclass, and it
 * offers CreateInstance overloads that mirror the public constructors. TextFileDevice's Open and
 * Close both work on a shared Text record, switching its Reader, Writer and Mode together. Close
 * puts Mode back to 0xD7B0, so the same record can be opened again.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Elrevia.Delphi
{
  [TUnitName("Elrevia.Delphi.System")]
  public class EDiskFull : ERuntimeError
  {
    static EDiskFull()
    {
    }

    public EDiskFull() : base()
    {
    }

    public EDiskFull(string message) : base(message)
    {
    }

    public EDiskFull(string message, Exception innerException) : base(message, innerException)
    {
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class Meta : ERuntimeError.MetaERuntimeError
    {
      public Meta()
      {
        // The type handle ties this metaclass to EDiskFull, and FClassParent points at the
        // ERuntimeError metaclass, matching the C# base class.
        FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
        FClassParent = ERuntimeError.MetaERuntimeError.Instance;
      }

      /// <summary>
      /// This is the single shared metaclass object for EDiskFull, built once when Meta is first
      /// used.
      /// </summary>
      public static Meta Instance = new Meta();

      /// <summary>
      /// Each overload builds a new EDiskFull through the matching constructor and returns it typed
      /// as object.
      /// </summary>
      public virtual object CreateInstance()
      {
        object Result = new EDiskFull();
        return Result;
      }

      public virtual object CreateInstance(string message)
      {
        object Result = new EDiskFull(message);
        return Result;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object Result = new EDiskFull(message, innerException);
        return Result;
      }
    }
  }

  [TUnitName("Elrevia.Delphi.System")]
  public class EInvalidInput : ERuntimeError
  {
    static EInvalidInput()
    {
    }

    public EInvalidInput() : base()
    {
    }

    public EInvalidInput(string message) : base(message)
    {
    }

    public EInvalidInput(string message, Exception innerException) : base(message, innerException)
    {
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class Meta : ERuntimeError.MetaERuntimeError
    {
      public Meta()
      {
        // This follows the same pattern as EDiskFull.Meta: the EInvalidInput type handle, with the
        // ERuntimeError metaclass as parent.
        FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
        FClassParent = ERuntimeError.MetaERuntimeError.Instance;
      }

      public static Meta Instance = new Meta();

      public virtual object CreateInstance()
      {
        object Result = new EInvalidInput();
        return Result;
      }

      public virtual object CreateInstance(string message)
      {
        object Result = new EInvalidInput(message);
        return Result;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object Result = new EInvalidInput(message, innerException);
        return Result;
      }
    }
  }

  [TUnitName("Elrevia.Delphi.System")]
  public class EClassDelegatorError : Exception
  {
    static EClassDelegatorError()
    {
    }

    public EClassDelegatorError() : base()
    {
    }

    public EClassDelegatorError(string message) : base(message)
    {
    }

    public EClassDelegatorError(string message, Exception innerException) : base(message, innerException)
    {
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class Meta : TClass
    {
      public Meta()
      {
        // This class derives from TClass rather than a parent metaclass and sets no FClassParent,
        // matching that EClassDelegatorError inherits straight from Exception.
        FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
      }

      public static Meta Instance = new Meta();

      public virtual object CreateInstance()
      {
        object Result = new EClassDelegatorError();
        return Result;
      }

      public virtual object CreateInstance(string message)
      {
        object Result = new EClassDelegatorError(message);
        return Result;
      }

      public virtual object CreateInstance(string message, Exception innerException)
      {
        object Result = new EClassDelegatorError(message, innerException);
        return Result;
      }
    }
  }

  [TUnitName("Elrevia.Delphi.System")]
  [CLSCompliant(false)]
  [ComVisible(false)]
  [TClassHelper(typeof(BitConverter))]
  public class TBitConverterHelper : TClassHelperBase
  {
    /// <summary>
    /// Reinterprets the 64 bits of a double as a long by round-tripping through an 8-byte array.
    /// GetBytes and ToInt64 use the same machine byte order, so the bit pattern is kept; for
    /// example, 1.0 gives 0x3FF0000000000000.
    /// </summary>
    [TMethod(38)]
    public static long DoubleToInt64Bits(double AValue)
    {
      long Result;
      byte[] lvBytes = BitConverter.GetBytes(AValue);
      Result = BitConverter.ToInt64(lvBytes, 0);
      return Result;
    }

    [TMethod(38)]
    public static double Int64BitsToDouble(long AValue)
    {
      double Result;
      byte[] lvBytes = BitConverter.GetBytes(AValue);
      Result = BitConverter.ToDouble(lvBytes, 0);
      return Result;
    }
  }

  [TUnitName("Elrevia.Delphi.System")]
  [CLSCompliant(false)]
  [TClassHelper(typeof(Activator))]
  [ComVisible(false)]
  public class TActivatorHelper : TClassHelperBase
  {
    /// <summary>
    /// Looks up a constructor by the runtime types of the arguments. A null AParams counts as no
    /// arguments, so the search is for a parameterless public constructor.
    /// </summary>
    [TMethod(38)]
    public static object CreateInstance(Type AType, object[] AParams)
    {
      Type[] lvTypes = new Type[AParams != null ? AParams.Length : 0];
      // A null element has no runtime type, so the type-based search is dropped and
      // Activator.CreateInstance picks the constructor from the argument list instead.
      for (int I = 0; I < lvTypes.Length; I++)
        if (AParams[I] == null)
          return Activator.CreateInstance(AType, AParams);
        else
          lvTypes[I] = AParams[I].GetType();
      var lvInfo = AType.GetConstructor(lvTypes);
      // When GetConstructor finds no match, the result is null rather than an exception.
      return lvInfo != null ? lvInfo.Invoke(AParams) : null;
    }
  }

  internal class TextFileDevice : Elrevia.Delphi.ITextDeviceFactory
  {
    /// <summary>
    /// Opening a reader uses the System unit's AnsiEncoding, so that unit's type initializer is
    /// requested here, before any device method runs.
    /// </summary>
    static TextFileDevice()
    {
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
    }

    public int Open(Elrevia.Delphi.Text t, ushort Mode)
    {
      // Nothing is opened unless the record's current mode passes this offset check against
      // 0xD7B1. Either way the method returns 0, and exceptions from the stream constructors
      // propagate to the caller.
      if (t.Mode - 0xD7B1 <= 2)
      {
        // Mode 0xD7B1 opens the file for reading with AnsiEncoding, letting a byte-order mark
        // override it, and drops any writer reference.
        if (Mode == 0xD7B1)
        {
          t.Reader = new StreamReader(t.Filename, Elrevia.Delphi.Units.System.AnsiEncoding, true);
          t.Writer = null;
        }
        else if ((Mode & 0xD7B2) == 0xD7B2)
        {
          // Both 0xD7B2 and 0xD7B3 pass the mask test (0xD7B3 & 0xD7B2 = 0xD7B2). Only 0xD7B3
          // opens in append mode; 0xD7B2 starts the file empty.
          t.Writer = new StreamWriter(t.Filename, Mode == 0xD7B3);
          t.Reader = null;
        }
        // The new mode is stored even if neither branch matched, so an unrecognised Mode still
        // changes t.Mode without opening a stream.
        t.Mode = Mode;
      }
      return 0;
    }

    public int Close(Elrevia.Delphi.Text t)
    {
      // Closes the reader's underlying stream. The cast assumes Reader holds a StreamReader, which
      // is what Open puts there.
      if (t.Reader != null)
        ((StreamReader)t.Reader).BaseStream.Close();
      if (t.Writer != null)
        t.Writer.Close();
      // Both references are cleared and the mode reset to 0xD7B0 whether or not anything was open,
      // so Close on a closed record only resets state.
      t.Reader = null;
      t.Writer = null;
      t.Mode = 0xD7B0;
      return 0;
    }

    #region aliased members

    /// <summary>
    /// These members forward to TObjectHelper, passing this instance; the static ones below pass
    /// the Meta class reference as Self instead.
    /// </summary>
    public void Free()
    {
      TObjectHelper.Free(this);
    }

    [return: TAliasType(typeof(TClass))]
    public TClass ClassType()
    {
      return TObjectHelper.ClassType(this);
    }

    [TMethod(4)]
    public static string ClassName(Meta Self)
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(4)]
    public static bool ClassNameIs(Meta Self, [In] string Name)
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4)]
    [return: TAliasType(typeof(TClass))]
    public static TClass ClassParent(Meta Self)
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4)]
    public static Type ClassInfo(Meta Self)
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4)]
    public static bool InheritsFrom(Meta Self, TClass AClass)
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4)]
    public static MemberInfo MethodAddress(Meta Self, [In] string AName)
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(4)]
    public static string MethodName(Meta Self, MemberInfo ACode)
    {
      return TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([In] string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref object Message)
    {
      TObjectHelper.Dispatch(this, ref Message);
    }

    #endregion // aliased members
  
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class Meta : Elrevia.Delphi.TClass
    {
      public static Meta Instance;

      /// <summary>
      /// Instance is assigned before TextFileDevice's type initializer is requested, so code
      /// running there already sees a non-null Instance.
      /// </summary>
      static Meta()
      {
        Instance = new Meta();
        TRuntimeHelpersHelper.RunClassConstructor(typeof(TextFileDevice).TypeHandle);
      }

      public Meta()
      {
        FInstanceTypeHandle = typeof(Elrevia.Delphi.TextFileDevice).TypeHandle;
      }

      /// <summary>
      /// Creates a fresh device; unlike the exception metaclasses, there is only a parameterless
      /// overload.
      /// </summary>
      public virtual object CreateInstance()
      {
        object Result = new Elrevia.Delphi.TextFileDevice();
        return Result;
      }
    }
  }
}
