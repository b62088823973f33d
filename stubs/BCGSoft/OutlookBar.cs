// Stand-in for the BCGSoft .NET controls, written from this program's callers only: the Outlook bar. The active
// pane fills the bar under its caption, and one button per pane at the bottom switches to it. A pane shows its
// EmbeddedControl, or else its OutlookBarItems as a column of big buttons that raise ExecuteCommand.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BCGSoft.Controls.Shared;

namespace BCGSoft.Controls.OutlookBar
{
    public class OutlookBarControl : Control
    {
        private int activePage;
        private Rectangle captionBounds;
        private readonly List<KeyValuePair<Rectangle, OutlookBarPane>> headers = new List<KeyValuePair<Rectangle, OutlookBarPane>>();
        private bool laying;

        public OutlookBarControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public int ActivePage
        {
            get { return activePage; }
            set
            {
                activePage = value;
                ArrangeChildren();
                Invalidate();
            }
        }
        public bool IsLook2003 { get; set; }
        public List<OutlookBarPane> OutlookPanes { get; } = new List<OutlookBarPane>();
        public Form ParentForm { get; set; }

        /// <summary>Shows pane index (an index into OutlookPanes).</summary>
        public void SetActivePage(int index)
        {
            ActivePage = index;
        }
        public bool UseGlobalVisualManager { get; set; }
        public BCGSoft.Visualization.VisualStyle VisualStyle { get; set; }

        private int HeaderHeight { get { return Font.Height + 14; } }

        /// <summary>The pane on show: the active page, or the first available pane when that one is hidden.</summary>
        private OutlookBarPane ShownPane()
        {
            if (activePage >= 0 && activePage < OutlookPanes.Count && OutlookPanes[activePage].Available)
            {
                return OutlookPanes[activePage];
            }
            return OutlookPanes.Find(p => p.Available);
        }

        internal void PaneAvailabilityChanged()
        {
            ArrangeChildren();
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ArrangeChildren();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            ArrangeChildren();
        }

