// Stand-in for the BCGSoft .NET controls, written from this program's callers only: the ribbon. A strip of tabs
// (the File button first, which opens the backstage view), and for the active tab its groups, whose command items
// are drawn with plain WinForms controls that stay in step with the items both ways.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using BCGSoft.Controls.Shared;

namespace BCGSoft.ControlBars.Ribbon
{
    public class RibbonControl : BCGSoft.ControlBars.CommandBar
    {
        private CategoryPanel activeCategory;
        private Rectangle mainButtonBounds;
        private readonly List<KeyValuePair<Rectangle, CategoryPanel>> tabs = new List<KeyValuePair<Rectangle, CategoryPanel>>();
        private bool laying;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = PreferredRibbonHeight();
        }

        public CategoryPanel ActiveCategory
        {
            get { return activeCategory; }
            set
            {
                activeCategory = value;
                ArrangeChildren();
                Invalidate();
            }
        }
        public BCGSoft.Controls.BackstageView.BackstageViewControl BackStageView { get; set; }
        public int CaptionHeightDelta { get; set; }
        public List<CategoryPanel> CategoryCollection { get; } = new List<CategoryPanel>();
        public RibbonGroupManager CmdGroupManager { get; set; }
        public bool HideRibbon { get; set; }
        public bool IsQATAboveRibbon { get; set; }
        public MainRibbonButton MainButton { get; set; }
        public Size RibbonParentMinSize { get; set; }

        private int TabHeight { get { return Font.Height + 10; } }

        private int PreferredRibbonHeight()
        {
            return TabHeight + CategoryItem.BodyHeight(Font) + 4;
        }

        // The File button's text; there is no File button without a main button or a backstage view.
        private string MainButtonText()
        {
            if (MainButton != null && MainButton.Text != null)
            {
                return MainButton.Text;
            }
            return MainButton != null || BackStageView != null ? "文件" : null;
        }

        private CategoryPanel ShownCategory()
        {
            if (activeCategory != null && CategoryCollection.Contains(activeCategory))
            {
                return activeCategory;
            }
            return CategoryCollection.Count > 0 ? CategoryCollection[0] : null;
        }

        internal override void SaveState(XmlElement element)
        {
            element.SetAttribute("ActiveCategory", CategoryCollection.IndexOf(ShownCategory()).ToString(CultureInfo.InvariantCulture));
        }

