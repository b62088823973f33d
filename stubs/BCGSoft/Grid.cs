// Stand-in for the BCGSoft .NET controls, written from this program's callers only: the data grid. GridData is a
// plain model (rows of items) that works with no window at all; GridControl paints the rows of its GridControlData
// under the visible columns, keeps a focused cell, edits cells in place (text, number, combo from an option list,
// check box) and raises the events the form handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BCGSoft.Controls.Grid
{
    public class GridControl : Control, ISupportInitialize
    {
        private static readonly Color LineColor = Color.FromArgb(218, 218, 218);
        private static readonly Color FocusedRowColor = Color.FromArgb(204, 228, 247);
        private static readonly Color FocusedCellColor = Color.FromArgb(0, 120, 215);

        private GridData data;
        private Point focus = new Point(-1, -1);
        private int topRow;
        private int scrollX;
        private bool vBarShown;
        private bool hBarShown;
        private bool updatingBars;
        private bool initializing;
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly HScrollBar hScroll = new HScrollBar();

        // The open in-place editor, the cell it edits and the arguments CellBeginEdit was raised with.
        private Control editor;
        private GridDataRow editRow;
        private GridColumn editColumn;
        private GridEditCellEventArgs editArgs;
        private bool endingEdit;

        // A column whose width is being dragged on the header.
        private GridColumn resizing;
        private int resizeStartX;
        private int resizeStartWidth;

        public GridControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            vScroll.Visible = false;
            hScroll.Visible = false;
            vScroll.ValueChanged += delegate
            {
                if (!updatingBars)
                {
                    EndEdit(true);
                    topRow = vScroll.Value;
                    Invalidate();
                }
            };
            hScroll.ValueChanged += delegate
            {
                if (!updatingBars)
                {
                    EndEdit(true);
                    scrollX = hScroll.Value;
                    Invalidate();
                }
            };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        /// <summary>Recomputes the scroll range from GridControlData and the columns, and repaints.</summary>
        public void AdjustLayout()
        {
            UpdateScrollBars();
            Invalidate();
        }
        public bool AllowInsertDeleteColumns { get; set; }
        public bool AllowUserToAddRows { get; set; }
        public Color AlphaSelectionColor { get; set; }
        public GridAutoSizeColumnMode AutoSizeColumnMode { get; set; }
        public BeginEditType BeginEditType { get; set; }
        public Color BorderColor { get; set; }
        public event GridEditCellEventHandler CellBeginEdit;
        public event GridEditCellEventHandler CellEndEdit;
        public event CellEventHandler CellExecuteCommand;
        public List<GridColumn> ColumnCollection { get; } = new List<GridColumn>();
        public CustomCursorType CustomCursors { get; set; }
        public event DataItemUpdatedEventHandler DataItemUpdated;
        public string DefaultGroupBoxText { get; set; }
        public DeleteKeyHandlerType DeleteHandlerType { get; set; }
        public bool EditControlOverfloatsOtherCells { get; set; }
        public bool EnableSetDefaultColumnWidthOnDoubleClick { get; set; }
        public EnterKeyHandlerType EnterHandlerType { get; set; }
        public GridFillExtraSpaceMode FillExtraSpaceMode { get; set; }
        public object FilterButtonStyle { get; set; }
        public Image FilteredNoSort { get; set; }
        public Image FilteredSortedAZ { get; set; }
        public Image FilteredSortedZA { get; set; }
        public GridFocusedItemAppearance FocusedItemAppearance { get; set; }
        public event EventHandler FocusedItemChanged;
        /// <summary>The focused cell: X is the column (among the visible ones), Y the row index; (-1, -1) when none.</summary>
        public Point FocusedItemLocation { get { return focus; } }
        public Color GridAreaBkColor { get; set; }
        public GridData GridControlData
        {
            get { return data; }
            set
            {
                if (data != value)
                {
                    if (data != null)
                    {
                        data.RowsChanged -= OnRowsChanged;
                    }
                    data = value;
                    if (data != null)
                    {
                        data.RowsChanged += OnRowsChanged;
                    }
                }
                DropEditor();
                AdjustLayout();
            }
        }
        public Font GroupBoxFont { get; set; }
        public Color HyperlinkColor { get; set; }
        public Color InactiveSelectionColor { get; set; }
        public bool IsPrintMode { get; set; }
        public Image NoSortAndFilter { get; set; }
        public ContentOperationMode OperationMode { get; set; }
        public object PrintRange { get; set; }
        public Color RegularSelectionColor { get; set; }
        public RowHeightType RowHeightMode { get; set; }

        /// <summary>Scrolls so that row is the top row (as far as the rows below allow).</summary>
        public void ScrollToItem(int row)
        {
            EndEdit(true);
            topRow = row;
            UpdateScrollBars();
            Invalidate();
        }
        public GridSelectionBorderAppearance SelectionBorderAppearance { get; set; }
        public Color SelectionBorderColor { get; set; }
        public GridSelectionFillStyle SelectionFillStyle { get; set; }
        public GridSelectionType SelectionType { get; set; }

        /// <summary>Focuses a cell (X column, Y row), scrolls it into view and raises FocusedItemChanged when it moved.</summary>
        public void SetFocusedItem(Point location)
        {
            EndEdit(true);
            MoveFocus(location);
        }
        public void SetFocusedItem(Point location, GridDataItem item)
        {
            SetFocusedItem(location);
        }
        public void SetFocusedItem(Point location, GridDataItem item, bool a, bool b)
        {
            SetFocusedItem(location);
        }
        public bool SingleRowSelection { get; set; }
        public Image SortedAZ { get; set; }
        public Color SortedColumnBackColor { get; set; }
        public Image SortedZA { get; set; }
        public int TotalPreviewWidth { get; set; }
        public event GridRowEventHandler UserDeletedRow;
        public event GridRowEventHandler UserDeletingRow;
        /// <summary>How many whole rows fit under the header.</summary>
        public int VisibleRowsOnPage { get { return Math.Max(0, (ViewHeight - HeaderHeight) / RowHeight); } }
        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            AdjustLayout();
        }

        private int RowHeight { get { return Font.Height + 8; } }
        private int HeaderHeight { get { return Font.Height + 10; } }
        private int ViewWidth { get { return Math.Max(0, ClientSize.Width - (vBarShown ? SystemInformation.VerticalScrollBarWidth : 0)); } }
        private int ViewHeight { get { return Math.Max(0, ClientSize.Height - (hBarShown ? SystemInformation.HorizontalScrollBarHeight : 0)); } }
        private int RowCount { get { return data == null || data.RowCollection == null ? 0 : data.RowCollection.Count; } }

        private List<GridColumn> ShownColumns()
        {
            return ColumnCollection.FindAll(c => c != null && c.Visible);
        }

        private static int BaseWidth(GridColumn column)
        {
            int w = column.Width > 0 ? column.Width : (column.DefaultWidth > 0 ? column.DefaultWidth : 80);
            return Math.Max(w, Math.Max(column.MinWidth, 8));
        }

        // Column widths; the last column takes the width left over.
        private int[] Widths(List<GridColumn> columns)
        {
            int[] widths = new int[columns.Count];
            int sum = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                widths[i] = BaseWidth(columns[i]);
                sum += widths[i];
            }
            if (columns.Count > 0 && sum < ViewWidth)
            {
                widths[columns.Count - 1] += ViewWidth - sum;
            }
            return widths;
        }

        private static GridDataItem ItemAt(GridDataRow row, GridColumn column)
        {
            int index = column.DataIndex;
            return row != null && index >= 0 && index < row.ItemCollection.Count ? row.ItemCollection[index] : null;
        }

        private GridDataRow RowAt(int index)
        {
            return index >= 0 && index < RowCount ? data.RowCollection[index] : null;
        }

        private static string ItemText(GridDataItem item)
        {
            return item == null || item.ItemData == null ? "" : item.ItemData.ToString();
        }

        private static GridDataType CellType(GridColumn column, GridDataItem item)
        {
            return item.DataType != GridDataType.NONE ? item.DataType : column.DataType;
        }

        private static bool IsBool(GridColumn column, GridDataItem item)
        {
            GridDataType type = CellType(column, item);
            return item.ItemData is bool || type == GridDataType.Bool || type == GridDataType.Boolean;
        }

        private static bool BoolValue(GridDataItem item)
        {
            bool value;
            return item.ItemData is bool b ? b : bool.TryParse(ItemText(item), out value) && value;
        }

        private bool CanEdit(GridDataRow row, GridColumn column, GridDataItem item)
        {
            return row != null && item != null && !row.ReadOnly && !column.ReadOnly && CellType(column, item) != GridDataType.UnmodifiableString;
        }

        private void UpdateScrollBars()
        {
            // Nothing is laid out while the process ends: the finalizer thread disposes the form after its fonts.
            if (Environment.HasShutdownStarted) return;
            if (initializing || updatingBars)
            {
                return;
            }
            updatingBars = true;
            try
            {
                int barWidth = SystemInformation.VerticalScrollBarWidth;
                int barHeight = SystemInformation.HorizontalScrollBarHeight;
                int rows = RowCount;
                int total = 0;
                foreach (GridColumn column in ShownColumns())
                {
                    total += BaseWidth(column);
                }
                bool needV = false;
                bool needH = false;
                for (int i = 0; i < 2; i++)
                {
                    int w = ClientSize.Width - (needV ? barWidth : 0);
                    int h = ClientSize.Height - (needH ? barHeight : 0);
                    needH = total > w;
                    needV = rows > Math.Max(0, (h - HeaderHeight) / RowHeight);
                }
                vBarShown = needV;
                hBarShown = needH;
                int page = VisibleRowsOnPage;
                topRow = Math.Max(0, Math.Min(topRow, rows - page));
                scrollX = Math.Max(0, Math.Min(scrollX, total - ViewWidth));
                vScroll.Minimum = 0;
                vScroll.Maximum = Math.Max(0, rows - 1);
                vScroll.SmallChange = 1;
                vScroll.LargeChange = Math.Max(1, page);
                vScroll.Value = Math.Min(topRow, vScroll.Maximum);
                hScroll.Minimum = 0;
                hScroll.Maximum = Math.Max(0, total - 1);
                hScroll.SmallChange = 20;
                hScroll.LargeChange = Math.Max(1, ViewWidth);
                hScroll.Value = Math.Min(scrollX, hScroll.Maximum);
                vScroll.SetBounds(ClientSize.Width - barWidth, 0, barWidth, Math.Max(0, ClientSize.Height - (needH ? barHeight : 0)));
                hScroll.SetBounds(0, ClientSize.Height - barHeight, Math.Max(0, ClientSize.Width - (needV ? barWidth : 0)), barHeight);
                vScroll.Visible = needV;
                hScroll.Visible = needH;
            }
            finally
            {
                updatingBars = false;
            }
            PlaceEditor();
        }

        private void OnRowsChanged(object sender, EventArgs e)
        {
            if (editor != null && (data == null || data.RowCollection.IndexOfRow(editRow) < 0))
            {
                DropEditor();
            }
            UpdateScrollBars();
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateScrollBars();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateScrollBars();
        }

        private Rectangle CellBounds(int row, int column, int[] widths)
        {
            int x = -scrollX;
            for (int i = 0; i < column; i++)
            {
                x += widths[i];
            }
            return new Rectangle(x, HeaderHeight + (row - topRow) * RowHeight, widths[column], RowHeight);
        }

        private bool HitCell(Point p, out int row, out int column)
        {
            row = -1;
            column = -1;
            if (p.Y < HeaderHeight || p.Y >= ViewHeight || p.X < 0 || p.X >= ViewWidth)
            {
                return false;
            }
            row = topRow + (p.Y - HeaderHeight) / RowHeight;
            if (row >= RowCount)
            {
                return false;
            }
            int[] widths = Widths(ShownColumns());
            int x = -scrollX;
            for (int i = 0; i < widths.Length; i++)
            {
                if (p.X >= x && p.X < x + widths[i])
                {
                    column = i;
                    return true;
                }
                x += widths[i];
            }
            return false;
        }

        private GridColumn HeaderBoundary(Point p)
        {
            if (p.Y < 0 || p.Y >= HeaderHeight)
            {
                return null;
            }
            List<GridColumn> columns = ShownColumns();
            int x = -scrollX;
            foreach (GridColumn column in columns)
            {
                x += BaseWidth(column);
                if (Math.Abs(p.X - x) <= 3)
                {
                    return column;
                }
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(GridAreaBkColor.IsEmpty ? BackColor : GridAreaBkColor);
            List<GridColumn> columns = ShownColumns();
            int[] widths = Widths(columns);
            int rowHeight = RowHeight;
            int headerHeight = HeaderHeight;
            int viewWidth = ViewWidth;
            int viewHeight = ViewHeight;
            g.SetClip(new Rectangle(0, 0, viewWidth, viewHeight));
            using (Pen linePen = new Pen(LineColor))
            using (Pen focusPen = new Pen(FocusedCellColor, 2))
            using (SolidBrush focusBrush = new SolidBrush(FocusedRowColor))
            {
                int rows = RowCount;
                int y = headerHeight;
                for (int r = topRow; r < rows && y < viewHeight; r++, y += rowHeight)
                {
                    GridDataRow row = data.RowCollection[r];
                    if (r == focus.Y)
                    {
                        g.FillRectangle(focusBrush, 0, y, viewWidth, rowHeight);
                    }
                    int x = -scrollX;
                    for (int c = 0; c < columns.Count; c++)
                    {
                        Rectangle cell = new Rectangle(x, y, widths[c], rowHeight);
                        x += widths[c];
                        if (cell.Right < 0 || cell.Left > viewWidth)
                        {
                            continue;
                        }
                        GridDataItem item = ItemAt(row, columns[c]);
                        if (item != null)
                        {
                            DrawCell(g, cell, row, columns[c], item);
                        }
                        g.DrawLine(linePen, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom - 1);
                        if (r == focus.Y && c == focus.X)
                        {
                            g.DrawRectangle(focusPen, cell.X + 1, cell.Y + 1, cell.Width - 3, cell.Height - 3);
                        }
                    }
                    g.DrawLine(linePen, 0, y + rowHeight - 1, Math.Min(x, viewWidth), y + rowHeight - 1);
                }

                g.FillRectangle(SystemBrushes.Control, 0, 0, viewWidth, headerHeight);
                int hx = -scrollX;
                for (int c = 0; c < columns.Count; c++)
                {
                    Rectangle header = new Rectangle(hx, 0, widths[c], headerHeight);
                    hx += widths[c];
                    TextRenderer.DrawText(g, columns[c].ColumnName ?? "", Font, Rectangle.Inflate(header, -3, 0), SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
                    g.DrawLine(SystemPens.ControlDark, header.Right - 1, 2, header.Right - 1, headerHeight - 3);
                }
                g.DrawLine(SystemPens.ControlDark, 0, headerHeight - 1, viewWidth, headerHeight - 1);
            }
            g.ResetClip();
            if (vBarShown && hBarShown)
            {
                g.FillRectangle(SystemBrushes.Control, viewWidth, viewHeight, ClientSize.Width - viewWidth, ClientSize.Height - viewHeight);
            }
        }

        private void DrawCell(Graphics g, Rectangle cell, GridDataRow row, GridColumn column, GridDataItem item)
        {
            if (IsBool(column, item))
            {
                int size = Math.Max(0, Math.Min(13, cell.Height - 4));
                Rectangle box = new Rectangle(cell.X + (cell.Width - size) / 2, cell.Y + (cell.Height - size) / 2, size, size);
                ButtonState state = (BoolValue(item) ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat;
                if (!CanEdit(row, column, item))
                {
                    state |= ButtonState.Inactive;
                }
                ControlPaint.DrawCheckBox(g, box, state);
                return;
            }
            GridCellVisualStyle itemStyle = item.VisualStyle;
            GridCellVisualStyle rowStyle = row.VisualStyle;
            Font font = (itemStyle != null ? itemStyle.Font : null) ?? (rowStyle != null ? rowStyle.Font : null) ?? Font;
            Color color = itemStyle != null && !itemStyle.ForeColor.IsEmpty ? itemStyle.ForeColor
                : (rowStyle != null && !rowStyle.ForeColor.IsEmpty ? rowStyle.ForeColor : ForeColor);
            GridContentAlignmentFlags alignment = itemStyle != null ? itemStyle.ContentAlignment : (rowStyle != null ? rowStyle.ContentAlignment : 0);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix
                | ((alignment & GridContentAlignmentFlags.HCenter) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(g, ItemText(item), font, Rectangle.Inflate(cell, -3, 0), color, flags);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || editor != null)
            {
                return;
            }
            int page = Math.Max(1, VisibleRowsOnPage);
            switch (e.KeyCode)
            {
                case Keys.Up: MoveBy(0, -1); break;
                case Keys.Down: MoveBy(0, 1); break;
                case Keys.Left: MoveBy(-1, 0); break;
                case Keys.Right: MoveBy(1, 0); break;
                case Keys.PageUp: MoveBy(0, -page); break;
                case Keys.PageDown: MoveBy(0, page); break;
                case Keys.Home: MoveBy(0, -RowCount); break;
                case Keys.End: MoveBy(0, RowCount); break;
                case Keys.F2:
                case Keys.Enter:
                case Keys.Space:
                    BeginEdit(focus.Y, focus.X, null);
                    break;
                case Keys.Delete:
                    DeleteFocusedRow();
                    break;
                default:
                    return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The form's KeyPress handler sees the key first and may refuse it.
            base.OnKeyPress(e);
            if (!e.Handled && editor == null && !char.IsControl(e.KeyChar) && e.KeyChar != ' ')
            {
                BeginEdit(focus.Y, focus.X, e.KeyChar);
                e.Handled = true;
            }
        }

        private void MoveBy(int dx, int dy)
        {
            int rows = RowCount;
            int columns = ShownColumns().Count;
            if (rows == 0 || columns == 0)
            {
                return;
            }
            int x = Math.Max(0, Math.Min(columns - 1, Math.Max(0, focus.X) + dx));
            int y = Math.Max(0, Math.Min(rows - 1, (focus.Y < 0 ? 0 : focus.Y) + dy));
            MoveFocus(new Point(x, y));
        }

        private void MoveFocus(Point location)
        {
            ScrollIntoView(location);
            Invalidate();
            if (location != focus)
            {
                focus = location;
                FocusedItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ScrollIntoView(Point location)
        {
            int page = Math.Max(1, VisibleRowsOnPage);
            if (location.Y >= 0 && location.Y < RowCount)
            {
                if (location.Y < topRow)
                {
                    topRow = location.Y;
                }
                else if (location.Y >= topRow + page)
                {
                    topRow = location.Y - page + 1;
                }
            }
            List<GridColumn> columns = ShownColumns();
            if (location.X >= 0 && location.X < columns.Count)
            {
                int[] widths = Widths(columns);
                int left = 0;
                for (int i = 0; i < location.X; i++)
                {
                    left += widths[i];
                }
                if (left < scrollX)
                {
                    scrollX = left;
                }
                else if (left + widths[location.X] > scrollX + ViewWidth)
                {
                    scrollX = left + widths[location.X] - ViewWidth;
                }
            }
            UpdateScrollBars();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus)
            {
                Focus();
            }
            EndEdit(true);
            base.OnMouseDown(e);
            GridColumn boundary = e.Button == MouseButtons.Left ? HeaderBoundary(e.Location) : null;
            if (boundary != null)
            {
                resizing = boundary;
                resizeStartX = e.X;
                resizeStartWidth = BaseWidth(boundary);
                Capture = true;
                return;
            }
            int row;
            int column;
            if (!HitCell(e.Location, out row, out column))
            {
                return;
            }
            bool wasFocused = focus == new Point(column, row);
            MoveFocus(new Point(column, row));
            if (e.Button != MouseButtons.Left || e.Clicks != 1)
            {
                return;
            }
            List<GridColumn> columns = ShownColumns();
            GridDataItem item = ItemAt(RowAt(row), columns[column]);
            if (wasFocused || (item != null && IsBool(columns[column], item)))
            {
                BeginEdit(row, column, null);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int row;
            int column;
            if (e.Button != MouseButtons.Left || editor != null || !HitCell(e.Location, out row, out column))
            {
                return;
            }
            GridDataItem item = ItemAt(RowAt(row), ShownColumns()[column]);
            if (item != null && !IsBool(ShownColumns()[column], item))
            {
                BeginEdit(row, column, null);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (resizing != null)
            {
                resizing.Width = Math.Max(Math.Max(resizing.MinWidth, 8), resizeStartWidth + e.X - resizeStartX);
                UpdateScrollBars();
                Invalidate();
                return;
            }
            Cursor = HeaderBoundary(e.Location) != null ? Cursors.VSplit : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (resizing != null)
            {
                resizing = null;
                Capture = false;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (vBarShown)
            {
                EndEdit(true);
                topRow -= e.Delta / 120 * 3;
                UpdateScrollBars();
                Invalidate();
            }
        }

        // Raises UserDeletingRow for the focused row, then, unless a handler cancelled, removes it and raises
        // UserDeletedRow. Only grids whose form handles these events delete rows with the Delete key.
        private void DeleteFocusedRow()
        {
            GridDataRow row = RowAt(focus.Y);
            if (row == null || (UserDeletingRow == null && UserDeletedRow == null))
            {
                return;
            }
            GridRowEventArgs deleting = new GridRowEventArgs { Row = row };
            UserDeletingRow?.Invoke(this, deleting);
            if (deleting.Cancel)
            {
                return;
            }
            int index = data.RowCollection.IndexOfRow(row);
            if (index >= 0)
            {
                data.RowCollection.RemoveAt(index);
            }
            UserDeletedRow?.Invoke(this, new GridRowEventArgs { Row = row });
            AdjustLayout();
        }

        private void BeginEdit(int rowIndex, int columnIndex, char? firstKey)
        {
            EndEdit(true);
            List<GridColumn> columns = ShownColumns();
            GridDataRow row = RowAt(rowIndex);
            if (row == null || columnIndex < 0 || columnIndex >= columns.Count)
            {
                return;
            }
            GridColumn column = columns[columnIndex];
            GridDataItem item = ItemAt(row, column);
            if (!CanEdit(row, column, item))
            {
                return;
            }
            Cell cell = new Cell { RowIndex = rowIndex, ColumnIndex = column.DataIndex, DataItem = item };
            if (IsBool(column, item))
            {
                // A check box toggles at once and is reported through CellExecuteCommand.
                item.ItemData = !BoolValue(item);
                Invalidate();
                DataItemUpdated?.Invoke(this, new DataItemUpdatedEventArgs());
                data.OnItemDataChanged();
                CellExecuteCommand?.Invoke(this, new CellEventArgs { GridCell = cell });
                Invalidate();
                return;
            }

            GridEditCellEventArgs args = new GridEditCellEventArgs { GridCell = cell };
            CellBeginEdit?.Invoke(this, args);
            if (data == null || data.RowCollection.IndexOfRow(row) < 0)
            {
                return;
            }
            ScrollIntoView(new Point(columnIndex, rowIndex));

            GridCellVisualStyle style = item.VisualStyle ?? row.VisualStyle;
            Font font = (style != null ? style.Font : null) ?? Font;
            GridDataItemOptionList options = item.ItemData as GridDataItemOptionList;
            Control control;
            if (options != null)
            {
                ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Font = font };
                box.Items.AddRange(options.ItemCollection.ToArray());
                if (options.SelectionIndex >= 0 && options.SelectionIndex < box.Items.Count)
                {
                    box.SelectedIndex = options.SelectionIndex;
                }
                box.SelectionChangeCommitted += delegate { BeginInvoke((MethodInvoker)delegate { EndEdit(true); }); };
                control = box;
            }
            else
            {
                TextBox box = new TextBox { Font = font, BorderStyle = BorderStyle.FixedSingle, Text = ItemText(item) };
                if (firstKey.HasValue)
                {
                    box.Text = firstKey.Value.ToString();
                    box.SelectionStart = box.Text.Length;
                }
                else
                {
                    box.SelectAll();
                }
                // The form's KeyPress handler on the grid also filters what is typed into the cell.
                box.KeyPress += (s, e) => OnKeyPress(e);
                control = box;
            }
            control.KeyDown += OnEditorKeyDown;
            control.Leave += OnEditorLeave;
            editor = control;
            editRow = row;
            editColumn = column;
            editArgs = args;
            Controls.Add(control);
            PlaceEditor();
            control.Focus();
        }

        private void PlaceEditor()
        {
            if (editor == null || data == null)
            {
                return;
            }
            List<GridColumn> columns = ShownColumns();
            int row = data.RowCollection.IndexOfRow(editRow);
            int column = columns.IndexOf(editColumn);
            if (row < 0 || column < 0)
            {
                DropEditor();
                return;
            }
            Rectangle cell = CellBounds(row, column, Widths(columns));
            editor.SetBounds(cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    e.SuppressKeyPress = true;
                    EndEdit(true);
                    break;
                case Keys.Escape:
                    e.SuppressKeyPress = true;
                    EndEdit(false);
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (sender is TextBox)
                    {
                        e.SuppressKeyPress = true;
                        EndEdit(true);
                        MoveBy(0, e.KeyCode == Keys.Up ? -1 : 1);
                    }
                    break;
                case Keys.Tab:
                    e.SuppressKeyPress = true;
                    EndEdit(true);
                    MoveBy(e.Shift ? -1 : 1, 0);
                    break;
            }
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            EndEdit(true);
        }

        /// <summary>
        /// Closes the editor. When committing, the typed text (or the chosen option) goes into ItemData first; then
        /// CellEndEdit is raised (its handlers may check the value and write another back), and when the value
        /// changed DataItemUpdated and GridData.ItemDataChanged follow. The cell is repainted from ItemData.
        /// </summary>
        private void EndEdit(bool commit)
        {
            if (editor == null || endingEdit)
            {
                return;
            }
            endingEdit = true;
            try
            {
                Control control = editor;
                GridEditCellEventArgs args = editArgs;
                GridDataItem item = args.GridCell.DataItem;
                bool hadFocus = control.ContainsFocus;
                bool changed = false;
                if (commit)
                {
                    GridDataItemOptionList options = item.ItemData as GridDataItemOptionList;
                    ComboBox combo = control as ComboBox;
                    if (combo != null && options != null)
                    {
                        if (combo.SelectedIndex >= 0 && combo.SelectedIndex != options.SelectionIndex)
                        {
                            options.SelectionIndex = combo.SelectedIndex;
                            changed = true;
                        }
                    }
                    else if (control is TextBox box && box.Text != ItemText(item))
                    {
                        item.ItemData = box.Text;
                        changed = true;
                    }
                }
                RemoveEditor(control);
                if (hadFocus && CanFocus)
                {
                    Focus();
                }
                CellEndEdit?.Invoke(this, args);
                if (changed)
                {
                    DataItemUpdated?.Invoke(this, new DataItemUpdatedEventArgs());
                    if (data != null)
                    {
                        data.OnItemDataChanged();
                    }
                }
                Invalidate();
            }
            finally
            {
                endingEdit = false;
            }
        }

        // Closes the editor without storing anything or raising events (the data it edited went away).
        private void DropEditor()
        {
            if (editor != null && !endingEdit)
            {
                RemoveEditor(editor);
            }
        }

        private void RemoveEditor(Control control)
        {
            editor = null;
            editRow = null;
            editColumn = null;
            editArgs = null;
            control.Leave -= OnEditorLeave;
            control.KeyDown -= OnEditorKeyDown;
            control.Visible = false;
            Controls.Remove(control);
            // The editor may be in the middle of its own event; it is disposed once that is over.
            if (IsHandleCreated)
            {
                BeginInvoke((MethodInvoker)control.Dispose);
            }
            else
            {
                control.Dispose();
            }
        }
    }

    public class GridColumn : Component
    {
        public GridColumn()
        {
            Visible = true;
        }

        public GridAutoSizeColumnMode AutoSizeMode { get; set; }
        public Image ColumnImage { get; set; }
        public string ColumnName { get; set; }
        public int DataIndex { get; set; }
        public GridDataType DataType { get; set; }
        public object DefaultValue { get; set; }
        public int DefaultWidth { get; set; }
        public FilterAndSortStatus FilterSortStatus { get; set; }
        public bool IndicateSortStatusByCellBkColor { get; set; }
        public int MinWidth { get; set; }
        public int Offset { get; set; }
        public GridControl ParentGrid { get; set; }
        public bool ReadOnly { get; set; }
        public bool Selected { get; set; }
        public bool TextTruncated { get; set; }
        public string ToolTipDescription { get; set; }
        public Image ToolTipImage { get; set; }
        public string ToolTipText { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public float Weight { get; set; }
        public int Width { get; set; }
    }

    /// <summary>The rows of a GridData; a change tells the grids that show it.</summary>
    public class GridDataRowCollection : CollectionBase
    {
        internal GridData Owner;

        public GridDataRow this[int index] { get { return (GridDataRow)List[index]; } set { List[index] = value; } }
        public void Insert(int index, object row) { List.Insert(index, row); }

        internal int IndexOfRow(GridDataRow row)
        {
            return InnerList.IndexOf(row);
        }

        protected override void OnInsertComplete(int index, object value) { Changed(); }
        protected override void OnRemoveComplete(int index, object value) { Changed(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed(); }
        protected override void OnClearComplete() { Changed(); }

        private void Changed()
        {
            Owner?.OnRowsChanged();
        }
    }

    /// <summary>The grid's data: rows of items. It needs no window; all rows are shown (VisibleRowCount is their count).</summary>
    public class GridData : Component
    {
        public GridData()
        {
            RowCollection.Owner = this;
        }

        public bool AccessRealDataOnly { get; set; }
        public event DataItemChangeEventHandler ItemDataChanged;
        public GridDataRowCollection RowCollection { get; } = new GridDataRowCollection();
        public int RowCount { get; set; }
        public bool VirtualMode { get; set; }
        public int VisibleRowCount { get { return RowCollection.Count; } }

        internal event EventHandler RowsChanged;

        internal void OnRowsChanged()
        {
            RowsChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void OnItemDataChanged()
        {
            ItemDataChanged?.Invoke(this, new DataItemChangeEventArgs());
        }
    }
    public class GridDataRow
    {
        public List<GridDataItem> ItemCollection { get; } = new List<GridDataItem>();
        public bool ReadOnly { get; set; }
        public GridCellVisualStyle VisualStyle { get; set; }
    }
    public class GridDataItem
    {
        public GridDataType DataType { get; set; }
        public object ItemData { get; set; }
        public GridCellVisualStyle VisualStyle { get; set; }
    }

    /// <summary>The options of a combo cell; ToString gives the selected option's text.</summary>
    public class GridDataItemOptionList
    {
        public bool HideDropDownButton { get; set; }
        public List<string> ItemCollection { get; } = new List<string>();
        public int SelectionIndex { get; set; }

        public override string ToString()
        {
            return SelectionIndex >= 0 && SelectionIndex < ItemCollection.Count ? ItemCollection[SelectionIndex] : "";
        }
    }
    public class GridCellVisualStyle
    {
        public GridContentAlignmentFlags ContentAlignment { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }

    /// <summary>The cell of an event: RowIndex into RowCollection, ColumnIndex the column's DataIndex, and its item.</summary>
    public class Cell
    {
        public int ColumnIndex { get; internal set; }
        public int RowIndex { get; internal set; }
        public GridDataItem DataItem { get; internal set; }
    }
    public delegate void GridRowEventHandler(object sender, GridRowEventArgs e);
    public class GridRowEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
        public GridDataRow Row { get; internal set; }
    }
    public delegate void GridEditCellEventHandler(object sender, GridEditCellEventArgs e);
    public class GridEditCellEventArgs : CellEventArgs { }
    public delegate void DataItemUpdatedEventHandler(object sender, DataItemUpdatedEventArgs e);
    public class DataItemUpdatedEventArgs : EventArgs { }
    public delegate void DataItemChangeEventHandler(object sender, DataItemChangeEventArgs e);
    public class DataItemChangeEventArgs : EventArgs { }
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public class CellEventArgs : EventArgs
    {
        public Cell GridCell { get; internal set; }
    }
    public enum GridAutoSizeColumnMode { None = 0, NotSet, AllCells, AutoSizeAll, DisplayedCells, DisplayedCellsAndHeaders, Fill, FillWidth, FillWidthInSpecifiedRange }
    public enum FilterAndSortStatus { None = 0, NeitherFilterNorSort = 0, NoFilterAndNoSort = 0, NoState = 0, Nothing = 0 }
    public enum GridDataType { NONE = 0, String, Text, TextBox, StringType, UnmodifiableString, Character, Bool, Boolean, ComboBox, Double, Float, General, Integer, Number, NumericUpDown }
    public enum GridSelectionFillStyle { Regular = 0, Flat, FullRowOrColumn, GradientFill, NoExtendable, NoFilled, Row, Solid }
    public enum GridFocusedItemAppearance { MultipleCellsBorder = 0, Cross, Default, FocusedBackAndBorder, Hidden, HighlightFocusedItem, NormalCell, NormalRegion, Rectangle, Solid }
    public enum EnterKeyHandlerType { Default = 0, EndEditAndMoveSelection, FillBlank, MoveDownEditSameColumn, FocusToFirstColumnInNextRow, MoveRight, MoveToNext, MoveToNextCell, MultiLineEdit, RowItem, SelectRow }
    public enum CustomCursorType { None = 0, All, AllLegal, Circle, DefaultForAll, Default, FillColumnToLeft, MouseDownMoveObject, RowHeadArrow, Selection }
    [Flags] public enum BeginEditType { ByF2andKeyboardAndMouse = 0, Single = 1, Double = 2, CellClick = 4, CurrentRowOtherKeyAndClickOtherCell = 8, EnterKeyAndClick = 16, KeyDown_OnlyNumber_ClearContent = 32, MouseDoubleClick = 64, NoInput = 128, OnDoubleClickOrF2Key = 256, WhenCurrentCell = 512 }
    public enum RowHeightType { Auto = 0, AutoHeight, AutoSizeAll, UseDataFont, FixioningIndependentRowIndex, HeightForOneFrameRowData, MultipleLinesRow, Normal, SingleLine }
    public enum GridSelectionType { Cell = 0, CellAndHeaderSelection = 1, CellRange, CellSelect, CellSelection, FullRow, NormalCells, Range, Row }
    public enum GridSelectionBorderAppearance { BasedOnDataCells = 0, Default, GlowingThinBorder, NoAccentBorder, None, Normal, Regular, Solid, Thin }
    [Flags] public enum GridContentAlignmentFlags { Left = 1, HCenter = 2, VCenter = 4, VerticalCenter = 4, MiddleLeft = 5, MiddleCenter = 6, MIDDLE_CENTER = 6 }
    public enum GridFillExtraSpaceMode { FillFirstColumn = 0, AllColumns, AutoFill, AutoFillSelectedColumns, AutoSizeLast, CetralizedExtraSpace, CreateNewColumn, FillAllExtraSpace, FillAllLeavingExtraSpaceForTheLastColumn, FillLast, FillLastColumn }
    public enum DeleteKeyHandlerType { Default = 0, AllowUserEdit, CellElementsThenUserDeletable, ClearCells, DeleteContents, DeleteRows, DeleteSelectedRows, FillBlank, NullContent, Row, SelectedRows }
    public enum ContentOperationMode { Default = 0, FixedRows = 1, AddRowOrColumnWithData, AllowAppendLine, AllowDelete, Cell, Flat, FullControl, ReadOnly, RowCell }
}
