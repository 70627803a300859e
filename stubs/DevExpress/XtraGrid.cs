// Stand-in for DevExpress XtraGrid: GridControl shows its MainView's visible columns in a read-only DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Date }

    /// <summary>Shows DataSource (a DataTable, DataView or IList) through MainView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The focused row handle when there is no row.</summary>
        public const int InvalidRowHandle = int.MinValue;

        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Grid = new ViewGrid();
            Grid.Dock = DockStyle.Fill;
            // Always read-only here, whatever OptionsBehavior.Editable says; in DevExpress the
            // grid is editable unless Editable is turned off.
            Grid.ReadOnly = true;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.MultiSelect = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.CurrentCellChanged += (sender, e) =>
            {
                if (!Grid.Rebinding)
                    (mainView as GridView)?.OnGridCurrentCellChanged();
            };
            Grid.Rebound += (sender, e) => (mainView as GridView)?.SyncCurrentCell();
            Controls.Add(Grid);
        }

        internal ViewGrid Grid { get; }

        public ItemCollection<BaseView> ViewCollection { get; } = new ItemCollection<BaseView>();

        /// <summary>The view that shows the data; a GridView is made when none was set.</summary>
        public BaseView MainView
        {
            get
            {
                if (mainView == null)
                    MainView = new GridView();
                return mainView;
            }
            set
            {
                if (mainView == value)
                    return;
                mainView?.Bind(null);
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    value.Bind(dataSource);
                }
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView == null)
                    MainView = new GridView();
                else
                    mainView.Bind(value);
            }
        }

        /// <summary>
        /// Empty here; DevExpress holds back layout between BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Mono's DataGridView moves its current cell to the first row when its handle is made or its
    /// binding context changes; such moves are no user's choice, so the focused row is put back.
    /// </summary>
    internal sealed class ViewGrid : DataGridView
    {
        public bool Rebinding { get; private set; }

        public event EventHandler Rebound;

        protected override void OnHandleCreated(EventArgs e) { Rebind(base.OnHandleCreated, e); }

        protected override void OnBindingContextChanged(EventArgs e) { Rebind(base.OnBindingContextChanged, e); }

        void Rebind(Action<EventArgs> baseHandler, EventArgs e)
        {
            Rebinding = true;
            try
            {
                baseHandler(e);
            }
            finally
            {
                Rebinding = false;
            }
            Rebound?.Invoke(this, EventArgs.Empty);
        }
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; protected set; }
        public string FieldName { get; protected set; }
        public string DisplayFormat { get; protected set; }
    }

    /// <summary>
    /// Summaries are only stored; no group footer or total is ever computed here, unlike
    /// DevExpress.
    /// </summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            ShowInGroupColumnFooter = showInGroupColumnFooter;
            DisplayFormat = displayFormat;
        }

        public GridColumn ShowInGroupColumnFooter { get; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        bool visible;

        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        /// <summary>
        /// Here VisibleIndex only orders shown columns and Visible alone shows or hides them; in
        /// DevExpress the two are linked, so a VisibleIndex of -1 hides a column and setting
        /// Visible gives it an index.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        /// <summary>
        /// GroupInterval, both appearances and OptionsColumn are only stored and never used in
        /// drawing, unlike DevExpress.
        /// </summary>
        public ColumnGroupInterval GroupInterval { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        /// <summary>The view whose Columns hold this column.</summary>
        public GridView View { get; internal set; }

        /// <summary>Hidden until set; a change shows at once in a bound grid.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                LayoutView()?.LayoutChanged();
            }
        }

        internal virtual GridView LayoutView()
        {
            return View;
        }
    }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.LayoutChanged();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            this[index].View = null;
            base.SetItem(index, item);
            item.View = view;
            view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
                column.View = null;
            base.ClearItems();
            view.LayoutChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    /// <summary>A view of a GridControl; BeginUpdate/EndUpdate (and BeginInit/EndInit) defer redrawing.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        int lockCount;
        bool layoutPending;

        public string Name { get; set; } = "";
        public GridControl GridControl { get; set; }

        public void BeginUpdate()
        {
            lockCount++;
        }

        public void EndUpdate()
        {
            if (lockCount > 0)
                lockCount--;
            if (lockCount == 0 && layoutPending)
                LayoutChanged();
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }

        /// <summary>Redraws the grid now, or at the last EndUpdate.</summary>
        internal void LayoutChanged()
        {
            layoutPending = lockCount > 0;
            if (!layoutPending)
                RefreshGrid();
        }

        /// <summary>Shows the given source (null to let go of the old one).</summary>
        internal abstract void Bind(object dataSource);

        internal abstract void RefreshGrid();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Rows keep the order of the source. Row handles 0 to DataRowCount - 1 are the rows, shown in
    /// that order in the DataGridView; the focused row is owned here and mirrored there.
    /// </summary>
    public class GridView : BaseView
    {
        IList list;
        IBindingList watchedList;
        List<object> rows = new List<object>();
        PropertyDescriptorCollection fields = PropertyDescriptorCollection.Empty;
        int focusedRowHandle = GridControl.InvalidRowHandle;
        bool syncing;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public GridColumnCollection Columns { get; }
        public ItemCollection<GridSummaryItem> GroupSummary { get; } = new ItemCollection<GridSummaryItem>();
        /// <summary>
        /// SortInfo and GroupCount are kept but ignored, so rows stay in source order and are never
        /// grouped, unlike DevExpress, which sorts and groups by them.
        /// </summary>
        public ItemCollection<GridColumnSortInfo> SortInfo { get; } = new ItemCollection<GridColumnSortInfo>();
        public int GroupCount { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        /// <summary>
        /// ShowColumnHeaders and ShowGroupPanel are only stored; headers always show and there is
        /// no group panel, whatever they say.
        /// </summary>
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public int DataRowCount
        {
            get { return rows.Count; }
        }

        /// <summary>Setting a handle from 0 to DataRowCount - 1 focuses that row; others are ignored.</summary>
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (IsDataRow(value))
                    FocusRow(value);
            }
        }

        /// <summary>The DataRow of a DataTable or DataView source, otherwise null.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            return IsDataRow(rowHandle) ? (rows[rowHandle] as DataRowView)?.Row : null;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRowHandle);
        }

        /// <summary>The field's value (DBNull kept), or null without such a row or field.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return IsDataRow(rowHandle) ? ValueOf(rows[rowHandle], fields.Find(fieldName, true)) : null;
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRowHandle, fieldName);
        }

        /// <summary>No view has a detail level, so there is nothing to expand.</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
        }

        internal override void Bind(object dataSource)
        {
            if (watchedList != null)
                watchedList.ListChanged -= SourceListChanged;
            list = dataSource is IListSource listSource ? listSource.GetList() : dataSource as IList;
            watchedList = list as IBindingList;
            if (watchedList != null)
                watchedList.ListChanged += SourceListChanged;
            ReadRows();
            int previous = focusedRowHandle;
            focusedRowHandle = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            LayoutChanged();
            if (previous != GridControl.InvalidRowHandle || focusedRowHandle != GridControl.InvalidRowHandle)
                OnFocusedRowChanged(previous);
        }

        /// <summary>A change in a bound DataTable or binding list shows at once; focus stays on its handle if it still exists.</summary>
        void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            ReadRows();
            int previous = focusedRowHandle;
            if (focusedRowHandle >= rows.Count || (focusedRowHandle < 0 && rows.Count > 0))
                focusedRowHandle = rows.Count > 0 ? rows.Count - 1 : GridControl.InvalidRowHandle;
            LayoutChanged();
            if (previous != focusedRowHandle)
                OnFocusedRowChanged(previous);
        }

        void ReadRows()
        {
            rows = new List<object>();
            fields = PropertyDescriptorCollection.Empty;
            if (list == null)
                return;
            foreach (object row in list)
                rows.Add(row);
            fields = ListBindingHelper.GetListItemProperties(list);
        }

        bool IsDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count;
        }

        static object ValueOf(object row, PropertyDescriptor field)
        {
            return field == null ? null : field.GetValue(row);
        }

        void FocusRow(int rowHandle)
        {
            if (rowHandle == focusedRowHandle)
                return;
            int previous = focusedRowHandle;
            focusedRowHandle = rowHandle;
            SyncCurrentCell();
            OnFocusedRowChanged(previous);
        }

        void OnFocusedRowChanged(int previous)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focusedRowHandle));
        }

        /// <summary>The visible columns in the order they show.</summary>
        internal virtual List<GridColumn> ShownColumns()
        {
            // OrderBy is stable: VisibleIndex first, then the order of Columns.
            return Columns.Where(column => column.Visible)
                .OrderBy(column => column.VisibleIndex < 0 ? int.MaxValue : column.VisibleIndex)
                .ToList();
        }

        GridControl ShowingControl()
        {
            return GridControl != null && GridControl.MainView == this ? GridControl : null;
        }

        /// <summary>Rebuilds the DataGridView; a view without columns shows every field of the source.</summary>
        internal override void RefreshGrid()
        {
            GridControl control = ShowingControl();
            if (control == null)
                return;
            DataGridView grid = control.Grid;
            List<GridColumn> shown = Columns.Count > 0 ? ShownColumns() : FieldColumns();
            PropertyDescriptor[] shownFields = new PropertyDescriptor[shown.Count];
            syncing = true;
            try
            {
                grid.Rows.Clear();
                grid.Columns.Clear();
                for (int i = 0; i < shown.Count; i++)
                {
                    GridColumn column = shown[i];
                    shownFields[i] = fields.Find(column.FieldName ?? "", true);
                    DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                    gridColumn.Name = column.FieldName;
                    gridColumn.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                    gridColumn.Width = Math.Max(column.Width, 20);
                    gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    gridColumn.ReadOnly = true;
                    // FormatString is applied as a .NET format whatever FormatType is, while
                    // DevExpress applies it only when FormatType is not None.
                    if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                        gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                    else if (shownFields[i] != null && shownFields[i].PropertyType == typeof(DateTime))
                        gridColumn.DefaultCellStyle.Format = "d";
                    grid.Columns.Add(gridColumn);
                }
                if (shown.Count > 0)
                {
                    foreach (object row in rows)
                    {
                        object[] values = new object[shown.Count];
                        for (int i = 0; i < shown.Count; i++)
                            values[i] = ValueOf(row, shownFields[i]);
                        grid.Rows.Add(values);
                    }
                }
            }
            finally
            {
                syncing = false;
            }
            SyncCurrentCell();
        }

        List<GridColumn> FieldColumns()
        {
            List<GridColumn> shown = new List<GridColumn>();
            foreach (PropertyDescriptor field in fields)
                shown.Add(new GridColumn { FieldName = field.Name, Caption = field.Name });
            return shown;
        }

        /// <summary>Puts the DataGridView's current row on the focused row.</summary>
        internal void SyncCurrentCell()
        {
            GridControl control = ShowingControl();
            if (control == null)
                return;
            DataGridView grid = control.Grid;
            syncing = true;
            try
            {
                if (focusedRowHandle >= 0 && focusedRowHandle < grid.Rows.Count && grid.Columns.Count > 0)
                    grid.CurrentCell = grid.Rows[focusedRowHandle].Cells[0];
                else
                    grid.CurrentCell = null;
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>The user moved to another row of the DataGridView.</summary>
        internal void OnGridCurrentCellChanged()
        {
            GridControl control = ShowingControl();
            if (syncing || control == null)
                return;
            DataGridViewCell cell = control.Grid.CurrentCell;
            if (cell != null && IsDataRow(cell.RowIndex))
                FocusRow(cell.RowIndex);
        }
    }

    public class GridOptionsView
    {
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>Shows the visible columns of the visible bands, band by band.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
        }

        public GridBandCollection Bands { get; }

        internal override List<GridColumn> ShownColumns()
        {
            List<GridColumn> shown = new List<GridColumn>();
            foreach (GridBand band in Bands)
                AddShownColumns(band, shown);
            return shown;
        }

        static void AddShownColumns(GridBand band, List<GridColumn> shown)
        {
            if (!band.Visible)
                return;
            foreach (BandedGridColumn column in band.Columns)
                if (column.Visible)
                    shown.Add(column);
            foreach (GridBand child in band.Children)
                AddShownColumns(child, shown);
        }
    }

    public class AdvBandedGridView : BandedGridView
    {
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }

        internal override GridView LayoutView()
        {
            return View ?? OwnerBand?.View;
        }
    }

    /// <summary>A band header over columns or over child bands; hiding it hides everything under it.</summary>
    public class GridBand
    {
        bool visible = true;
        BandedGridView ownerView;

        public GridBand()
        {
            Children = new GridBandCollection(null, this);
            Columns = new GridBandColumnCollection(this);
        }

        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int VisibleIndex { get; set; }
        /// <summary>
        /// Width, MinWidth, RowCount and ImageAlignment are only stored; band headers are not drawn
        /// here at all, only the columns under them, unlike DevExpress.
        /// </summary>
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public StringAlignment ImageAlignment { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public GridBandCollection Children { get; }
        public GridBandColumnCollection Columns { get; }
        public GridBand ParentBand { get; internal set; }

        /// <summary>Shown by default; a change shows at once in a bound grid.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                View?.LayoutChanged();
            }
        }

        internal BandedGridView View
        {
            get { return ParentBand != null ? ParentBand.View : ownerView; }
            set { ownerView = value; }
        }
    }

    public class OptionsBand
    {
        public bool AllowSize { get; set; } = true;
    }

    /// <summary>The top bands of a view, or the child bands of a band.</summary>
    public class GridBandCollection : Collection<GridBand>
    {
        readonly BandedGridView view;
        readonly GridBand parent;

        internal GridBandCollection(BandedGridView view, GridBand parent)
        {
            this.view = view;
            this.parent = parent;
        }

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand band in bands)
                Add(band);
        }

        protected override void InsertItem(int index, GridBand item)
        {
            base.InsertItem(index, item);
            Attach(item);
        }

        protected override void SetItem(int index, GridBand item)
        {
            Detach(this[index]);
            base.SetItem(index, item);
            Attach(item);
        }

        protected override void RemoveItem(int index)
        {
            Detach(this[index]);
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (GridBand band in this)
                Detach(band);
            base.ClearItems();
            Changed();
        }

        void Attach(GridBand band)
        {
            band.ParentBand = parent;
            band.View = view;
            Changed();
        }

        static void Detach(GridBand band)
        {
            band.ParentBand = null;
            band.View = null;
        }

        void Changed()
        {
            (view ?? parent?.View)?.LayoutChanged();
        }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;

        internal GridBandColumnCollection(GridBand band)
        {
            this.band = band;
        }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            base.InsertItem(index, item);
            item.OwnerBand = band;
            band.View?.LayoutChanged();
        }

        protected override void SetItem(int index, BandedGridColumn item)
        {
            this[index].OwnerBand = null;
            base.SetItem(index, item);
            item.OwnerBand = band;
            band.View?.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].OwnerBand = null;
            base.RemoveItem(index);
            band.View?.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (BandedGridColumn column in this)
                column.OwnerBand = null;
            base.ClearItems();
            band.View?.LayoutChanged();
        }
    }
}
