// Stand-in for the DevExpress WinForms library: DevExpress.XtraGrid (grid control, grid view, columns) over DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, Less, Greater, Expression }

    /// <summary>Shows the rows of DataSource in a DataGridView, with the columns of its MainView.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            Controls.Add(Grid);
        }

        internal DataGridView Grid { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; Bind(); }
        }

        // Designers set the columns up after MainView and DataSource: bind again once shown.
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Bind(); }

        /// <summary>Puts the data source and the view's columns onto the DataGridView.</summary>
        internal void Bind()
        {
            var view = mainView as GridView;
            var cols = view == null ? new List<GridColumn>() : view.Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            Grid.DataSource = null;
            Grid.Columns.Clear();
            Grid.AutoGenerateColumns = cols.Count == 0;
            foreach (var c in cols)
            {
                var gc = new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption, Name = c.Name ?? c.FieldName, ToolTipText = c.ToolTip, ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly };
                if (c.Width > 0) gc.FillWeight = c.Width;
                Grid.Columns.Add(gc);
            }
            if (dataSource is IListSource || dataSource is IList || dataSource is IBindingList) Grid.DataSource = dataSource;
            else if (dataSource is IEnumerable e) Grid.DataSource = e.Cast<object>().ToList();
            if (view != null) view.ApplyAppearance();
        }

        public void ExportToHtml(string path) { GridExport.Html(Grid, path); }
        public void ExportToRtf(string path) { GridExport.Rtf(Grid, path); }
        /// <summary>
        /// The options argument is ignored and every cell is written as inline text. DevExpress
        /// applies the XlsxExportOptions it is given.
        /// </summary>
        public void ExportToXlsx(string path, DevExpress.XtraPrinting.XlsxExportOptions options) { GridExport.Xlsx(Grid, path); }

        public void BeginInit() { }
        public void EndInit() { Bind(); }
    }

    /// <summary>Writes the cells shown in a DataGridView to a file.</summary>
    static class GridExport
    {
        static IEnumerable<string[]> Rows(DataGridView g)
        {
            yield return g.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
            foreach (DataGridViewRow r in g.Rows)
                yield return r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray();
        }

        public static void Html(DataGridView g, string path)
        {
            var enc = new Func<string, string>(System.Net.WebUtility.HtmlEncode);
            var rows = Rows(g).Select((r, i) => "<tr>" + string.Concat(r.Select(c => (i == 0 ? "<th>" : "<td>") + enc(c) + (i == 0 ? "</th>" : "</td>"))) + "</tr>");
            File.WriteAllText(path, "<html><body><table border=\"1\">\n" + string.Join("\n", rows) + "\n</table></body></html>\n");
        }

        public static void Rtf(DataGridView g, string path)
        {
            Func<string, string> esc = s => string.Concat(s.Select(ch => ch == '\\' || ch == '{' || ch == '}' ? "\\" + ch : ch > 127 ? "\\u" + (int)ch + "?" : ch.ToString()));
            var w = new StringWriter();
            w.Write("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\fs20\n");
            foreach (var r in Rows(g))
            {
                w.Write("\\trowd");
                for (int i = 1; i <= r.Length; i++) w.Write("\\cellx" + i * 1800);
                w.Write(" " + string.Concat(r.Select(c => "\\intbl " + esc(c) + "\\cell ")) + "\\row\n");
            }
            w.Write("}\n");
            File.WriteAllText(path, w.ToString());
        }

        public static void Xlsx(DataGridView g, string path)
        {
            Func<string, string> x = System.Security.SecurityElement.Escape;
            var sheet = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>"
                + string.Concat(Rows(g).Select(r => "<row>" + string.Concat(r.Select(c => "<c t=\"inlineStr\"><is><t>" + x(c ?? "") + "</t></is></c>")) + "</row>"))
                + "</sheetData></worksheet>";
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet,
            };
            if (File.Exists(path)) File.Delete(path);
            using (var zip = System.IO.Compression.ZipFile.Open(path, System.IO.Compression.ZipArchiveMode.Create))
                foreach (var p in parts)
                    using (var w = new StreamWriter(zip.CreateEntry(p.Key).Open())) w.Write(p.Value);
        }
    }

    /// <summary>A rule giving rows or cells an appearance when a column's value meets the condition.</summary>
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }

        internal bool Matches(object value)
        {
            // Between and Expression never match in this stub. DevExpress evaluates both.
            int cmp = value is IComparable a && Value1 != null && a.GetType() == Value1.GetType() ? a.CompareTo(Value1) : Equals(value, Value1) ? 0 : 1;
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return Equals(value, Value1);
                case FormatConditionEnum.NotEqual: return !Equals(value, Value1);
                case FormatConditionEnum.Less: return cmp < 0;
                case FormatConditionEnum.Greater: return cmp > 0;
                default: return false;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : Component
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }
    }

    public class ColumnView : BaseView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoUpdateTotalSummary { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
    }

    public class GridOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool InvertSelection { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }
    }

    public class GridColumnCollection : CollectionBase
    {
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
    }

    /// <summary>The rows and columns of a GridControl: columns, focused row, row values.</summary>
    public class GridView : ColumnView, ISupportInitialize
    {
        GridControl grid;

        public GridView() { }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        public override GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                grid = value;
                if (grid == null) return;
                grid.Grid.Click += (s, e) => Click?.Invoke(this, e);
                grid.Grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
                grid.Grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
                grid.Grid.CellFormatting += OnCellFormatting;
            }
        }

        DataGridView Grid { get { return grid?.Grid; } }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public List<StyleFormatCondition> FormatConditions { get; } = new List<StyleFormatCondition>();
        /// <summary>
        /// The filter string is only stored and never filters rows, unlike DevExpress, which
        /// filters the view by it.
        /// </summary>
        public string ActiveFilterString { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int DataRowCount { get { return Grid?.Rows.Count ?? 0; } }

        public int FocusedRowHandle
        {
            get { return Grid?.CurrentCell?.RowIndex ?? -1; }
            set
            {
                if (Grid == null || value < 0 || value >= Grid.Rows.Count) return;
                int col = Grid.CurrentCell?.ColumnIndex ?? Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? 0;
                Grid.CurrentCell = Grid.Rows[value].Cells[col];
            }
        }

        public object GetRow(int rowHandle)
        {
            return Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count ? Grid.Rows[rowHandle].DataBoundItem : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            var prop = TypeDescriptor.GetProperties(row)[fieldName];
            return prop?.GetValue(row);
        }

        public int[] GetSelectedRows()
        {
            return Grid == null ? new int[0] : Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }
        /// <summary>
        /// This only repaints the DataGridView. DevExpress's RefreshData reloads the rows from the
        /// data source.
        /// </summary>
        public void RefreshData() { Grid?.Refresh(); }

        internal void ApplyAppearance()
        {
            if (Grid == null) return;
            Grid.ReadOnly = !OptionsBehavior.Editable;
            // Multiple selection is always on in this stub, unlike DevExpress, where
            // OptionsSelection.MultiSelect is off by default.
            Grid.MultiSelect = true;
            if (!Appearance.Row.ForeColor.IsEmpty) Grid.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty) Grid.RowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
            if (OptionsView.EnableAppearanceEvenRow && !Appearance.EvenRow.BackColor.IsEmpty) Grid.AlternatingRowsDefaultCellStyle.BackColor = Appearance.EvenRow.BackColor;
            // Only the first sort entry is applied, and only when the bound list is an
            // IBindingList. DevExpress sorts by every entry of SortInfo.
            var sort = SortInfo.FirstOrDefault();
            if (sort != null && Grid.Columns[sort.Column.Name ?? ""] != null && Grid.DataSource is IBindingList)
                Grid.Sort(Grid.Columns[sort.Column.Name], sort.SortOrder == ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || FormatConditions.Count == 0) return;
            var name = Grid.Columns[e.ColumnIndex].Name;
            foreach (var fc in FormatConditions)
            {
                if (fc.Column == null || !(fc.ApplyToRow || fc.Column.Name == name)) continue;
                if (!fc.Matches(GetRowCellValue(e.RowIndex, fc.Column.FieldName))) continue;
                if (!fc.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = fc.Appearance.BackColor;
                if (!fc.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = fc.Appearance.ForeColor;
                if (fc.Appearance.Font != null) e.CellStyle.Font = fc.Appearance.Font;
            }
        }

        public void BeginInit() { }
        public void EndInit() { grid?.Bind(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    /// <summary>A column of a grid view: the field shown and its caption.</summary>
    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here, so a column with a VisibleIndex of 0 or
        /// more but Visible false is not shown. In DevExpress, setting either one updates the
        /// other.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}
