/*
 * Exposes properties of a Windows Forms DataGrid in two layers: static get_/set_ methods that take
 * the grid as an explicit Self argument, and instance Get/Set wrappers that resolve the grid from
 * the inherited FInstance and forward to them. Getters read the matching DataGrid property
 * directly. Setters do not write to the grid themselves. They store the grid in the shared static
 * field Units.WindowsCE.tmpGrid, pass that field by reference to a matching PutGrid routine in
 * Units.WindowsCE, and then clear it. The field is therefore non-null only while one such call is
 * running. A second helper class uses the same static-accessor and instance-wrapper layout for
 * DataGridTableStyle.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Elrevia.Delphi;


namespace System.ComponentModel
{
	/// <summary>
	/// The TClassHelper attribute names DataGrid as the type these members attach to, and TUnitName
	/// gives the unit they belong to. CLSCompliant(false) and ComVisible(false) mark the class as
	/// not CLS-compliant and not visible to COM.
	/// </summary>
	[CLSCompliant(false)]
	[global::Elrevia.Delphi.TUnitName("System.ComponentModel.WindowsCE")]
	[global::Elrevia.Delphi.TClassHelper(typeof(Windows.Forms.DataGrid))]
	[ComVisible(false)]
	public class TDataGridHelper : TClassHelperBase
	{
		/// <summary>
		/// Reads DataMember straight from the grid. A null Self throws NullReferenceException here
		/// with no check, and every getter in this class has the same requirement for a live grid.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static string get_DataMember(Windows.Forms.DataGrid Self)
		{
			string result = Self.DataMember;
			return result;
		}
		
		/// <summary>
		/// Writes DataMember through Units.WindowsCE using the tmpGrid guard that most setters here
		/// share. The write only happens while tmpGrid is null. If the field is already holding a
		/// grid, for instance because a PutGrid routine re-entered one of these setters, the value
		/// is dropped silently.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_DataMember(Windows.Forms.DataGrid Self, [In] string Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				// The grid must sit in an assignable variable because the PutGrid routine takes it
				// by ref, and the shared field serves that role.
				Units.WindowsCE.tmpGrid = Self;
				// Because the field is passed by ref, the routine can replace the reference it
				// holds. Whatever it leaves there is thrown away by the reset on the next line.
				Units.WindowsCE.PutGridDataMember(ref Units.WindowsCE.tmpGrid, Value);
				// Setting the field back to default (null) reopens the guard. Without this reset,
				// every later setter call would find a non-null field and skip its write.
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		/// <summary>
		/// Color is a value type, so the caller receives a copy. Changing that copy does not
		/// recolour the grid.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_AlternatingBackColor(Windows.Forms.DataGrid Self)
		{
			Color result = Self.AlternatingBackColor;
			return result;
		}
		
		/// <summary>
		/// Uses the same guarded sequence as set_DataMember. The Color value is handed over
		/// unchanged, Color.Empty included.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_AlternatingBackColor(Windows.Forms.DataGrid Self, [In] Color Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				Units.WindowsCE.tmpGrid = Self;
				Units.WindowsCE.PutGridAlternatingBackColor(ref Units.WindowsCE.tmpGrid, Value);
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		/// <summary>
		/// Returns the grid's own ColumnHeadersVisible flag.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static bool get_ColumnHeadersVisible(Windows.Forms.DataGrid Self)
		{
			bool result = Self.ColumnHeadersVisible;
			return result;
		}
		
		/// <summary>
		/// Returns the row index exactly as the grid reports it, with no offset or clamping
		/// applied.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static int get_CurrentRowIndex(Windows.Forms.DataGrid Self)
		{
			int result = Self.CurrentRowIndex;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_GridLineColor(Windows.Forms.DataGrid Self)
		{
			Color result = Self.GridLineColor;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_HeaderBackColor(Windows.Forms.DataGrid Self)
		{
			Color result = Self.HeaderBackColor;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_HeaderForeColor(Windows.Forms.DataGrid Self)
		{
			Color result = Self.HeaderForeColor;
			return result;
		}
		
		/// <summary>
		/// Point is a value type, so the returned Location is a copy. Moving the grid has to go
		/// through set_Location.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Point get_Location(Windows.Forms.DataGrid Self)
		{
			Point result = Self.Location;
			return result;
		}
		
		/// <summary>
		/// Returns the grid's Name property, which may be null or empty if it was never set.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static string get_Name(Windows.Forms.DataGrid Self)
		{
			string result = Self.Name;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static bool get_RowHeadersVisible(Windows.Forms.DataGrid Self)
		{
			bool result = Self.RowHeadersVisible;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_SelectionBackColor(Windows.Forms.DataGrid Self)
		{
			Color result = Self.SelectionBackColor;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_SelectionForeColor(Windows.Forms.DataGrid Self)
		{
			Color result = Self.SelectionForeColor;
			return result;
		}

		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static int get_TabIndex(Windows.Forms.DataGrid Self)
		{
			int result = Self.TabIndex;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static string get_Text(Windows.Forms.DataGrid Self)
		{
			string result = Self.Text;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_ColumnHeadersVisible(Windows.Forms.DataGrid Self, [In] bool Value)
		{
			
		}
		
		/// <summary>
		/// The index is forwarded with no range check here. For example, -1, or 50 on a ten-row
		/// grid, reaches PutGridCurrentRowIndex unchanged, and whatever validation applies happens
		/// there.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_CurrentRowIndex(Windows.Forms.DataGrid Self, [In] int Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				Units.WindowsCE.tmpGrid = Self;
				Units.WindowsCE.PutGridCurrentRowIndex(ref Units.WindowsCE.tmpGrid, Value);
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_GridLineColor(Windows.Forms.DataGrid Self, [In] Color Value)
		{
			
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_HeaderBackColor(Windows.Forms.DataGrid Self, [In] Color Value)
		{
			
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_HeaderForeColor(Windows.Forms.DataGrid Self, [In] Color Value)
		{
			
		}
		
		/// <summary>
		/// The Point is split into its two coordinates before the call. For example, Point(10, 20)
		/// becomes PutGridLocation(ref tmpGrid, 10, 20), with X first and then Y.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_Location(Windows.Forms.DataGrid Self, [In] Point Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				Units.WindowsCE.tmpGrid = Self;
				Units.WindowsCE.PutGridLocation(ref Units.WindowsCE.tmpGrid, Value.X, Value.Y);
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		/// <summary>
		/// The name string goes through the tmpGrid guard unchanged, null included.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_Name(Windows.Forms.DataGrid Self, [In] string Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				Units.WindowsCE.tmpGrid = Self;
				Units.WindowsCE.PutGridName(ref Units.WindowsCE.tmpGrid, Value);
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		/// <summary>
		/// Row header visibility is written by PutGridRowHeadersVisible while the guard holds the
		/// grid.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_RowHeadersVisible(Windows.Forms.DataGrid Self, [In] bool Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				Units.WindowsCE.tmpGrid = Self;
				Units.WindowsCE.PutGridRowHeadersVisible(ref Units.WindowsCE.tmpGrid, Value);
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_SelectionBackColor(Windows.Forms.DataGrid Self, [In] Color Value)
		{
			
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_SelectionForeColor(Windows.Forms.DataGrid Self, [In] Color Value)
		{
			
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_TabIndex(Windows.Forms.DataGrid Self, [In] int Value)
		{
			
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_Text(Windows.Forms.DataGrid Self, [In] string Value)
		{
			
		}
		
		/// <summary>
		/// Caption colours are read directly from the grid. Their setters below go through the
		/// guarded PutGrid path.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_CaptionBackColor(Windows.Forms.DataGrid Self)
		{
			Color result = Self.CaptionBackColor;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_CaptionForeColor(Windows.Forms.DataGrid Self)
		{
			Color result = Self.CaptionForeColor;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static bool get_FlatMode(Windows.Forms.DataGrid Self)
		{
			bool result = Self.FlatMode;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_ParentRowsBackColor(Windows.Forms.DataGrid Self)
		{
			Color result = Self.ParentRowsBackColor;
			return result;
		}
		
		/// <summary>
		/// Follows the guarded pattern. A call made while another setter holds tmpGrid leaves the
		/// caption background unchanged.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_CaptionBackColor(Windows.Forms.DataGrid Self, [In] Color Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				Units.WindowsCE.tmpGrid = Self;
				Units.WindowsCE.PutGridCaptionBackColor(ref Units.WindowsCE.tmpGrid, Value);
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		/// <summary>
		/// Follows the guarded pattern for the caption foreground colour, with the same silent skip
		/// when tmpGrid is in use.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_CaptionForeColor(Windows.Forms.DataGrid Self, [In] Color Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				Units.WindowsCE.tmpGrid = Self;
				Units.WindowsCE.PutGridCaptionForeColor(ref Units.WindowsCE.tmpGrid, Value);
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_FlatMode(Windows.Forms.DataGrid Self, [In] bool Value)
		{
			
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_ParentRowsBackColor(Windows.Forms.DataGrid Self, [In] Color Value)
		{
			
		}
		
		/// <summary>
		/// Returns the enum value the grid holds.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Windows.Forms.BorderStyle get_BorderStyle(Windows.Forms.DataGrid Self)
		{
			Windows.Forms.BorderStyle result = Self.BorderStyle;
			return result;
		}
		
		/// <summary>
		/// The enum is passed through without validation. A cast value such as (BorderStyle)99 is
		/// not rejected here and goes on to PutGridBorderStyle as is.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_BorderStyle(Windows.Forms.DataGrid Self, [In] Windows.Forms.BorderStyle Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				Units.WindowsCE.tmpGrid = Self;
				Units.WindowsCE.PutGridBorderStyle(ref Units.WindowsCE.tmpGrid, Value);
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Drawing.Font get_CaptionFont(Windows.Forms.DataGrid Self)
		{
			Drawing.Font result = Self.CaptionFont;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static string get_CaptionText(Windows.Forms.DataGrid Self)
		{
			string result = Self.Text;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_CaptionFont(Windows.Forms.DataGrid Self, [In] Drawing.Font Value)
		{
			
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_CaptionText(Windows.Forms.DataGrid Self, [In] string Value)
		{
			
		}
		
		/// <summary>
		/// Reads BackgroundColor from the grid. The matching setter follows directly after.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_BackgroundColor(Windows.Forms.DataGrid Self)
		{
			Color result = Self.BackgroundColor;
			return result;
		}
		
		/// <summary>
		/// Follows the guarded pattern. While another setter holds tmpGrid, the background colour
		/// is not written.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_BackgroundColor(Windows.Forms.DataGrid Self, [In] Color Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				Units.WindowsCE.tmpGrid = Self;
				Units.WindowsCE.PutGridBackgroundColor(ref Units.WindowsCE.tmpGrid, Value);
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static bool get_CaptionVisible(Windows.Forms.DataGrid Self)
		{
			bool result = Self.CaptionVisible;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_CaptionVisible(Windows.Forms.DataGrid Self, [In] bool Value)
		{
			
		}
		
		/// <summary>
		/// Returns the row header width in the grid's own units.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static int get_RowHeaderWidth(Windows.Forms.DataGrid Self)
		{
			int result = Self.RowHeaderWidth;
			return result;
		}
		
		/// <summary>
		/// The width is forwarded unchanged, so 0 or a negative number reaches
		/// PutGridRowHeaderWidth without any check in this method.
		/// </summary>
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_RowHeaderWidth(Windows.Forms.DataGrid Self, [In] int Value)
		{
			if (Units.WindowsCE.tmpGrid == null)
			{
				Units.WindowsCE.tmpGrid = Self;
				Units.WindowsCE.PutGridRowHeaderWidth(ref Units.WindowsCE.tmpGrid, Value);
				Units.WindowsCE.tmpGrid = default(Windows.Forms.DataGrid);
			}
		}
		
		/// <summary>
		/// Each instance wrapper resolves its grid with FInstance as DataGrid, which gives null
		/// when FInstance holds any other object. In that case the static setter stores null in
		/// tmpGrid and passes null on to PutGridRowHeaderWidth.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetRowHeaderWidth([In] int Value)
		{
			set_RowHeaderWidth(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// If FInstance is not a DataGrid, the resolved grid is null and get_RowHeaderWidth throws
		/// NullReferenceException.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public int GetRowHeaderWidth()
		{
			int result = get_RowHeaderWidth(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetCaptionVisible([In] bool Value)
		{
			set_CaptionVisible(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public bool GetCaptionVisible()
		{
			bool result = get_CaptionVisible(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		/// <summary>
		/// Forwards to set_BackgroundColor, so the tmpGrid guard applies: a call made while the
		/// field is in use has no effect.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetBackgroundColor([In] Color Value)
		{
			set_BackgroundColor(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// Returns a copy of the background Color. A null resolved grid throws in the static
		/// getter.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetBackgroundColor()
		{
			Color result = get_BackgroundColor(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetCaptionText([In] string Value)
		{
			set_CaptionText(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetCaptionFont([In] Drawing.Font Value)
		{
			set_CaptionFont(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public string GetCaptionText()
		{
			string result = get_CaptionText(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public Drawing.Font GetCaptionFont()
		{
			Drawing.Font result = get_CaptionFont(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		/// <summary>
		/// Passes the enum straight to set_BorderStyle, so an out-of-range value is not checked
		/// here either.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetBorderStyle([In] Windows.Forms.BorderStyle Value)
		{
			set_BorderStyle(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// Returns the BorderStyle read by the static getter for the grid resolved from FInstance.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public Windows.Forms.BorderStyle GetBorderStyle()
		{
			Windows.Forms.BorderStyle result = get_BorderStyle(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetParentRowsBackColor([In] Color Value)
		{
			set_ParentRowsBackColor(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetFlatMode([In] bool Value)
		{
			set_FlatMode(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// Forwards to the guarded set_CaptionForeColor. The colour is applied only when tmpGrid is
		/// free.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetCaptionForeColor([In] Color Value)
		{
			set_CaptionForeColor(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// Forwards to the guarded set_CaptionBackColor, with the same condition on tmpGrid.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetCaptionBackColor([In] Color Value)
		{
			set_CaptionBackColor(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetParentRowsBackColor()
		{
			Color result = get_ParentRowsBackColor(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public bool GetFlatMode()
		{
			bool result = get_FlatMode(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetCaptionForeColor()
		{
			Color result = get_CaptionForeColor(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		/// <summary>
		/// Reads the caption background through get_CaptionBackColor. A non-DataGrid FInstance
		/// leads to NullReferenceException.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetCaptionBackColor()
		{
			Color result = get_CaptionBackColor(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetText([In] string Value)
		{
			set_Text(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetTabIndex([In] int Value)
		{
			set_TabIndex(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetSelectionForeColor([In] Color Value)
		{
			set_SelectionForeColor(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetSelectionBackColor([In] Color Value)
		{
			set_SelectionBackColor(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// Forwards to set_RowHeadersVisible, which writes only through PutGridRowHeadersVisible
		/// under the guard.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetRowHeadersVisible([In] bool Value)
		{
			set_RowHeadersVisible(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// Forwards the name to set_Name. A null string is passed through as is.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetName([In] string Value)
		{
			set_Name(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// Forwards to set_Location, which splits the Point into separate X and Y arguments before
		/// calling PutGridLocation.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetLocation([In] Point Value)
		{
			set_Location(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetHeaderForeColor([In] Color Value)
		{
			set_HeaderForeColor(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetHeaderBackColor([In] Color Value)
		{
			set_HeaderBackColor(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetGridLineColor([In] Color Value)
		{
			set_GridLineColor(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// Forwards the index to set_CurrentRowIndex without any range check in either method.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetCurrentRowIndex([In] int Value)
		{
			set_CurrentRowIndex(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetColumnHeadersVisible([In] bool Value)
		{
			set_ColumnHeadersVisible(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public string GetText()
		{
			string result = get_Text(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public int GetTabIndex()
		{
			int result = get_TabIndex(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetSelectionForeColor()
		{
			Color result = get_SelectionForeColor(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetSelectionBackColor()
		{
			Color result = get_SelectionBackColor(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public bool GetRowHeadersVisible()
		{
			bool result = get_RowHeadersVisible(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public string GetName()
		{
			string result = get_Name(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		/// <summary>
		/// Returns a Point copy of the grid's location. Changing it afterwards does not move the
		/// grid.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public Point GetLocation()
		{
			Point result = get_Location(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetHeaderForeColor()
		{
			Color result = get_HeaderForeColor(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetHeaderBackColor()
		{
			Color result = get_HeaderBackColor(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetGridLineColor()
		{
			Color result = get_GridLineColor(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		/// <summary>
		/// Returns the current row index as reported by the grid resolved from FInstance.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public int GetCurrentRowIndex()
		{
			int result = get_CurrentRowIndex(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		[global::Elrevia.Delphi.TMethod(129u)]
		public bool GetColumnHeadersVisible()
		{
			bool result = get_ColumnHeadersVisible(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		/// <summary>
		/// Forwards to set_AlternatingBackColor, so the shared tmpGrid guard decides whether the
		/// colour is applied.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetAlternatingBackColor([In] Color Value)
		{
			set_AlternatingBackColor(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// Returns a copy of the alternating row colour read from the grid.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetAlternatingBackColor()
		{
			Color result = get_AlternatingBackColor(FInstance as Windows.Forms.DataGrid);
			return result;
		}
		
		/// <summary>
		/// Forwards to set_DataMember. Like every guarded setter, it does nothing while tmpGrid is
		/// occupied.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetDataMember([In] string Value)
		{
			set_DataMember(FInstance as Windows.Forms.DataGrid, Value);
		}
		
		/// <summary>
		/// Returns the grid's DataMember string. A null resolved grid throws NullReferenceException
		/// in get_DataMember.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public string GetDataMember()
		{
			string result = get_DataMember(FInstance as Windows.Forms.DataGrid);
			return result;
		}
	}
	
	/// <summary>
	/// Helper attached to DataGridTableStyle by its TClassHelper attribute. It has the same layout
	/// as TDataGridHelper: static accessors that take Self, and instance wrappers that resolve
	/// FInstance.
	/// </summary>
	[CLSCompliant(false)]
	[global::Elrevia.Delphi.TUnitName("System.ComponentModel.WindowsCE")]
	[global::Elrevia.Delphi.TClassHelper(typeof(Windows.Forms.DataGridTableStyle))]
	[ComVisible(false)]
	public class TDataGridTableStyleHelper : TClassHelperBase
	{
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Windows.Forms.DataGrid get_DataGrid(Windows.Forms.DataGridTableStyle Self)
		{
			Windows.Forms.DataGrid result = default(Windows.Forms.DataGrid);
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static Color get_HeaderForeColor(Windows.Forms.DataGridTableStyle Self)
		{
			Color result = Color.Empty;
			return result;
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_DataGrid(Windows.Forms.DataGridTableStyle Self, [In] Windows.Forms.DataGrid Value)
		{
			
		}
		
		[SpecialName]
		[global::Elrevia.Delphi.TMethod(32u)]
		public static void set_HeaderForeColor(Windows.Forms.DataGridTableStyle Self, [In] Color Value)
		{
			
		}
		
		/// <summary>
		/// Resolves FInstance as a DataGridTableStyle, which gives null for any other object, and
		/// forwards the colour to set_HeaderForeColor.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetHeaderForeColor([In] Color Value)
		{
			set_HeaderForeColor(FInstance as Windows.Forms.DataGridTableStyle, Value);
		}
		
		/// <summary>
		/// Resolves the table style the same way and forwards the grid reference, null included, to
		/// set_DataGrid.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public void SetDataGrid([In] Windows.Forms.DataGrid Value)
		{
			set_DataGrid(FInstance as Windows.Forms.DataGridTableStyle, Value);
		}
		
		/// <summary>
		/// Returns whatever Color get_HeaderForeColor produces for the resolved table style.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public Color GetHeaderForeColor()
		{
			Color result = get_HeaderForeColor(FInstance as Windows.Forms.DataGridTableStyle);
			return result;
		}
		
		/// <summary>
		/// Returns the DataGrid reference that get_DataGrid produces for the table style resolved
		/// from FInstance.
		/// </summary>
		[global::Elrevia.Delphi.TMethod(129u)]
		public Windows.Forms.DataGrid GetDataGrid()
		{
			Windows.Forms.DataGrid result = get_DataGrid(FInstance as Windows.Forms.DataGridTableStyle);
			return result;
		}
	}
}
