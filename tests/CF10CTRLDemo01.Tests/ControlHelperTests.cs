/*
 * Exercises the helper classes that set Windows Forms properties on behalf of Compact Framework
 * code. Each property is set twice: once through a static set_ method that takes the control, and
 * once through an instance whose FInstance field holds it. Both paths must leave the control in
 * the same state. Properties the Compact Framework lacks accept only their empty value and
 * otherwise raise ERuntimeError with a resource text and the "(file, line N)" suffix from
 * System.AssertionFailed. Create helpers initialise an existing item and return it, and every
 * AddRange helper adds each array element and rejects a null array.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Elrevia.Delphi;
using Xunit;

namespace CF10CTRLDemo01.Tests
{
    public class ControlHelperTests
    {
        // A grid with a window and a data source of one table, Orders, of two rows, so that DataMember and
        // CurrentRowIndex have something to name.
        static DataGrid OrdersGrid()
        {
            var data = new System.Data.DataSet();
            data.Tables.Add("Orders").Columns.Add("Item");
            data.Tables[0].Rows.Add("first");
            data.Tables[0].Rows.Add("second");
            // A standalone grid has no parent form to supply a BindingContext, so one is assigned
            // here for the data binding.
            var grid = new DataGrid { DataSource = data, BindingContext = new BindingContext() };
            // Reading Handle creates the native window, so the grid is live when the helpers set
            // its properties.
            Assert.NotEqual(IntPtr.Zero, grid.Handle);
            return grid;
        }

        /// <summary>
        /// Both setting paths share this check, so the static and instance helpers are held to the
        /// same expected values. CurrentRowIndex is checked separately, through the helper's
        /// getter.
        /// </summary>
        static void AssertSupportedProperties(DataGrid grid)
        {
            Assert.Equal("Orders", grid.DataMember);
            Assert.Equal(Color.Azure, grid.AlternatingBackColor);
            Assert.Equal(Color.Navy, grid.BackgroundColor);
            Assert.Equal(BorderStyle.FixedSingle, grid.BorderStyle);
            Assert.Equal(Color.Gold, grid.CaptionBackColor);
            Assert.Equal(Color.Maroon, grid.CaptionForeColor);
            Assert.Equal(new Point(12, 34), grid.Location);
            Assert.Equal("ordersGrid", grid.Name);
            Assert.False(grid.RowHeadersVisible);
            Assert.Equal(21, grid.RowHeaderWidth);
        }

        [Fact]
        public void DataGridPropertiesReachTheGridThroughWindowsCE()
        {
            var grid = OrdersGrid();
            TDataGridHelper.set_DataMember(grid, "Orders");
            TDataGridHelper.set_AlternatingBackColor(grid, Color.Azure);
            TDataGridHelper.set_BackgroundColor(grid, Color.Navy);
            TDataGridHelper.set_BorderStyle(grid, BorderStyle.FixedSingle);
            TDataGridHelper.set_CaptionBackColor(grid, Color.Gold);
            TDataGridHelper.set_CaptionForeColor(grid, Color.Maroon);
            // Index 1 is the second and last row of Orders.
            TDataGridHelper.set_CurrentRowIndex(grid, 1);
            TDataGridHelper.set_Location(grid, new Point(12, 34));
            TDataGridHelper.set_Name(grid, "ordersGrid");
            TDataGridHelper.set_RowHeadersVisible(grid, false);
            TDataGridHelper.set_RowHeaderWidth(grid, 21);
            AssertSupportedProperties(grid);
            Assert.Equal(1, TDataGridHelper.get_CurrentRowIndex(grid));

            // A fresh grid keeps the values set through the static calls from satisfying the
            // instance-form checks.
            var other = OrdersGrid();
            // The instance form reaches the control only through FInstance, which must be set
            // before any Set call.
            var helper = new TDataGridHelper { FInstance = other };
            helper.SetDataMember("Orders");
            helper.SetAlternatingBackColor(Color.Azure);
            helper.SetBackgroundColor(Color.Navy);
            helper.SetBorderStyle(BorderStyle.FixedSingle);
            helper.SetCaptionBackColor(Color.Gold);
            helper.SetCaptionForeColor(Color.Maroon);
            helper.SetCurrentRowIndex(1);
            helper.SetLocation(new Point(12, 34));
            helper.SetName("ordersGrid");
            helper.SetRowHeadersVisible(false);
            helper.SetRowHeaderWidth(21);
            AssertSupportedProperties(other);
            Assert.Equal(1, helper.GetCurrentRowIndex());
            Assert.Equal("ordersGrid", helper.GetName());
        }

        [Fact]
        public void PropertiesThatMustStayEmptyRaiseTheResourceTextWithFileAndLine()
        {
            var column = new DataGridTextBoxColumn();
            // The empty value of each unsupported property is accepted without error.
            TDataGridTextBoxColumnHelper.set_Format(column, "");
            TDataGridTextBoxColumnHelper.set_FormatInfo(column, null);

            // Any non-empty Format raises. The message is the resource text followed by the source
            // file and line, in the form System.AssertionFailed builds.
            var format = Assert.Throws<ERuntimeError>(() => TDataGridTextBoxColumnHelper.set_Format(column, "N2"));
            Assert.Equal(@"DataGridTextBoxColumn.Format is not supported on the Compact Framework and must be left empty"
                + @" (C:\Program Files\Elrevia\BDS\4.0\Lib\cf\CF2X_Lib\System.ComponentModel.WindowsCE.pas, line 337)", format.Message);
            var helper = new TDataGridTextBoxColumnHelper { FInstance = column };
            // The instance setter raises the same way, and each property reports its own line: 342
            // here, against 337 for Format.
            var formatInfo = Assert.Throws<ERuntimeError>(() => helper.SetFormatInfo(System.Globalization.CultureInfo.InvariantCulture));
            Assert.StartsWith("DataGridTextBoxColumn.FormatInfo is not supported", formatInfo.Message);
            Assert.EndsWith("line 342)", formatInfo.Message);

            // A null owner is accepted. Passing an owning item raises, because Owner is one of the
            // unsupported properties.
            var subItem = ListViewItem_ListViewSubItem.Create(new ListViewItem.ListViewSubItem(), null, "sub", Color.Black, Color.White, null);
            Assert.Equal("sub", subItem.Text);
            var owned = Assert.Throws<ERuntimeError>(() =>
                ListViewItem_ListViewSubItem.Create(new ListViewItem.ListViewSubItem(), new ListViewItem(), "sub", Color.Black, Color.White, null));
            Assert.StartsWith("System.Windows.Forms.ListViewItem.ListViewSubItem.Owner is not supported", owned.Message);
        }

        [Fact]
        public void ItemsGetTheirTextSubitemsImageIndexAndChildren()
        {
            Assert.Equal("one", ListViewItemHelper.Create(new ListViewItem(), "one").Text);
            // SubItems[0] holds the item's own text, so the given strings are the entries after
            // it.
            var item = ListViewItemHelper.Create(new ListViewItem(), new[] { "a", "b" }, 3);
            Assert.Equal(3, item.ImageIndex);
            Assert.Equal(new[] { "a", "b" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
            var subItems = new[] { new ListViewItem.ListViewSubItem { Text = "x" }, new ListViewItem.ListViewSubItem { Text = "y" } };
            // Calling Create again on the same item replaces its earlier subitems with the new
            // ones, so "a" is gone and "x", "y" come last.
            item = ListViewItemHelper.Create(item, subItems, 5);
            Assert.Equal(5, item.ImageIndex);
            var texts = item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToList();
            Assert.Equal(new[] { "x", "y" }, texts.Skip(texts.Count - 2));
            Assert.DoesNotContain("a", texts);

            // Children are added in array order, so "right" is at index 1.
            var root = TreeNodeHelper.Create(new TreeNode(), "root", new[] { new TreeNode("left"), new TreeNode("right") });
            Assert.Equal("root", root.Text);
            Assert.Equal("right", root.Nodes[1].Text);

            var container = new Container();
            // Create registers each component in the container in call order: the image list at
            // index 0, then the timer at index 1.
            var images = ImageListHelper.Create(new ImageList(), container);
            Assert.Same(images, container.Components[0]);
            var timer = new Timer();
            // Create returns the same instance it was given.
            Assert.Same(timer, TimerHelper.Create(timer, container));
            Assert.Same(timer, container.Components[1]);
        }

        [Fact]
        public void AddRangeAddsEveryElementAndRefusesANullArray()
        {
            var menu = new MainMenu();
            Menu_MenuItemCollectionHelper.AddRange(menu.MenuItems, new[] { new MenuItem("a"), new MenuItem("b") });
            Assert.Equal(2, menu.MenuItems.Count);
            var list = new ListBox();
            ListBox_ObjectCollectionHelper.AddRange(list.Items, new object[] { 1, 2 });
            Assert.Equal(2, list.Items.Count);
            var panel = new Panel();
            // The Control collection helper is used here in its instance form, through FInstance.
            new Control_ControlCollectionHelper { FInstance = panel.Controls }.AddRange(new Control[] { new Button(), new Label() });
            Assert.Equal(2, panel.Controls.Count);
            var table = new DataGridTableStyle();
            TGridColumnStylesCollectionHelper.AddRange(table.GridColumnStyles, new DataGridColumnStyle[] { new DataGridTextBoxColumn { MappingName = "a" }, new DataGridBoolColumn { MappingName = "b" } });
            Assert.Equal(2, table.GridColumnStyles.Count);
            var grid = new DataGrid();
            TGridTableStylesCollectionHelper.AddRange(grid.TableStyles, new[] { new DataGridTableStyle { MappingName = "a" }, new DataGridTableStyle { MappingName = "b" } });
            Assert.Equal(2, grid.TableStyles.Count);
            var view = new ListView();
            TListView_ColumnHeaderCollectionHelper.AddRange(view.Columns, new[] { new ColumnHeader(), new ColumnHeader() });
            Assert.Equal(2, view.Columns.Count);
            TListView_ListViewItemCollectionHelper.AddRange(view.Items, new[] { new ListViewItem("a"), new ListViewItem("b") });
            Assert.Equal(2, view.Items.Count);
            // The count is 3 because the item's own text subitem comes before the two added ones.
            TListViewItem_ListViewSubItemCollectionHelper.AddRange(view.Items[0].SubItems, new[] { new ListViewItem.ListViewSubItem(), new ListViewItem.ListViewSubItem() });
            Assert.Equal(3, view.Items[0].SubItems.Count);
            var tabs = new TabControl();
            TTabControl_TabPageCollectionHelper.AddRange(tabs.TabPages, new[] { new TabPage("a"), new TabPage("b") });
            Assert.Equal(2, tabs.TabPages.Count);
            var bar = new ToolBar();
            TToolBar_ToolBarButtonCollectionHelper.AddRange(bar.Buttons, new[] { new ToolBarButton("a"), new ToolBarButton("b") });
            Assert.Equal(2, bar.Buttons.Count);

            // Each static AddRange rejects a null array with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => Menu_MenuItemCollectionHelper.AddRange(menu.MenuItems, null));
            Assert.Throws<ArgumentNullException>(() => ListBox_ObjectCollectionHelper.AddRange(list.Items, null));
            // The Control collection helper is also called in its static form here.
            Assert.Throws<ArgumentNullException>(() => Control_ControlCollectionHelper.AddRange(panel.Controls, null));
            Assert.Throws<ArgumentNullException>(() => TGridColumnStylesCollectionHelper.AddRange(table.GridColumnStyles, null));
            Assert.Throws<ArgumentNullException>(() => TGridTableStylesCollectionHelper.AddRange(grid.TableStyles, null));
            Assert.Throws<ArgumentNullException>(() => TListView_ColumnHeaderCollectionHelper.AddRange(view.Columns, null));
            Assert.Throws<ArgumentNullException>(() => TListView_ListViewItemCollectionHelper.AddRange(view.Items, null));
            Assert.Throws<ArgumentNullException>(() => TListViewItem_ListViewSubItemCollectionHelper.AddRange(view.Items[0].SubItems, null));
            Assert.Throws<ArgumentNullException>(() => TTabControl_TabPageCollectionHelper.AddRange(tabs.TabPages, null));
            Assert.Throws<ArgumentNullException>(() => TToolBar_ToolBarButtonCollectionHelper.AddRange(bar.Buttons, null));
        }
    }
}
