/*
 * Class helpers that add members to Windows Forms types, each bound to its target type by
 * TClassHelperAttribute. Every member exists as a static method taking the target as Self. Where
 * marked TMethodAttribute(129), there is also an instance method that casts the inherited
 * FInstance with as and forwards to the static one, so a mismatched instance reaches the static
 * method as null. AddRange helpers add the array's elements in order through the collection's own
 * Add, and Create helpers marked TMethodAttribute(40) fill in an already constructed object and
 * return it. The property accessor pairs return fixed values, and their setters accept a value
 * without storing it.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Elrevia.Delphi;

namespace System.ComponentModel
{
	[CLSCompliant(false), ComVisibleAttribute(false)]
	[TClassHelperAttribute(typeof(Menu.MenuItemCollection))]
	[TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class Menu_MenuItemCollectionHelper : TClassHelperBase
	{
		/// <summary>
		/// Throws ArgumentNullException for a null array before touching the collection, and an
		/// empty array adds nothing. Elements are added one at a time, so if Add throws partway,
		/// the earlier items stay in the collection.
		/// </summary>
		[TMethodAttribute(32)]
		public static void AddRange(Menu.MenuItemCollection Self, MenuItem[] items)
		{
			if (items == null) throw new ArgumentNullException("items");
			foreach (MenuItem item in items)
				Self.Add(item);
		}
		/// <summary>
		/// FInstance is cast with as, so if it is not a MenuItemCollection the static method gets a
		/// null Self. A non-empty array then fails with NullReferenceException at the first Add
		/// rather than at the cast.
		/// </summary>
		[TMethodAttribute(129)]
		public void AddRange(MenuItem[] items)
		{
			AddRange(FInstance as Menu.MenuItemCollection, items);
		}
    }

  [CLSCompliant(false), ComVisibleAttribute(false)]
  [TClassHelperAttribute(typeof(MenuItem))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class MenuItemHelper : TClassHelperBase
	{
		/// <summary>
		/// The result is -1 for every item, and Self is not read.
		/// </summary>
		[SpecialName]
		[TMethodAttribute(32)]
		public static int get_Index(MenuItem Self)
		{
			int Result = -1;
			return Result;
		}
		/// <summary>
		/// Accepts the value without changing Self, so a later get_Index still returns -1.
		/// </summary>
		[SpecialName]
		[TMethodAttribute(32)]
		public static void set_Index(MenuItem Self, [In] int Value)
		{
    }
		/// <summary>
		/// These wrappers pass the cast FInstance to the static accessors; since neither accessor
		/// reads Self, they behave the same for any instance.
		/// </summary>
		[TMethodAttribute(129)]
		public void SetIndex([In] int Value)
		{
			set_Index(FInstance as MenuItem, Value);
		}
		[TMethodAttribute(129)]
		public int GetIndex()
		{
			int Result = get_Index(FInstance as MenuItem);
			return Result;
		}
	}

  [CLSCompliant(false), ComVisibleAttribute(false)]
  [TClassHelperAttribute(typeof(Form))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
  public class FormHelper : TClassHelperBase
  {
    /// <summary>
    /// Reports a Size of (-1, -1) regardless of the form. set_AutoScaleBaseSize below discards its
    /// value, so a value set through the pair is never read back.
    /// </summary>
    [SpecialName]
    [TMethodAttribute(32)]
    public static Size get_AutoScaleBaseSize(Form Self)
    {
      Size Result = new Size(-1, -1);
      return Result;
    }
    [SpecialName]
    [TMethodAttribute(32)]
    public static void set_AutoScaleBaseSize(Form Self, [In] Size Value)
    {
    }
    [TMethodAttribute(129)]
    public void SetAutoScaleBaseSize([In] Size Value)
    {
      set_AutoScaleBaseSize(FInstance as Form, Value);
    }
    [TMethodAttribute(129)]
    public Size GetAutoScaleBaseSize()
    {
      Size Result = get_AutoScaleBaseSize(FInstance as Form);
      return Result;
    }
  }

  [ComVisibleAttribute(false), CLSCompliant(false)]
  [TClassHelperAttribute(typeof(ListBox.ObjectCollection))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class ListBox_ObjectCollectionHelper : TClassHelperBase
	{
		/// <summary>
		/// Works like the menu AddRange: a null array throws, and elements go in one by one through
		/// ObjectCollection.Add, so an object listed twice is added twice.
		/// </summary>
		[TMethodAttribute(32)]
		public static void AddRange(ListBox.ObjectCollection Self, object[] items)
		{
			if (items == null) throw new ArgumentNullException("items");
			foreach (object item in items)
				Self.Add(item);
		}
		[TMethodAttribute(129)]
		public void AddRange(object[] items)
		{
			AddRange(FInstance as ListBox.ObjectCollection, items);
		}
	}

  [CLSCompliant(false), ComVisibleAttribute(false)]
  [TClassHelperAttribute(typeof(TreeNode))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class TreeNodeHelper : TClassHelperBase
	{
		/// <summary>
		/// Sets Text on the node passed in and returns that same node; no new TreeNode is created
		/// here.
		/// </summary>
		[TMethodAttribute(40)]
		public static TreeNode Create(TreeNode Self, string text)
		{
			Self.Text = text;
			TreeNode Result = Self;
			return Result;
		}
		/// <summary>
		/// A null children array is allowed and simply skipped. Otherwise the text is set first,
		/// then each child is appended to Nodes in array order.
		/// </summary>
		[TMethodAttribute(40)]
		public static TreeNode Create(TreeNode Self, string text, TreeNode[] children)
		{
			Self.Text = text;
			if (children != null)
				foreach (TreeNode item in children)
					Self.Nodes.Add(item);
			TreeNode Result = Self;
			return Result;
		}
	}

  [ComVisibleAttribute(false), CLSCompliant(false)]
  [TClassHelperAttribute(typeof(Timer))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class TimerHelper : TClassHelperBase
	{
		/// <summary>
		/// Registers the timer with the container and returns the same timer; container must be
		/// non-null, because Add is called on it directly.
		/// </summary>
		[TMethodAttribute(40)]
		public static Timer Create(Timer Self, IContainer container)
		{
			container.Add(Self);
			Timer Result = Self;
			return Result;
		}
	}

  [ComVisibleAttribute(false), CLSCompliant(false)]
  [TClassHelperAttribute(typeof(TextBoxBase))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
  public class TextBoxBaseHelper : TClassHelperBase
  {
    [SpecialName]
    [TMethodAttribute(32)]
    public static BorderStyle get_BorderStyle(TextBoxBase Self)
    {
      BorderStyle Result = BorderStyle.None;
      return Result;
    }
    [SpecialName]
    [TMethodAttribute(32)]
    public static void set_BorderStyle(TextBoxBase Self, [In] BorderStyle Value)
    {
    }
    [TMethodAttribute(129)]
    public void SetBorderStyle([In] BorderStyle Value)
    {
      set_BorderStyle(FInstance as TextBoxBase, Value);
    }
    [TMethodAttribute(129)]
    public BorderStyle GetBorderStyle()
    {
      BorderStyle Result = get_BorderStyle(FInstance as TextBoxBase);
      return Result;
    }
  }

	[CLSCompliant(false), ComVisibleAttribute(false)]
	[TClassHelperAttribute(typeof(ImageList))]
	[TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class ImageListHelper : TClassHelperBase
	{
		[SpecialName]
		[TMethodAttribute(32)]
		public static Color get_TransparentColor(ImageList Self)
		{
			Color Result = Color.Transparent;
			return Result;
		}
		[SpecialName]
		[TMethodAttribute(32)]
		public static void set_TransparentColor(ImageList Self, [In] Color Value)
		{
		}
		/// <summary>
		/// Adds the list to the container only when Self is non-null, then returns Self either way.
		/// A null Self therefore yields null without touching components.
		/// </summary>
		[TMethodAttribute(40)]
		public static ImageList Create(ImageList Self, IContainer components)
		{
			if (Self != null)
				components.Add(Self);
			ImageList Result = Self;
			return Result;
		}
		[TMethodAttribute(129)]
		public void SetTransparentColor([In] Color Value)
		{
			set_TransparentColor(FInstance as ImageList, Value);
		}
		[TMethodAttribute(129)]
		public Color GetTransparentColor()
		{
			Color Result = get_TransparentColor(FInstance as ImageList);
			return Result;
		}
	}

  [ComVisibleAttribute(false), CLSCompliant(false)]
  [TClassHelperAttribute(typeof(ToolBar))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
  public class ToolBarHelper : TClassHelperBase
  {
    [SpecialName]
    [TMethodAttribute(32)]
    public static bool get_DropDownArrows(ToolBar Self)
    {
      bool Result = false;
      return Result;
    }
    [SpecialName]
    [TMethodAttribute(32)]
    public static bool get_ShowToolTips(ToolBar Self)
    {
      bool Result = false;
      return Result;
    }
    [SpecialName]
    [TMethodAttribute(32)]
    public static void set_DropDownArrows(ToolBar Self, [In] bool Value)
    {
    }
    [SpecialName]
    [TMethodAttribute(32)]
    public static void set_ShowToolTips(ToolBar Self, [In] bool Value)
    {
    }
    /// <summary>
    /// Each wrapper forwards the cast FInstance; the setters' values are not stored, and the
    /// getters return false.
    /// </summary>
    [TMethodAttribute(129)]
    public void SetShowToolTips([In] bool Value)
    {
      set_ShowToolTips(FInstance as ToolBar, Value);
    }
    [TMethodAttribute(129)]
    public void SetDropDownArrows([In] bool Value)
    {
      set_DropDownArrows(FInstance as ToolBar, Value);
    }
    [TMethodAttribute(129)]
    public bool GetShowToolTips()
    {
      bool Result = get_ShowToolTips(FInstance as ToolBar);
      return Result;
    }
    [TMethodAttribute(129)]
    public bool GetDropDownArrows()
    {
      bool Result = get_DropDownArrows(FInstance as ToolBar);
      return Result;
    }
  }

  [CLSCompliant(false), ComVisibleAttribute(false)]
  [TClassHelperAttribute(typeof(Control.ControlCollection))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class Control_ControlCollectionHelper : TClassHelperBase
	{
		/// <summary>
		/// Besides the null check, an empty array is tested explicitly. With zero controls nothing
		/// is added, which the foreach alone would also give.
		/// </summary>
		[TMethodAttribute(32)]
		public static void AddRange(Control.ControlCollection Self, Control[] controls)
		{
			if (controls == null) throw new ArgumentNullException("controls");
			if (controls.Length > 0)
				foreach (Control c in controls)
					Self.Add(c);
		}
		[TMethodAttribute(129)]
		public void AddRange(Control[] controls)
		{
			AddRange(FInstance as Control.ControlCollection, controls);
		}
	}

	[CLSCompliant(false), ComVisibleAttribute(false)]
	[TClassHelperAttribute(typeof(GridColumnStylesCollection))]
	[TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class TGridColumnStylesCollectionHelper : TClassHelperBase
	{
		/// <summary>
		/// Column styles are added in array order through Add, and a null array throws before any
		/// style is added.
		/// </summary>
		[TMethodAttribute(32)]
		public static void AddRange(GridColumnStylesCollection Self, DataGridColumnStyle[] columns)
		{
			if (columns == null) throw new ArgumentNullException("columns");
			foreach (DataGridColumnStyle item in columns)
				Self.Add(item);
		}
		[TMethodAttribute(129)]
		public void AddRange(DataGridColumnStyle[] columns)
		{
			AddRange(FInstance as GridColumnStylesCollection, columns);
		}
	}

	[CLSCompliant(false), ComVisibleAttribute(false)]
	[TClassHelperAttribute(typeof(GridTableStylesCollection))]
	[TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class TGridTableStylesCollectionHelper : TClassHelperBase
	{
		/// <summary>
		/// Table styles follow the same rule: the null check comes first, then each style is added
		/// in array order.
		/// </summary>
		[TMethodAttribute(32)]
		public static void AddRange(GridTableStylesCollection Self, DataGridTableStyle[] tables)
		{
			if (tables == null) throw new ArgumentNullException("tables");
			foreach (DataGridTableStyle item in tables)
				Self.Add(item);
		}
		[TMethodAttribute(129)]
		public void AddRange(DataGridTableStyle[] tables)
		{
			AddRange(FInstance as GridTableStylesCollection, tables);
		}
	}

  [ComVisibleAttribute(false), CLSCompliant(false)]
  [TClassHelperAttribute(typeof(ListView.ColumnHeaderCollection))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
  public class TListView_ColumnHeaderCollectionHelper : TClassHelperBase
  {
    /// <summary>
    /// Column headers go through the collection's Add one by one, and a null array throws
    /// ArgumentNullException naming values.
    /// </summary>
    [TMethodAttribute(32)]
    public static void AddRange(ListView.ColumnHeaderCollection Self, ColumnHeader[] values)
    {
      if (values == null) throw new ArgumentNullException("values");
      foreach (ColumnHeader item in values)
        Self.Add(item);
    }
    [TMethodAttribute(129)]
    public void AddRange(ColumnHeader[] values)
    {
      AddRange(FInstance as ListView.ColumnHeaderCollection, values);
    }
  }

  [CLSCompliant(false), ComVisibleAttribute(false)]
  [TClassHelperAttribute(typeof(ListView.ListViewItemCollection))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class TListView_ListViewItemCollectionHelper : TClassHelperBase
	{
		/// <summary>
		/// Items are added in array order, so their order in the list view follows the array.
		/// </summary>
		[TMethodAttribute(32)]
		public static void AddRange(ListView.ListViewItemCollection Self, ListViewItem[] values)
		{
			if (values == null) throw new ArgumentNullException("values");
			foreach (ListViewItem item in values)
				Self.Add(item);
		}
		[TMethodAttribute(129)]
		public void AddRange(ListViewItem[] values)
		{
			AddRange(FInstance as ListView.ListViewItemCollection, values);
		}
	}

	[CLSCompliant(false), ComVisibleAttribute(false)]
	[TClassHelperAttribute(typeof(ListViewItem.ListViewSubItemCollection))]
	[TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class TListViewItem_ListViewSubItemCollectionHelper : TClassHelperBase
	{
		/// <summary>
		/// Sub-items are appended after any already in the collection, in array order.
		/// </summary>
		[TMethodAttribute(32)]
		public static void AddRange(ListViewItem.ListViewSubItemCollection Self, ListViewItem.ListViewSubItem[] items)
		{
			if (items == null) throw new ArgumentNullException("items");
			foreach (ListViewItem.ListViewSubItem item in items)
				Self.Add(item);
		}
		[TMethodAttribute(129)]
		public void AddRange(ListViewItem.ListViewSubItem[] items)
		{
			AddRange(FInstance as ListViewItem.ListViewSubItemCollection, items);
		}
	}

  [ComVisibleAttribute(false), CLSCompliant(false)]
  [TClassHelperAttribute(typeof(TabControl.TabPageCollection))]
  [TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class TTabControl_TabPageCollectionHelper : TClassHelperBase
	{
		/// <summary>
		/// Pages are added in array order. The null check runs first, so a null array throws before
		/// any page is added.
		/// </summary>
		[TMethodAttribute(32)]
		public static void AddRange(TabControl.TabPageCollection Self, TabPage[] pages)
		{
			if (pages == null) throw new ArgumentNullException("pages");
			foreach (TabPage page in pages)
				Self.Add(page);
		}
		[TMethodAttribute(129)]
		public void AddRange(TabPage[] pages)
		{
			AddRange(FInstance as TabControl.TabPageCollection, pages);
		}
	}

	[CLSCompliant(false), ComVisibleAttribute(false)]
	[TClassHelperAttribute(typeof(ToolBar.ToolBarButtonCollection))]
	[TUnitNameAttribute("System.ComponentModel.WindowsCE")]
	public class TToolBar_ToolBarButtonCollectionHelper : TClassHelperBase
	{
		/// <summary>
		/// Toolbar buttons are added in array order, and a null array throws ArgumentNullException
		/// naming buttons.
		/// </summary>
		[TMethodAttribute(32)]
		public static void AddRange(ToolBar.ToolBarButtonCollection Self, ToolBarButton[] buttons)
		{
			if (buttons == null) throw new ArgumentNullException("buttons");
			foreach (ToolBarButton button in buttons)
				Self.Add(button);
		}
		[TMethodAttribute(129)]
		public void AddRange(ToolBarButton[] buttons)
		{
			AddRange(FInstance as ToolBar.ToolBarButtonCollection, buttons);
		}
	}
}
