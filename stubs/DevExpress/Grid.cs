// Stand-in for the DevExpress WinForms suite (no registry here serves it): only the types and members
// that BitScan calls, built on System.Windows.Forms. The grid shows its data source's rows in the
// columns of its main view.
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            BackgroundColor = SystemColors.Window;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public Control EmbeddedNavigator { get; } = new Control();

        /// <summary>Setting it makes the main view's visible columns the grid's, in their order.</summary>
        public new object DataSource
        {
            get => base.DataSource;
            set
            {
                // A view with no columns leaves the grid with none in this stub, unlike
                // DevExpress, which creates a column for each field when a view without columns is
                // bound.
                if (MainView is GridView view)
                {
                    ReadOnly = view.OptionsBehavior.ReadOnly;
                    // Columns are built only here, so columns added to or changed on the view
                    // later show only after DataSource is set again, while DevExpress shows such
                    // changes at once.
                    Columns.Clear();
                    foreach (var column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    {
                        Columns.Add(new DataGridViewTextBoxColumn
                        {
                            Name = column.Name,
                            DataPropertyName = column.FieldName,
                            HeaderText = column.Caption ?? Regex.Replace(column.FieldName ?? "", "(?<=[a-z])(?=[A-Z])", " "),
                            Width = column.Width,
                            MinimumWidth = column.MinWidth,
                            DefaultCellStyle = { Format = column.DisplayFormat.FormatString },
                        });
                    }
                }
                base.DataSource = value;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The options that the grid's view and columns are given. Only ReadOnly changes what the grid does.</summary>
    public class GridOptions
    {
        public bool ReadOnly { get; set; }
        public bool AllowGroup { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowDataReordering { get; set; }
        public bool AllowSortedDataDragDrop { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool AddNewColumns { get; set; } = true;
        public int PopupEditFormWidth { get; set; }
        public GridOptions Columns => this;
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public int DetailHeight { get; set; }
        public GridOptions OptionsBehavior { get; } = new GridOptions();
        public GridOptions OptionsCustomization { get; } = new GridOptions();
        public GridOptions OptionsDragDrop { get; } = new GridOptions();
        public GridOptions OptionsEditForm { get; } = new GridOptions();
        public GridOptions OptionsLayout { get; } = new GridOptions();
        public GridOptions OptionsView { get; } = new GridOptions();

        /// <summary>Makes the last row current and scrolls it into view.</summary>
        public void MoveLast()
        {
            var grid = GridControl;
            if (grid == null || grid.Rows.Count == 0 || grid.Columns.Count == 0) return;
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public Views.Grid.GridOptions OptionsColumn { get; } = new Views.Grid.GridOptions();
        public int MinWidth { get; set; }
        public int Width { get; set; } = 75;
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
    }
}