        // Called from OnSizeChanged too: Mono can leave a resized control's layout pending.
        private void ArrangeChildren()
        {
            // Nothing is laid out while the process ends: the finalizer thread disposes the form after its fonts.
            if (Environment.HasShutdownStarted) return;
            if (laying)
            {
                return;
            }
            laying = true;
            try
            {
                headers.Clear();
                int h = HeaderHeight;
                List<OutlookBarPane> available = OutlookPanes.FindAll(p => p.Available);
                OutlookBarPane shown = ShownPane();
                captionBounds = new Rectangle(0, 0, Width, h);
                int y = Math.Max(h, Height - available.Count * h);
                foreach (OutlookBarPane pane in available)
                {
                    headers.Add(new KeyValuePair<Rectangle, OutlookBarPane>(new Rectangle(0, y, Width, h), pane));
                    y += h;
                }
                int contentBottom = Math.Max(h, Height - available.Count * h);
                foreach (OutlookBarPane pane in OutlookPanes)
                {
                    if (pane.Parent != this)
                    {
                        Controls.Add(pane);
                    }
                    pane.ShowAsPage(pane == shown);
                    if (pane == shown)
                    {
                        pane.SetBounds(0, h, Width, contentBottom - h);
                    }
                }
            }
            finally
            {
                laying = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            OutlookBarPane shown = ShownPane();
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Pen line = new Pen(SystemColors.ControlDark))
            {
                if (shown != null)
                {
                    TextRenderer.DrawText(g, shown.Text ?? "", bold, Rectangle.Inflate(captionBounds, -6, 0), ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                g.DrawLine(line, 0, captionBounds.Bottom - 1, Width, captionBounds.Bottom - 1);
                foreach (KeyValuePair<Rectangle, OutlookBarPane> header in headers)
                {
                    Rectangle r = header.Key;
                    if (header.Value == shown)
                    {
                        using (SolidBrush back = new SolidBrush(SystemColors.ControlLightLight))
                        {
                            g.FillRectangle(back, r);
                        }
                    }
                    g.DrawLine(line, r.Left, r.Top, r.Right, r.Top);
                    TextRenderer.DrawText(g, header.Value.Text ?? "", header.Value == shown ? bold : Font, Rectangle.Inflate(r, -6, 0), ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (KeyValuePair<Rectangle, OutlookBarPane> header in headers)
            {
                if (e.Button == MouseButtons.Left && header.Key.Contains(e.Location))
                {
                    SetActivePage(OutlookPanes.IndexOf(header.Value));
                    return;
                }
            }
        }
    }

    /// <summary>
    /// One page of the Outlook bar. Its Visible says whether the page is offered at all; the bar shows only the
    /// active one.
    /// </summary>
    public class OutlookBarPane : BCGSoft.Controls.Shared.CommandPanel
    {
        private bool available = true;
        private bool shownAsPage;
        private Control embeddedControl;
        private readonly List<Button> itemButtons = new List<Button>();

        public OutlookBarPane()
        {
            base.SetVisibleCore(false);
        }

        public Padding DefaultObjectPadding { get; set; }
        public Control EmbeddedControl
        {
            get { return embeddedControl; }
            set
            {
                embeddedControl = value;
                if (value != null && value.Parent != this)
                {
                    Controls.Add(value);
                }
                ArrangeChildren();
            }
        }
        public Padding ObjectAreaPadding { get; set; }
        public Size PreferredObjectSize { get; set; }
        public bool ShowToolTips { get; set; }
        public Color TransparentColor { get; set; }
        public bool UseGlobalVisualManager { get; set; }
        public BCGSoft.Visualization.VisualStyle VisualStyle { get; set; }

        internal bool Available { get { return available; } }

        protected override void SetVisibleCore(bool value)
        {
            available = value;
            base.SetVisibleCore(value && shownAsPage);
            (Parent as OutlookBarControl)?.PaneAvailabilityChanged();
        }

        internal void ShowAsPage(bool shown)
        {
            shownAsPage = shown;
            base.SetVisibleCore(available && shown);
        }

        private void EnsureItemButtons()
        {
            List<OutlookBarItem> items = new List<OutlookBarItem>();
            foreach (CommandObject o in ItemCollection)
            {
                if (o is OutlookBarItem item)
                {
                    items.Add(item);
                }
            }
            bool same = items.Count == itemButtons.Count;
            for (int i = 0; same && i < items.Count; i++)
            {
                same = itemButtons[i].Tag == items[i];
            }
            if (same)
            {
                foreach (Button button in itemButtons)
                {
                    SyncButton(button);
                }
                return;
            }
            foreach (Button button in itemButtons)
            {
                ((OutlookBarItem)button.Tag).StateChanged -= OnItemStateChanged;
                Controls.Remove(button);
                button.Dispose();
            }
            itemButtons.Clear();
            foreach (OutlookBarItem item in items)
            {
                Button button = new Button { Tag = item, FlatStyle = FlatStyle.Flat, ImageAlign = ContentAlignment.TopCenter, TextAlign = ContentAlignment.BottomCenter };
                button.FlatAppearance.BorderSize = 0;
                button.Click += delegate { item.RaiseExecuteCommand(); };
                item.StateChanged += OnItemStateChanged;
                SyncButton(button);
                itemButtons.Add(button);
                Controls.Add(button);
            }
        }

        private static void SyncButton(Button button)
        {
            OutlookBarItem item = (OutlookBarItem)button.Tag;
            button.Text = item.Text ?? "";
            button.Image = item.HiColorImage;
            // Overlay is the property's default; the items are drawn with the image above the text.
            button.TextImageRelation = item.TextImagePosition == TextImageRelation.Overlay ? TextImageRelation.ImageAboveText : item.TextImagePosition;
            button.Enabled = item.Enabled;
        }

        private void OnItemStateChanged(object sender, EventArgs e)
        {
            ArrangeChildren();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ArrangeChildren();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            ArrangeChildren();
        }

        // Called from OnSizeChanged too: Mono can leave a resized control's layout pending.
        private void ArrangeChildren()
        {
            // Nothing is laid out while the process ends: the finalizer thread disposes the form after its fonts.
            if (Environment.HasShutdownStarted) return;
            if (embeddedControl != null)
            {
                return;
            }
            EnsureItemButtons();
            int y = ObjectAreaPadding.Top + 4;
            int x = ObjectAreaPadding.Left + 4;
            int width = Math.Max(0, ClientSize.Width - x - ObjectAreaPadding.Right - 4);
            foreach (Button button in itemButtons)
            {
                OutlookBarItem item = (OutlookBarItem)button.Tag;
                button.Visible = item.Visible;
                if (!item.Visible)
                {
                    continue;
                }
                int height = item.Bounds.Height > 0 ? item.Bounds.Height : Font.Height * 2 + 40;
                button.SetBounds(x, y, width, height);
                y += height + 4;
            }
        }
    }

    /// <summary>A big button in an Outlook pane; a click raises ExecuteCommand.</summary>
    public class OutlookBarItem : BCGSoft.Controls.Shared.CommandObject
    {
        private string text;

        public Rectangle Bounds { get; set; }
        public string ComponentName { get; set; }
        public event OutlookItemClickHandler ExecuteCommand;
        public Image HiColorImage { get; set; }
        public BCGSoft.Shared.IMAGES_IDS InternalImageID { get; set; }
        public OutlookBarPane ParentPane { get; set; }
        public string Text { get { return text; } set { if (text != value) { text = value; OnStateChanged(); } } }
        public TextImageRelation TextImagePosition { get; set; }
        public Color TransparentColor { get; set; }
        public BCGSoft.Visualization.VisualStyle VisualStyle { get; set; }

        internal void RaiseExecuteCommand()
        {
            ExecuteCommand?.Invoke(this, new OutlookItemClickEventArgs());
        }
    }
    public delegate void OutlookItemClickHandler(object sender, OutlookItemClickEventArgs e);
    public class OutlookItemClickEventArgs : EventArgs { }
}
