/*
 * Initializes its dependencies in a fixed order, the system unit and then Font, GraphicsUnit and
 * WindowsCE, by running their static constructors before its own empty Initialize; each runs at
 * most once however many units request it.
 */
namespace UCFUserControl01.Units {
  internal sealed class UCFUserControl01 {
    internal static void Initialize() {}
    static UCFUserControl01()
    {
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(System.Drawing.Units.Font).TypeHandle);
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(System.Drawing.Units.GraphicsUnit).TypeHandle);
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(System.ComponentModel.Units.WindowsCE).TypeHandle);
      Initialize();
    }
  }
}
