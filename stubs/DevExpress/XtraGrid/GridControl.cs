// Stand-in for DevExpress.XtraGrid (GridControl, GridView, GridColumn, summaries): built on the
// WinForms DataGridView. The GridView's visible columns become DataGridView columns bound by
// FieldName in VisibleIndex order; cell values are read from the bound rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        None,
        Count
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private BaseView mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SystemColors.Window;
            RowHeadersWidth = 24;
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                {
                    value.GridControl = this;
                }
            }
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = null;
                ArmarColumnas();
                base.DataSource = value;
            }
        }

        public void RefreshDataSource()
        {
            object ds = base.DataSource;
            base.DataSource = null;
            base.DataSource = ds;
        }

        /// <summary>
        /// Rebuilds the DataGridView columns from the GridView's columns, keeping the data bound.
        /// </summary>
        internal void ArmarColumnas()
        {
            GridView vista = mainView as GridView;
            if (vista == null)
            {
                return;
            }
            object ds = base.DataSource;
            if (ds != null)
            {
                base.DataSource = null;
            }
            Columns.Clear();
            foreach (GridColumn c in vista.Columns.Where(p => p.Visible).OrderBy(p => p.VisibleIndex))
            {
                RepositoryItemHyperLinkEdit enlace = c.ColumnEdit as RepositoryItemHyperLinkEdit;
                // A hyperlink editor with an image becomes an image-only column showing that fixed
                // image, so the field's text and link behaviour are not shown. DevExpress shows
                // the value as a link beside the image.
                DataGridViewColumn col = enlace != null && enlace.Image != null
                    ? new DataGridViewImageColumn { Image = enlace.Image }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                col.Name = c.Name;
                col.DataPropertyName = c.FieldName;
                col.HeaderText = c.Caption;
                col.Width = c.Width;
                col.Tag = c;
                col.DefaultCellStyle.Format = FormatoCelda(c.DisplayFormat.FormatString);
                Columns.Add(col);
            }
            ReadOnly = !vista.OptionsBehavior.Editable;
            // The even-row colour is a fixed light blue, not the skin's EvenRow appearance used by
            // DevExpress. ShowFooter with column Summary items, ShowAutoFilterRow, ShowGroupPanel
            // and LookAndFeel have no effect on this grid.
            AlternatingRowsDefaultCellStyle.BackColor = vista.OptionsView.EnableAppearanceEvenRow
                ? Color.FromArgb(240, 245, 250)
                : Color.Empty;
            if (ds != null)
            {
                base.DataSource = ds;
            }
        }

        private static string FormatoCelda(string formato)
        {
            // Only a format wrapped exactly as "{0:…}" is unwrapped; for example "{0:n2}" becomes
            // "n2". A composite format with other text, which DevExpress accepts, is passed to the
            // cell style unchanged.
            if (formato.StartsWith("{0:") && formato.EndsWith("}"))
            {
                return formato.Substring(3, formato.Length - 4);
            }
            return formato;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewImageColumn imagen = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewImageColumn : null;
            if (imagen != null && e.Value == null)
            {
                e.Value = imagen.Image;
            }
            base.OnCellFormatting(e);
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            GridView vista = mainView as GridView;
            if (vista != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                vista.OnRowCellClick(new RowCellClickEventArgs((GridColumn)Columns[e.ColumnIndex].Tag));
            }
        }
    }

    public class GridSummaryItem
    {
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; }
        public string FieldName { get; }
        public string DisplayFormat { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int iniciando;

        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
                Actualizar();
            }
        }

        public void BeginInit()
        {
            iniciando++;
        }

        public void EndInit()
        {
            iniciando--;
            Actualizar();
        }

        internal void Actualizar()
        {
            if (iniciando <= 0 && gridControl != null && gridControl.MainView == this)
            {
                gridControl.ArmarColumnas();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>
    /// These arguments carry only the clicked column, unlike DevExpress, whose
    /// RowCellClickEventArgs also give the row handle, cell value and mouse button.
    /// </summary>
    public class RowCellClickEventArgs : EventArgs
    {
        public RowCellClickEventArgs(GridColumn column)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public string GroupPanelText { get; set; } = "";

        public event RowCellClickEventHandler RowCellClick;

        /// <summary>
        /// The row of the current cell, or -1 when there is none.
        /// </summary>
        public int FocusedRowHandle
        {
            // DevExpress gives GridControl.InvalidRowHandle rather than -1 when no row is focused.
            get
            {
                DataGridViewCell celda = GridControl?.CurrentCell;
                return celda != null ? celda.RowIndex : -1;
            }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (GridControl == null || rowHandle < 0 || rowHandle >= GridControl.Rows.Count)
            {
                return null;
            }
            object item = GridControl.Rows[rowHandle].DataBoundItem;
            if (item == null)
            {
                return null;
            }
            PropertyDescriptor campo = TypeDescriptor.GetProperties(item)[fieldName];
            return campo?.GetValue(item);
        }

        internal void OnRowCellClick(RowCellClickEventArgs e)
        {
            RowCellClick?.Invoke(this, e);
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView vista;

        internal GridColumnCollection(GridView vista)
        {
            this.vista = vista;
        }

        public new void AddRange(IEnumerable<GridColumn> columnas)
        {
            foreach (GridColumn c in columnas)
            {
                c.View = vista;
                Add(c);
            }
            vista.Actualizar();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string caption = "";
        private string fieldName = "";
        /// <summary>
        /// Visible and VisibleIndex are independent here: a column shows only when Visible is true,
        /// ordered by VisibleIndex. In DevExpress, setting VisibleIndex to 0 or more also makes the
        /// column visible.
        /// </summary>
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;

        internal GridView View { get; set; }

        public string Name { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        public string Caption { get { return caption; } set { caption = value ?? ""; Cambio(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Cambio(); } }
        public bool Visible { get { return visible; } set { visible = value; Cambio(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Cambio(); } }
        public int Width { get { return width; } set { width = value; Cambio(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Cambio(); } }

        public string ColumnEditName
        {
            get { return columnEdit != null ? columnEdit.Name : ""; }
        }

        private void Cambio()
        {
            View?.Actualizar();
        }
    }
}
