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
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, string item)
    {
      ListViewItem result = default(ListViewItem);
      Self.Text = item;
      result = Self;
      return result;
      
    }
    
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, string[] items)
    {
      ListViewItem result = default(ListViewItem);
      
      
      if (items != null)
      {
        foreach (string v in items)
          Self.SubItems.Add(v);
      }
      result = Self;
      return result;
      
    }
    
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, string[] items, int ImageIndex)
    {
      ListViewItem result = default(ListViewItem);
      
      Self.ImageIndex = ImageIndex;
      
      
      if (items != null)
      {
        foreach (string v in items)
          Self.SubItems.Add(v);
      }
      result = Self;
      return result;
      
    }
    
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, ListViewItem.ListViewSubItem[] items, int ImageIndex)
    {
      ListViewItem result = default(ListViewItem);
      
      Self.ImageIndex = ImageIndex;
      Self.SubItems.Clear();
      
      if (items != null)
      {
        foreach (ListViewItem.ListViewSubItem v in items)
          Self.SubItems.Add(v);
      }
      result = Self;
      return result;
      
    }
    
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, string[] items, int ImageIndex, System.Drawing.Color foreColor, System.Drawing.Color backColor, Font font)
    {
      ListViewItem result = default(ListViewItem);
      
      Self.ImageIndex = ImageIndex;
      Self.SubItems.Clear();
      
      if (items != null)
      {
        foreach (string v in items)
          Self.SubItems.Add(v);
      }
      result = Self;
      return result;
      
    }
    
    public ListViewItemHelper()
    {
    }
  }
}
