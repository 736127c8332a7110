// Stands in for DevExpress.XtraGrid.Views.Grid.GridView and its option holders; the drop-down grid itself is drawn by SearchLookUpEdit.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Options only hold values here; in DevExpress, changing them changes how the grid draws.
    /// </summary>
    public enum DrawFocusRectStyle { RowFocus }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
