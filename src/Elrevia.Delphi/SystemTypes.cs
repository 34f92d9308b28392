/*
 * Provides runtime support types for a class-reference object model on .NET. It defines
 * subrange-attributed boolean and character enums, set-style flags, byte-array string holders and
 * a TClass that pairs a CLR type handle with an optional stored parent. The helper classes expose
 * static methods that take the instance or TClass as Self. TObjectHelper answers name, ancestry,
 * method and field queries by turning a TClass into its System.Type through reflection.
 * TRuntimeHelpersHelper forwards static-constructor runs, which the unit classes use to initialize
 * their dependencies in order.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace Elrevia.Delphi {
  [StructLayout(LayoutKind.Auto)]
  internal struct h {
    public int I;
    public int Len;
    public int K;
    public double LDouble;
    public string S;
    public int Digit;
    public double LResult;
  }
  /// <summary>
  /// MaxValue -1 sets every bit of the sbyte, so numerically it lies below MinValue 0.
  /// </summary>
  [TInt32Subrange(Int32.MinValue, Int32.MaxValue, typeof(ByteBool))] [TSubrange] public enum ByteBool : sbyte { MinValue = 0, MaxValue = -1 }
  public interface IFreeNotify {
    void BeforeFree();
  }
  public interface IProxySystemSupport {
    bool GetMethodAddress([TAliasType(typeof(TClass))] TClass AClass, [In]string AName, out MemberInfo ACode);
  }
  public interface ITextDeviceFactory {
    int Open(Text t, ushort Mode);
    int Close(Text t);
  }
  public enum TPackageFlag : byte { pf_NeverBuild, pf_DesignOnly, pf_RunOnly, pfDuplicateEnable }
  /// <summary>
  /// Each flag is 1 shifted left by the matching TPackageFlag ordinal, e.g. pf_RunOnly has ordinal
  /// 2 and flag 4, so a set holding pf_DesignOnly and pf_RunOnly is 6.
  /// </summary>
  [TSetElementType(typeof(TPackageFlag))] [Flags] [Serializable] public enum TPackageFlags : byte { pf_NeverBuild=1,pf_DesignOnly=2,pf_RunOnly=4,pfDuplicateEnable=8 }
  public enum TTextLineBreakStyle : byte { tlbsLF, tlbsCRLF }
  public delegate void TVCLFreeNotify(Object AInstance);
  public delegate String TVCLGetClassName(Type AType, String ASuggestedName);
  [TInt32Subrange(Int32.MinValue, Int32.MaxValue, typeof(WordBool))] [TSubrange] public enum WordBool : Int16 { MinValue = 0, MaxValue = -1 }
  public delegate void _FinalizeHandler();
  [TInt32Subrange(0, 255, typeof(AnsiChar))] [TSubrange] public enum AnsiChar : byte { MinValue = 0, MaxValue = 255 }
  public struct AnsiString {
    public byte[] Data;
  }
  public struct ShortString {
    public byte[] Data;
  }
  [TUnitName("Elrevia.Delphi.System")]
  public class TClass {
    public RuntimeTypeHandle FInstanceTypeHandle;
    /// <summary>
    /// Stored parent; when null, ClassParent falls back to the CLR base type.
    /// </summary>
    public TClass FClassParent;
  }
  [TUnitName("Elrevia.Delphi.System")]
  public class TClassHelperBase {
    public object FInstance;
  }
  [TUnitName("Elrevia.Delphi.System")] [TClassHelper(typeof(System.Runtime.CompilerServices.RuntimeHelpers))]
  public class TRuntimeHelpersHelper : TClassHelperBase {
    /// <summary>
    /// The runtime runs a type's static constructor at most once, so only the first call from any
    /// unit triggers initialization and later calls have no further effect.
    /// </summary>
    public static void RunClassConstructor(RuntimeTypeHandle AType)
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(AType);
    }
  }
  [TUnitName("Elrevia.Delphi.System")] [TClassHelper(typeof(object))]
  public class TObjectHelper : TClassHelperBase {
    /// <summary>
    /// Objects that are not IDisposable, and a null Self, are left untouched because the as-cast
    /// yields null.
    /// </summary>
    public static void Free(object Self)
    {
      IDisposable Disposable = Self as IDisposable;
      if (Disposable != null)
        Disposable.Dispose();
    }
    [return: TAliasType(typeof(TClass))]
    public static TClass ClassType(object Self)
    {
      TClass Result = Elrevia.Delphi.Units.System.ClassOf(Self);
      return Result;
    }
    public static string ClassName(TClass Self)
    {
      // Type.Name carries no namespace, so two classes in different namespaces report the same
      // name.
      string Result = ClassInfo(Self).Name;
      return Result;
    }
    public static bool ClassNameIs(TClass Self, [In]string Name)
    {
      // Ordinal and case-insensitive, so "TForm" matches "tform" without applying culture casing
      // rules.
      bool Result = String.Equals(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase);
      return Result;
    }
    [return: TAliasType(typeof(TClass))]
    public static TClass ClassParent(TClass Self)
    {
      TClass Result = Self.FClassParent;
      // The base type is read even when a parent is stored but is used only if none is; with no
      // stored parent and no base type, as for System.Object, the result is null.
      Type Parent = ClassInfo(Self).BaseType;
      if (Result == null && Parent != null)
        Result = Elrevia.Delphi.Units.System.ClassOfType(Parent.TypeHandle);
      return Result;
    }
    public static Type ClassInfo(TClass Self)
    {
      Type Result = Type.GetTypeFromHandle(Self.FInstanceTypeHandle);
      return Result;
    }
    public static bool InheritsFrom(TClass Self, TClass AClass)
    {
      // A null AClass gives false; a class inherits from itself, and an interface type in AClass
      // matches any class implementing it.
      bool Result = AClass != null && ClassInfo(AClass).IsAssignableFrom(ClassInfo(Self));
      return Result;
    }
    public static MemberInfo MethodAddress(TClass Self, [In]string AName)
    {
      // Returns the first case-insensitive name match in reflection's enumeration order, so
      // overloads cannot be told apart; null when nothing matches.
      foreach (MethodInfo Method in ClassInfo(Self).GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static))
        if (String.Equals(Method.Name, AName, StringComparison.OrdinalIgnoreCase))
          return Method;
      return null;
    }
    public static string MethodName(TClass Self, MemberInfo ACode)
    {
      // A null code yields an empty string instead of an exception.
      string Result = (ACode != null) ? ACode.Name : "";
      return Result;
    }
    public static object FieldAddress(object Self, [In]string AName)
    {
      // Only instance fields with the exact-case name are found; the field's current value is
      // returned, so null means either no such field or a null value.
      FieldInfo Field = Self.GetType().GetField(AName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
      return (Field != null) ? Field.GetValue(Self) : null;
    }
    public static void Dispatch(object Self, ref object Message)
    {
      // No class here declares a message handler, so every message goes to TObject.DefaultHandler, which does nothing.
    }
  }
}