        internal override void LoadState(XmlElement element)
        {
            int index;
            if (int.TryParse(element.GetAttribute("ActiveCategory"), NumberStyles.Integer, CultureInfo.InvariantCulture, out index)
                && index >= 0 && index < CategoryCollection.Count)
            {
                ActiveCategory = CategoryCollection[index];
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Height = PreferredRibbonHeight();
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
                tabs.Clear();
                int x = 0;
                int h = TabHeight;
                string main = MainButtonText();
                mainButtonBounds = Rectangle.Empty;
                if (main != null)
                {
                    mainButtonBounds = new Rectangle(0, 0, TextRenderer.MeasureText(main, Font).Width + 28, h);
                    x = mainButtonBounds.Width + 2;
                }
                CategoryPanel shown = ShownCategory();
                foreach (CategoryPanel panel in CategoryCollection)
                {
                    int w = TextRenderer.MeasureText(panel.Text ?? "", Font).Width + 28;
                    tabs.Add(new KeyValuePair<Rectangle, CategoryPanel>(new Rectangle(x, 0, w, h), panel));
                    x += w;
                    if (panel.Parent != this)
                    {
                        Controls.Add(panel);
                    }
                    bool visible = panel == shown && !HideRibbon;
                    if (panel.Visible != visible)
                    {
                        panel.Visible = visible;
                    }
                    if (visible)
                    {
                        panel.SetBounds(0, h, Width, Math.Max(0, Height - h));
                        panel.ArrangeChildren();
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
            int h = TabHeight;
            if (!mainButtonBounds.IsEmpty)
            {
                using (SolidBrush accent = new SolidBrush(BCGSoft.Visualization.VisualManagerVS2013.AccentColor))
                {
                    g.FillRectangle(accent, mainButtonBounds);
                }
                TextRenderer.DrawText(g, MainButtonText(), Font, mainButtonBounds, Color.White,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            CategoryPanel shown = ShownCategory();
            using (Pen line = new Pen(SystemColors.ControlDark))
            {
                g.DrawLine(line, 0, h - 1, Width, h - 1);
                foreach (KeyValuePair<Rectangle, CategoryPanel> tab in tabs)
                {
                    Rectangle r = tab.Key;
                    if (tab.Value == shown)
                    {
                        using (SolidBrush back = new SolidBrush(CategoryItem.BodyColor))
                        {
                            g.FillRectangle(back, r.Left, r.Top + 2, r.Width, r.Height - 2);
                        }
                        g.DrawLine(line, r.Left, r.Top + 2, r.Left, r.Bottom - 1);
                        g.DrawLine(line, r.Left, r.Top + 2, r.Right - 1, r.Top + 2);
                        g.DrawLine(line, r.Right - 1, r.Top + 2, r.Right - 1, r.Bottom - 1);
                    }
                    TextRenderer.DrawText(g, tab.Value.Text ?? "", Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (mainButtonBounds.Contains(e.Location))
            {
                if (BackStageView != null)
                {
                    BackStageView.ShowBackstage();
                }
                return;
            }
            foreach (KeyValuePair<Rectangle, CategoryPanel> tab in tabs)
            {
                if (tab.Key.Contains(e.Location))
                {
                    ActiveCategory = tab.Value;
                    return;
                }
            }
        }
    }

    /// <summary>One ribbon tab: its groups side by side.</summary>
    public class CategoryPanel : BCGSoft.ControlBars.CommandBar
    {
        private bool laying;

        public CategoryPanel()
        {
            BackColor = CategoryItem.BodyColor;
        }

        public List<CategoryItem> CategoryItems { get; } = new List<CategoryItem>();
        public string KeyTip { get; set; }

        private List<CategoryItem> Groups()
        {
            if (CategoryItems.Count > 0)
            {
                return CategoryItems;
            }
            List<CategoryItem> found = new List<CategoryItem>();
            foreach (Control c in Controls)
            {
                if (c is CategoryItem item)
                {
                    found.Add(item);
                }
            }
            return found;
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
        internal void ArrangeChildren()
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
                int x = 2;
                foreach (CategoryItem item in Groups())
                {
                    if (item.Parent != this)
                    {
                        Controls.Add(item);
                    }
                    item.EnsureViews();
                    int w = item.Arrange(false);
                    item.SetBounds(x, 1, w, Math.Max(0, Height - 2));
                    item.Arrange(true);
                    item.Invalidate();
                    x += w;
                }
            }
            finally
            {
                laying = false;
            }
        }
    }

    /// <summary>One ribbon group: its items in columns of three small ones (a large button takes a whole column), caption below.</summary>
    public class CategoryItem : BCGSoft.ControlBars.Toolbar
    {
        internal static readonly Color BodyColor = Color.FromArgb(250, 250, 250);
        private const int Rows = 3;
        private readonly List<RibbonItemView> views = new List<RibbonItemView>();

        public CategoryItem()
        {
            BackColor = BodyColor;
        }

        public bool Collapsed { get; set; }
        public List<CategoryItemGroup> ItemGroups { get; } = new List<CategoryItemGroup>();
        public string KeyTip { get; set; }
        public BCGSoft.ControlBars.ToolbarButton LaunchButton { get; set; }

        internal static int RowHeight(Font font)
        {
            return font.Height + 11;
        }

        internal static int BodyHeight(Font font)
        {
            return Rows * RowHeight(font) + 8 + font.Height + 6;
        }

        private List<CommandObject> AllItems()
        {
            List<CommandObject> items = new List<CommandObject>();
            foreach (CategoryItemGroup group in ItemGroups)
            {
                items.AddRange(group.Items);
            }
            return items;
        }

        /// <summary>Makes one view per item, again whenever the groups' items changed.</summary>
        internal void EnsureViews()
        {
            List<CommandObject> items = AllItems();
            bool same = items.Count == views.Count;
            for (int i = 0; same && i < items.Count; i++)
            {
                same = views[i].Item == items[i];
            }
            if (same)
            {
                return;
            }
            foreach (RibbonItemView view in views)
            {
                Controls.Remove(view);
                view.Dispose();
            }
            views.Clear();
            foreach (CommandObject item in items)
            {
                RibbonItemView view = new RibbonItemView(item);
                views.Add(view);
                Controls.Add(view);
            }
        }

        /// <summary>Computes the group's width, placing the views when apply is set.</summary>
        internal int Arrange(bool apply)
        {
            int rowHeight = RowHeight(Font);
            int top = 4;
            int x = 4;
            List<RibbonItemView> column = new List<RibbonItemView>();
            Action flush = () =>
            {
                if (column.Count == 0)
                {
                    return;
                }
                int w = 0;
                foreach (RibbonItemView v in column)
                {
                    w = Math.Max(w, v.PreferredWidth());
                }
                for (int k = 0; k < column.Count; k++)
                {
                    if (apply)
                    {
                        column[k].SetBounds(x, top + k * rowHeight, w, rowHeight - 2);
                        column[k].Visible = true;
                    }
                }
                x += w + 4;
                column.Clear();
            };
            int index = 0;
            foreach (CategoryItemGroup group in ItemGroups)
            {
                for (int i = 0; i < group.Items.Count && index < views.Count; i++, index++)
                {
                    RibbonItemView view = views[index];
                    if (!view.Item.Visible || view.Item.IsSeparator)
                    {
                        if (apply)
                        {
                            view.Visible = false;
                        }
                        if (view.Item.Visible)
                        {
                            flush();
                            x += 6;
                        }
                        continue;
                    }
                    if (view.Large)
                    {
                        flush();
                        int w = view.PreferredWidth();
                        if (apply)
                        {
                            view.SetBounds(x, top, w, Rows * rowHeight - 2);
                            view.Visible = true;
                        }
                        x += w + 4;
                        continue;
                    }
                    column.Add(view);
                    if (column.Count == Rows)
                    {
                        flush();
                    }
                }
                flush();
            }
            int captionWidth = TextRenderer.MeasureText(Text ?? "", Font).Width + 16;
            return Math.Max(x + 4, captionWidth);
        }

        internal void ItemLayoutChanged()
        {
            CategoryPanel panel = Parent as CategoryPanel;
            if (panel != null)
            {
                panel.ArrangeChildren();
            }
            else
            {
                Arrange(true);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int captionHeight = Font.Height + 6;
            Rectangle caption = new Rectangle(0, Height - captionHeight, Width - 1, captionHeight);
            TextRenderer.DrawText(e.Graphics, Text ?? "", Font, caption, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            using (Pen line = new Pen(SystemColors.ControlLight))
            {
                e.Graphics.DrawLine(line, Width - 1, 4, Width - 1, Height - 4);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    public class CategoryItemGroup : Component
    {
        public ItemAlignment Alignment { get; set; }
        public Rectangle Bounds { get; set; }
        public CategoryItem CategoryItemParent { get; set; }
        public List<BCGSoft.Controls.Shared.CommandObject> Items { get; } = new List<BCGSoft.Controls.Shared.CommandObject>();
    }
    public class MainRibbonButton : BCGSoft.ControlBars.ToolbarButton
    {
        public bool CanAddToCustomizeList { get; set; }
        public Image Image { get; set; }
        public System.Collections.ArrayList RecentDocuments { get; set; }
    }
    public class RibbonCustomizeGroup : Component
    {
        public string GroupName { get; set; }
        public bool IsSeparator { get; set; }
    }
    public class RibbonGroupManager : Component
    {
        public bool RibbonGroupsInitialized { get; set; }
    }
    public enum ItemAlignment { Near, Left, Center }

    /// <summary>
    /// Draws one ribbon item with a plain control (button, check box, combo box, text box, up-down or link) and keeps
    /// the two in step: the item's Text, Enabled, Visible and values show at once, and the user's input goes back
    /// into the item, which then raises its events.
    /// </summary>
    internal sealed class RibbonItemView : Panel
    {
        internal readonly CommandObject Item;
        internal readonly bool Large;
        private readonly Label caption;
        private readonly Control input;
        private bool syncing;
        private bool editChanged;
        private string layoutKey;

        internal RibbonItemView(CommandObject item)
        {
            Item = item;
            if (item is ToolbarCheckBoxButton check)
            {
                CheckBox box = new CheckBox { TextAlign = ContentAlignment.MiddleLeft };
                box.CheckedChanged += delegate { if (!syncing) { check.OnUserToggle(box.Checked); } };
                input = box;
            }
            else if (item is SmartComboBoxButton combo)
            {
                caption = NewCaption();
                ComboBox box = new ComboBox { DropDownStyle = combo.Style == ComboBoxStyle.Simple ? ComboBoxStyle.DropDown : combo.Style };
                box.SelectedIndexChanged += delegate { if (!syncing && box.SelectedIndex >= 0) { combo.OnUserSelect(box.SelectedIndex + 1); } };
                box.TextChanged += delegate { if (!syncing && box.DropDownStyle != ComboBoxStyle.DropDownList) { combo.OnUserText(box.Text); } };
                input = box;
            }
            else if (item is SmartEditBoxButton edit)
            {
                caption = NewCaption();
                TextBox box = new TextBox();
                box.TextChanged += delegate { if (!syncing) { edit.OnUserText(box.Text); editChanged = true; } };
                box.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter)
                    {
                        e.SuppressKeyPress = true;
                        editChanged = false;
                        edit.RaiseExecuteCommand();
                    }
                };
                box.Leave += delegate
                {
                    if (edit.ExecuteCommandOnLostFocus && editChanged)
                    {
                        editChanged = false;
                        edit.RaiseExecuteCommand();
                    }
                };
                input = box;
            }
            else if (item is ToolbarSpinButton spin)
            {
                caption = NewCaption();
                NumericUpDown box = new NumericUpDown();
                box.ValueChanged += delegate { if (!syncing) { spin.OnUserValue((double)box.Value); } };
                input = box;
            }
            else if (item is ToolbarLinkLabel link)
            {
                LinkLabel label = new LinkLabel { TextAlign = ContentAlignment.MiddleLeft };
                label.LinkClicked += delegate
                {
                    link.IsVisited = true;
                    label.LinkVisited = true;
                    OpenUrl(link.URL);
                    link.RaiseExecuteCommand();
                };
                input = label;
            }
            else
            {
                ToolbarButton toolbarButton = item as ToolbarButton;
                Large = toolbarButton != null && toolbarButton.LargeImageMode;
                Button button = new Button
                {
                    FlatStyle = FlatStyle.Flat,
                    TextImageRelation = Large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
                    TextAlign = Large ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft,
                    ImageAlign = Large ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft,
                };
                button.FlatAppearance.BorderSize = 0;
                button.Click += delegate { (item as CommandButton)?.RaiseExecuteCommand(); };
                input = button;
            }
            Controls.Add(input);
            if (caption != null)
            {
                Controls.Add(caption);
            }
            item.StateChanged += OnItemStateChanged;
            Sync();
            layoutKey = LayoutKey();
        }

        private static Label NewCaption()
        {
            return new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        }

        private static void OpenUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            try
            {
                Process.Start(url);
            }
            catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException || ex is System.IO.FileNotFoundException)
            {
            }
        }

        private string ItemText()
        {
            CommandButton button = Item as CommandButton;
            return button == null || button.Text == null ? "" : button.Text;
        }

        private Image ItemImage()
        {
            ToolbarButton button = Item as ToolbarButton;
            if (button == null || button.VisualState == CommandButtonVisualState.Text || button.VisualState == CommandButtonVisualState.TextOnly)
            {
                return null;
            }
            if (Large)
            {
                return !button.Enabled && button.DisabledLargeImage != null ? button.DisabledLargeImage : button.LargeImage;
            }
            return button.HiColorImage ?? button.MenuImage;
        }

        private string LayoutKey()
        {
            ToolbarButton button = Item as ToolbarButton;
            return Item.Visible + "|" + Item.IsSeparator + "|" + ItemText() + "|" + (button == null ? "" : button.ControlText);
        }

        private int TextWidth(string text)
        {
            return TextRenderer.MeasureText(text ?? "", Font).Width;
        }

        internal int PreferredWidth()
        {
            string text = ItemText();
            if (input is CheckBox)
            {
                return TextWidth(text) + 26;
            }
            if (input is LinkLabel)
            {
                return TextWidth(text) + 8;
            }
            if (caption != null)
            {
                ToolbarButton button = (ToolbarButton)Item;
                int inputWidth = Math.Max(50, button.EditBoxWidth);
                if (Item is SmartComboBoxButton combo)
                {
                    inputWidth = Math.Max(combo.ComboEditWidth, 50);
                    foreach (string s in combo.ItemTexts())
                    {
                        inputWidth = Math.Max(inputWidth, TextWidth(s) + 30);
                    }
                }
                return TextWidth(text) + 8 + inputWidth;
            }
            Image image = ItemImage();
            int imageWidth = image == null ? 0 : image.Width;
            if (Large)
            {
                return Math.Max(48, Math.Max(TextWidth(text), imageWidth) + 14);
            }
            return TextWidth(text) + imageWidth + (imageWidth > 0 ? 20 : 14);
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
            if (caption == null)
            {
                input.SetBounds(0, 0, Width, Height);
                return;
            }
            int captionWidth = Math.Min(Width, TextWidth(caption.Text) + 8);
            caption.SetBounds(0, 0, captionWidth, Height);
            input.SetBounds(captionWidth, Math.Max(0, (Height - input.Height) / 2), Math.Max(0, Width - captionWidth), input.Height);
        }

        private void OnItemStateChanged(object sender, EventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            Sync();
            string key = LayoutKey();
            if (key != layoutKey)
            {
                layoutKey = key;
                (Parent as CategoryItem)?.ItemLayoutChanged();
            }
        }

        private void Sync()
        {
            syncing = true;
            try
            {
                Enabled = Item.Enabled;
                string text = ItemText();
                if (caption != null)
                {
                    caption.Text = text;
                }
                if (input is CheckBox check)
                {
                    check.Text = text;
                    check.Checked = Item.Checked;
                }
                else if (input is ComboBox combo)
                {
                    SyncCombo(combo, (SmartComboBoxButton)Item);
                }
                else if (input is NumericUpDown spin)
                {
                    SyncSpin(spin, (ToolbarSpinButton)Item);
                }
                else if (input is TextBox box)
                {
                    string value = ((ToolbarButton)Item).ControlText ?? "";
                    if (box.Text != value)
                    {
                        box.Text = value;
                    }
                }
                else if (input is LinkLabel link)
                {
                    ToolbarLinkLabel item = (ToolbarLinkLabel)Item;
                    link.Text = text;
                    if (!item.LinkColor.IsEmpty)
                    {
                        link.LinkColor = item.LinkColor;
                    }
                    if (!item.VisitedLinkColor.IsEmpty)
                    {
                        link.VisitedLinkColor = item.VisitedLinkColor;
                    }
                    link.LinkVisited = item.IsVisited;
                }
                else
                {
                    input.Text = text;
                    ((Button)input).Image = ItemImage();
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private static void SyncCombo(ComboBox box, SmartComboBoxButton item)
        {
            List<string> texts = item.ItemTexts();
            bool same = box.Items.Count == texts.Count;
            for (int i = 0; same && i < texts.Count; i++)
            {
                same = (string)box.Items[i] == texts[i];
            }
            if (!same)
            {
                box.Items.Clear();
                box.Items.AddRange(texts.ToArray());
            }
            if (box.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                int index = item.SelectedItemIndex - 1;
                box.SelectedIndex = index >= 0 && index < texts.Count ? index : -1;
            }
            else
            {
                string value = item.ControlText ?? "";
                if (box.Text != value)
                {
                    box.Text = value;
                }
            }
        }

        private static void SyncSpin(NumericUpDown box, ToolbarSpinButton item)
        {
            const double limit = 1e9;
            box.Minimum = (decimal)-limit;
            box.Maximum = (decimal)limit;
            if (item.Maximum > item.Minimum)
            {
                box.Maximum = (decimal)Math.Min(limit, item.Maximum);
                box.Minimum = (decimal)Math.Max(-limit, item.Minimum);
            }
            double step = item.Increment > 0 ? item.Increment : 1;
            box.Increment = (decimal)step;
            int places = 0;
            while (places < 4 && Math.Abs(step * Math.Pow(10, places) - Math.Round(step * Math.Pow(10, places))) > 1e-9)
            {
                places++;
            }
            box.DecimalPlaces = places;
            decimal value = (decimal)Math.Max(-limit, Math.Min(limit, item.Value));
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Item.StateChanged -= OnItemStateChanged;
            }
            base.Dispose(disposing);
        }
    }
}
