using System;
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
      
      
      if ((items != default(string[])))
      {
        uint minCount = 0;
        if (((items != default(string[]) ? items.Length : 0)) > minCount)
        {
          uint subItem;
          string[] list = items;
          for (subItem = 0; (((list != default(string[]) ? list.Length : 0)) > subItem); subItem++)
          {
            string v = list[subItem];
            Self.SubItems.Add(v);
          }
        }
      }
      result = Self;
      return result;
      
    }
    
    [TMethod(40u)]
    public static ListViewItem Create(ListViewItem Self, string[] items, int ImageIndex)
    {
      ListViewItem result = default(ListViewItem);
      
      Self.ImageIndex = ImageIndex;
      
      
      if ((items != default(string[])))
      {
        uint minCount = 0;
        if (((items != default(string[]) ? items.Length : 0)) > minCount)
        {
          uint ss = 0;
          string[] list = items;
          for (ss = 0; (((list != default(string[]) ? list.Length : 0)) > ss); ss++)
          {
            string v = list[ss];
            Self.SubItems.Add(v);
          }
        }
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
      
      if ((items != default(ListViewItem.ListViewSubItem[])))
      {
        uint minCount = 0;
        if (((items != default(ListViewItem.ListViewSubItem[]) ? items.Length : 0)) > minCount)
        {
          uint subItem;
          ListViewItem.ListViewSubItem[] list = items;
          for (subItem = 0; (((list != default(ListViewItem.ListViewSubItem[]) ? list.Length : 0)) > subItem); subItem++)
          {
            ListViewItem.ListViewSubItem v = list[subItem];
            Self.SubItems.Add(v);
          }
        }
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
      
      if ((items != default(string[])))
      {
        uint minCount = 0;
        if (((items != default(string[]) ? items.Length : 0)) > minCount)
        {
          uint ss;
          string[] list = items;
          for (ss = 0; (((list != default(string[]) ? list.Length : 0)) > ss); ss++)
          {
            string v = list[ss];
            Self.SubItems.Add(v);
          }
        }
      }
      result = Self;
      return result;
      
    }
    
    public ListViewItemHelper()
    {
    }
  }
}
