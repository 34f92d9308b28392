/*
 * Runs the system unit's static constructor first, then calls its own empty Initialize.
 */
namespace System.Drawing.Units {
  internal sealed class GraphicsUnit {
    internal static void Initialize() {}
    static GraphicsUnit()
    {
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
      Initialize();
    }
  }
}
