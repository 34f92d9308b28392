/*
 * Class helper for ListViewItem.ListViewSubItem whose Create sets the text of an existing subitem
 * and returns that same subitem. Before the text is assigned, the owner argument is passed to
 * Units.WindowsCE.AssertEmptyObjectValue, labelled with the Owner property name.
 */
using System.Runtime.InteropServices;
using Elrevia.Delphi;

namespace System.ComponentModel
{
  [Elrevia.Delphi.TUnitName("System.ComponentModel.WindowsCE")]
  [CLSCompliant(false)]
  [ComVisible(false)]
  [TClassHelper(typeof(System.Windows.Forms.ListViewItem.ListViewSubItem))]
  public class ListViewItem_ListViewSubItem : Elrevia.Delphi.TClassHelperBase
  {
    [TMethod(40u)]
    public static System.Windows.Forms.ListViewItem.ListViewSubItem Create(System.Windows.Forms.ListViewItem.ListViewSubItem Self, Windows.Forms.ListViewItem owner, string text, System.Drawing.Color foreColor, System.Drawing.Color backColor, System.Drawing.Font font)
    {
      // The owner check comes first, so whatever that call does with a non-empty owner happens
      // before Text is assigned.
      Units.WindowsCE.AssertEmptyObjectValue(owner, "System.Windows.Forms.ListViewItem.ListViewSubItem.Owner");
      Self.Text = text;
      System.Windows.Forms.ListViewItem.ListViewSubItem result = Self;
      return result;
    }
    
    public ListViewItem_ListViewSubItem()
    {
    }
  }
}
