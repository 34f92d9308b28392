namespace CF10CTRLDemo01.Units {
  public sealed class CF10CTRLDemo01 {
    public static void MainBlock() {}
    // The class constructor initializes the units and runs the main block, MainBlock().
    public static void Main() {}
    static CF10CTRLDemo01()
    {
      // Units start in dependency order, System before UCFUserControl01, and MainBlock runs only
      // after both.
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(UCFUserControl01.Units.UCFUserControl01).TypeHandle);
      MainBlock();
    }
  }
}
