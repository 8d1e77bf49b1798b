// Stand-in for the DevExpress WinForms library: DevExpress.XtraGrid (grid control, grid view, columns) over DataGridView.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, Less, Greater, Expression }

    public class GridControl : UserControl
    {
    }

    public class StyleFormatCondition
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : Component
    {
    }

    public class ColumnView : BaseView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class NamespaceMarker { } }

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    public class GridColumn : Component
    {
    }

    public class GridColumnSortInfo
    {
    }
}
