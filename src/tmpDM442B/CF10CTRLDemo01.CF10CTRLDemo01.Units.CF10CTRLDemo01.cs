using Elrevia.Delphi;
namespace CF10CTRLDemo01.Units {
  public sealed class CF10CTRLDemo01 {
    public static void ng() {}
    static CF10CTRLDemo01()
    {
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(UCFUserControl01.Units.UCFUserControl01).TypeHandle);
      ng();
    }
  }
}
