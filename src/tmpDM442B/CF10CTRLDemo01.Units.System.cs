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
  [TInt32Subrange(-2147483648, 2147483647, typeof(ByteBool))] [TSubrange] public enum ByteBool : sbyte { MinValue = 0, MaxValue = -1 }
  public interface IFreeNotify {
    void BeforeFree();
  }
  public interface IProxySystemSupport {
    bool GetMethodAddress([TAliasType(typeof(a))] a AClass, [In]string AName, out MemberInfo ACode);
  }
  public interface ITextDeviceFactory {
    int Open(Text t, ushort Mode);
    int Close(Text t);
  }
  public enum TPackageFlag : byte { pf_NeverBuild, pf_DesignOnly, pf_RunOnly, pfDuplicateEnable }
  [TSetElementType(typeof(TPackageFlag))] [Flags] [Serializable] public enum TPackageFlags : byte { pf_NeverBuild=1,pf_DesignOnly=2,pf_RunOnly=4,pfDuplicateEnable=8 }
  public enum TTextLineBreakStyle : byte { tlbsLF, tlbsCRLF }
  public delegate void TVCLFreeNotify(Object AInstance);
  public delegate String TVCLGetClassName(Type AType, String ASuggestedName);
  [TInt32Subrange(-2147483648, 2147483647, typeof(WordBool))] [TSubrange] public enum WordBool : Int16 { MinValue = 0, MaxValue = -1 }
  public delegate void _FinalizeHandler();
}
