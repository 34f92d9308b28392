/*
 * Sets single DataGrid properties through small helpers, and asserts that a property value is
 * empty, reporting failures with a resource-loaded message formatted with the property name. The
 * static constructor runs the system unit's static constructor before the empty Initialize.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using Elrevia.Delphi;
namespace System.ComponentModel.Units {
  internal sealed class WindowsCE {
    internal static DataGrid tmpGrid;
    /// <summary>
    /// Resource key; the loaded text serves as a format string whose single argument is the
    /// property name.
    /// </summary>
    [TResourceKeyString] public const string msg01 = "System.ComponentModel.WindowsCE:msg01";
    /// <summary>
    /// Each Put method takes the grid by ref but only sets properties on it, never reassigning the
    /// caller's variable; a null grid throws NullReferenceException on the assignment.
    /// </summary>
    internal static void PutGridAlternatingBackColor(ref DataGrid inGrid, Color inColor)
    {
      inGrid.AlternatingBackColor = inColor;
    }
    internal static void PutGridBackgroundColor(ref DataGrid inGrid, Color inColor)
    {
      inGrid.BackgroundColor = inColor;
    }
    internal static void PutGridBorderStyle(ref DataGrid inGrid, BorderStyle inStyle)
    {
      inGrid.BorderStyle = inStyle;
    }
    internal static void PutGridCaptionBackColor(ref DataGrid inGrid, Color inColor)
    {
      inGrid.CaptionBackColor = inColor;
    }
    internal static void PutGridCaptionForeColor(ref DataGrid inGrid, Color inColor)
    {
      inGrid.CaptionForeColor = inColor;
    }
    internal static void PutGridCurrentRowIndex(ref DataGrid inGrid, int inRowIndex)
    {
      inGrid.CurrentRowIndex = inRowIndex;
    }
    internal static void PutGridDataMember(ref DataGrid inGrid, string inDataMember)
    {
      inGrid.DataMember = inDataMember;
    }
    internal static void PutGridLocation(ref DataGrid inGrid, int inLeft, int InTop)
    {
      // Left and Top are assigned separately, so the grid changes horizontal position before its
      // vertical one.
      inGrid.Left = inLeft;
      inGrid.Top = InTop;
    }
    internal static void PutGridName(ref DataGrid inGrid, string InName)
    {
      inGrid.Name = InName;
    }
    internal static void PutGridRowHeadersVisible(ref DataGrid inGrid, bool InRowHeadersVisible)
    {
      inGrid.RowHeadersVisible = InRowHeadersVisible;
    }
    internal static void PutGridRowHeaderWidth(ref DataGrid inGrid, int InRowHeaderWidth)
    {
      inGrid.RowHeaderWidth = InRowHeaderWidth;
    }
    internal static void AssertEmptyStringValue([In]String Value, [In]String PropertyName)
    {
      // Null and empty strings pass; any other value, even whitespace, fails, and the report
      // carries a source path and position.
      if (!String.IsNullOrEmpty(Value))
      {
        Elrevia.Delphi.Units.System.AssertionFailed(String.Format(Elrevia.Delphi.Units.System.LoadResourceString(typeof(WindowsCE), msg01), PropertyName), @"C:\Program Files\Elrevia\BDS\4.0\Lib\cf\CF2X_Lib\System.ComponentModel.WindowsCE.pas", 337);
      }
    }
    internal static void AssertEmptyObjectValue([In]Object Value, [In]String PropertyName)
    {
      // Only null passes; any object, including an empty string or collection, fails.
      if (Value != null)
      {
        Elrevia.Delphi.Units.System.AssertionFailed(String.Format(Elrevia.Delphi.Units.System.LoadResourceString(typeof(WindowsCE), msg01), PropertyName), @"C:\Program Files\Elrevia\BDS\4.0\Lib\cf\CF2X_Lib\System.ComponentModel.WindowsCE.pas", 342);
      }
    }
    internal static void Initialize() {}
    static WindowsCE()
    {
      // Ensures the system unit's static state exists before this class's helpers use its resource
      // loading and assertion calls.
      Elrevia.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
      Initialize();
    }
  }
}
