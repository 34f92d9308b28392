/*
 * Class helper for DataGridTextBoxColumn that exposes FormatInfo and Format as static accessor
 * pairs holding no state. The getters return constants, and the setters only pass the value with a
 * property label to the WindowsCE assertion helpers. The instance methods cast base.FInstance to
 * the column type and forward to these statics.
 */
using System.Runtime.InteropServices;
using Elrevia.Delphi;

namespace System.ComponentModel
{
  [Elrevia.Delphi.TUnitName("System.ComponentModel.WindowsCE")]
  [CLSCompliant(false)]
  [ComVisible(false)]
  [TClassHelper(typeof(System.Windows.Forms.DataGridTextBoxColumn))]
  public class TDataGridTextBoxColumnHelper : Elrevia.Delphi.TClassHelperBase
  {
    [TMethod(32u)]
    [System.Runtime.CompilerServices.SpecialName]
    public static IFormatProvider get_FormatInfo(System.Windows.Forms.DataGridTextBoxColumn Self)
    {
      // The default of an interface type is null, so this getter always returns null.
      IFormatProvider result = default(IFormatProvider);
      return result;
    }
    
    [TMethod(32u)]
    [System.Runtime.CompilerServices.SpecialName]
    public static void set_FormatInfo(System.Windows.Forms.DataGridTextBoxColumn Self, [In] IFormatProvider Value)
    {
      // The value goes only to the assertion helper and is not stored anywhere.
      Units.WindowsCE.AssertEmptyObjectValue(Value, "DataGridTextBoxColumn.FormatInfo");
    }
    
    [TMethod(32u)]
    [System.Runtime.CompilerServices.SpecialName]
    public static string get_Format(System.Windows.Forms.DataGridTextBoxColumn Self)
    {
      // The getter returns an empty string rather than null, whatever was set before.
      string result = "";
      return result;
    }
    
    [TMethod(32u)]
    [System.Runtime.CompilerServices.SpecialName]
    public static void set_Format(System.Windows.Forms.DataGridTextBoxColumn Self, [In] string Value)
    {
      // As with FormatInfo, the string goes only to AssertEmptyStringValue with its label.
      Units.WindowsCE.AssertEmptyStringValue(Value, "DataGridTextBoxColumn.Format");
    }
    
    [TMethod(129u)]
    public void SetFormatInfo([In] IFormatProvider Value)
    {
      // The as cast yields null when FInstance is not a DataGridTextBoxColumn. The static setter
      // never reads Self, so that null is not dereferenced.
      set_FormatInfo(base.FInstance as Windows.Forms.DataGridTextBoxColumn, Value);
    }
    
    [TMethod(129u)]
    public void SetFormat([In] string Value)
    {
      set_Format(base.FInstance as Windows.Forms.DataGridTextBoxColumn, Value);
    }
    
    [TMethod(129u)]
    public IFormatProvider GetFormatInfo()
    {
      // The cast result is passed through unchecked, and the getter ignores Self anyway.
      IFormatProvider result = get_FormatInfo(base.FInstance as Windows.Forms.DataGridTextBoxColumn);
      return result;
    }
    
    [TMethod(129u)]
    public string GetFormat()
    {
      string result = get_Format(base.FInstance as Windows.Forms.DataGridTextBoxColumn);
      return result;
    }
    
    public TDataGridTextBoxColumnHelper()
    {
    }
  }
}
