/*
 * Class helper for ListViewItem whose Create overloads fill in an item that already exists and
 * return that same item. Each overload sets part of the item: the text, subitems from strings or
 * ready-made subitem objects, or the image index. Some overloads clear the existing subitems first
 * and others append to them.
 */
using System.Runtime.InteropServices;
using Elrevia.Delphi;
using System.Windows.Forms;
using System.Drawing;

namespace System.ComponentModel
{
  [Elrevia.Delphi.TUnitName("System.ComponentModel.WindowsCE")]
  [CLSCompliant(false)]
  [ComVisible(false)]
  [TClassHelper(typeof(System.Windows.Forms.ListViewItem))]
  public class ListViewItemHelper : Elrevia.Delphi.TClassHelperBase
  {
    /// <summary>
    /// Only Text changes; the returned reference is Self, not a new item.
    /// </summary>
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, string item)
    {
      Self.Text = item;
      ListViewItem result = Self;
      return result;
    }
    
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, string[] items)
    {
      // A null array adds nothing. Subitems are appended after any that are already present, so
      // calling this twice adds the strings twice.
      if (items != null)
      {
        foreach (string v in items)
          Self.SubItems.Add(v);
      }
      ListViewItem result = Self;
      return result;
    }
    
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, string[] items, int ImageIndex)
    {
      // The image index is set before the subitems, and it is set even when items is null.
      Self.ImageIndex = ImageIndex;

      if (items != null)
      {
        foreach (string v in items)
          Self.SubItems.Add(v);
      }
      ListViewItem result = Self;
      return result;
    }
    
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, ListViewItem.ListViewSubItem[] items, int ImageIndex)
    {
      Self.ImageIndex = ImageIndex;
      // Clearing first means the item ends up holding the given subitems in place of any earlier
      // ones, rather than adding to them.
      Self.SubItems.Clear();
      
      if (items != null)
      {
        foreach (ListViewItem.ListViewSubItem v in items)
          Self.SubItems.Add(v);
      }
      ListViewItem result = Self;
      return result;
    }
    
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, string[] items, int ImageIndex, System.Drawing.Color foreColor, System.Drawing.Color backColor, Font font)
    {
      // This uses the same clear-then-append order as the subitem-array overload, but builds the
      // subitems from strings.
      Self.ImageIndex = ImageIndex;
      Self.SubItems.Clear();
      
      if (items != null)
      {
        foreach (string v in items)
          Self.SubItems.Add(v);
      }
      ListViewItem result = Self;
      return result;
    }
    
    public ListViewItemHelper()
    {
    }
  }
}
