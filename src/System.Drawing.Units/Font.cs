/*
 * Forces the system unit's static constructor to run, then calls the empty Initialize.
 */
namespace System.Drawing.Units {
  internal sealed class Font {
    internal static void Initialize() {}
    static Font()
    {
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
      Initialize();
    }
  }
}
