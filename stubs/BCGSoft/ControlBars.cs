// Stand-in for the BCGSoft .NET controls, written from this program's callers only: the command-bar manager
// (ExecuteCommand for every click, a small XML state file), the ribbon's command items and the status bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BCGSoft.Controls.Shared;

namespace BCGSoft.ControlBars
{
    public class Device { }

    /// <summary>A command panel with an ID, registered with its manager so that the manager can save its state.</summary>
    public class CommandBar : CommandPanel
    {
        private CommandBarManager manager;

        public int ID { get; set; }
        public CommandBarManager ParentCommandBarManager
        {
            get { return manager; }
            set
            {
                manager = value;
                if (value != null)
                {
                    value.Register(this);
                }
            }
        }

        /// <summary>Writes what this bar keeps between runs into its element of the state file.</summary>
        internal virtual void SaveState(XmlElement element) { }

        /// <summary>Reads back what SaveState wrote.</summary>
        internal virtual void LoadState(XmlElement element) { }
    }
    public class Toolbar : CommandBar { }

    /// <summary>
    /// Owns the command bars: it raises ExecuteCommand (then UpdateCmdUI) for every command click, docks FillControl
    /// into the space the bars leave, and saves the theme and each bar's state (active ribbon tab, recent files) to XML.
    /// </summary>
    public class CommandBarManager : Component, ISupportInitialize
    {
        private readonly List<CommandBar> bars = new List<CommandBar>();
        private Control fillControl;
        private BCGSoft.Visualization.VisualStyle visualStyle;

        public bool AddAllCommandsEntryToCategories { get; set; }
        public bool AlwaysSortCategoryList { get; set; }
        public bool AlwaysSortCommandList { get; set; }
        public BCGSoft.Shared.DockEdge CommandBarEdges { get; set; }
        public int CustomizeButtonID { get; set; }
        public event BCGSoft.Controls.Shared.ExecuteCommandEventHandler ExecuteCommand;
        public event UpdateCmdUIHandler UpdateCmdUI;
        public Control FillControl
        {
            get { return fillControl; }
            set
            {
                fillControl = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                }
            }
        }
        public int FirstUserToolbarID { get; set; }
        public int NextButtonID { get; set; }
        public int NextToolBarID { get; set; }
        public Form ParentForm { get; set; }
        public int RecentDocumentCommandID { get; set; }
        public int WindowListButtonID { get; set; }
        public BCGSoft.Visualization.VisualStyle VisualStyle
        {
            get { return visualStyle; }
            set
            {
                if (visualStyle != value)
                {
                    visualStyle = value;
                    BCGSoft.Shared.GlobalNotifier.GetInstance().OnVisualManagerChanged();
                }
            }
        }

        /// <summary>Restores what SaveStateToFile wrote. A missing or unreadable file leaves everything as it is.</summary>
        public void LoadStateFromFile(string file)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(file);
            }
            catch (Exception ex) when (ex is IOException || ex is XmlException || ex is UnauthorizedAccessException)
            {
                return;
            }
            XmlElement root = doc.DocumentElement;
            if (root == null)
            {
                return;
            }
            BCGSoft.Visualization.VisualStyle style;
            if (Enum.TryParse(root.GetAttribute("VisualStyle"), out style))
            {
                VisualStyle = style;
            }
            foreach (XmlElement element in root.GetElementsByTagName("Bar"))
            {
                CommandBar bar = bars.Find(b => b.ID.ToString(CultureInfo.InvariantCulture) == element.GetAttribute("ID"));
                if (bar != null)
                {
                    bar.LoadState(element);
                }
            }
        }

        /// <summary>Writes the theme and the state of every registered bar to an XML file.</summary>
        public void SaveStateToFile(string file)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("CommandBarsState");
            root.SetAttribute("VisualStyle", visualStyle.ToString());
            doc.AppendChild(root);
            foreach (CommandBar bar in bars)
            {
                XmlElement element = doc.CreateElement("Bar");
                element.SetAttribute("ID", bar.ID.ToString(CultureInfo.InvariantCulture));
                bar.SaveState(element);
                if (element.Attributes.Count > 1 || element.HasChildNodes)
                {
                    root.AppendChild(element);
                }
            }
            try
            {
                doc.Save(file);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
            }
        }

        /// <summary>The stand-in's bars have nothing to customise.</summary>
        public void ShowCustomizeDialog() { }
        public void BeginInit() { }

        /// <summary>Docks FillControl last, so that it gets the space the docked bars leave.</summary>
        public void EndInit()
        {
            if (fillControl != null && fillControl.Parent != null)
            {
                fillControl.BringToFront();
            }
        }

        internal void Register(CommandBar bar)
        {
            if (!bars.Contains(bar))
            {
                bars.Add(bar);
            }
        }

        internal void OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            ExecuteCommand?.Invoke(sender, e);
            UpdateCmdUI?.Invoke(this, new UpdateCmdUIEventArgs());
        }
    }

    public class ToolbarButton : BCGSoft.Controls.Shared.CommandButton
    {
        // The text of the edit, combo or spin box; SmartComboBoxButton derives it from the selection when unset.
        internal string StoredControlText;

        public ToolbarButtonCollapseState CollapseState { get; set; }
        public ToolbarButtonCollapseState MaxAllowedCollapseState { get; set; }
        public ToolbarButtonCollapseState MinAllowedCollapseState { get; set; }
        public Image DisabledLargeImage { get; set; }
        public Image LargeImage { get; set; }
        public Image MenuImage { get; set; }
        public bool LargeImageMode { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public bool CanExecuteDefaultCommand { get; set; }
        public int FixedPopupMenuTop { get; set; }
        public int GroupIndexInCategoryList { get; set; }
        public bool MenuAlwaysBelow { get; set; }
        // text-box like buttons
        public string ControlText { get { return GetControlText(); } set { SetControlText(value); } }
        public bool ExecuteCommandOnLostFocus { get; set; }
        public int ExtraTextToControlSpacing { get; set; }
        public int Width { get; set; }
        public int WidthOnPopupMenu { get; set; }
        public MenuResizeType ResizeType { get; set; }
        public int EditBoxWidth { get; set; }

        internal virtual string GetControlText()
        {
            return StoredControlText;
        }

        internal virtual void SetControlText(string value)
        {
            if (StoredControlText != value)
            {
                StoredControlText = value;
                OnStateChanged();
            }
        }
    }

    /// <summary>A ribbon check box: a click toggles Checked, then raises ExecuteCommand.</summary>
    public class ToolbarCheckBoxButton : ToolbarButton
    {
        internal void OnUserToggle(bool value)
        {
            Checked = value;
            RaiseExecuteCommand();
        }
    }
    public class ToolbarLinkLabel : ToolbarButton
    {
        public Color ActiveLinkColor { get; set; }
        public Color DisabledLinkColor { get; set; }
        public Color LinkColor { get; set; }
        public Color VisitedLinkColor { get; set; }
        public bool IsVisited { get; set; }
        public string ToolTipText { get; set; }
        public string URL { get; set; }
    }
    public class ToolbarMenuButton : ToolbarButton { }

    /// <summary>A numeric up-down on the ribbon; ValueChanged is raised when the user changes Value.</summary>
    public class ToolbarSpinButton : ToolbarButton
    {
        private double value;

        public Rectangle Bounds { get; set; }
        public bool HorzOnly { get; set; }
        public bool IgnoreImageArea { get; set; }
        public double Increment { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public double Value { get { return value; } set { if (this.value != value) { this.value = value; OnStateChanged(); } } }
        public event EventHandler ValueChanged;

        internal void OnUserValue(double v)
        {
            Value = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A combo box on the ribbon listing the texts of its gallery groups. SelectedItemIndex counts from 1 (the first
    /// text; 0 is no selection), as the program's callers use it; ControlText is the selected text.
    /// </summary>
    public class SmartComboBoxButton : ToolbarButton
    {
        private int selectedItemIndex;

        public int ComboEditWidth { get; set; }
        public List<GalleryGroup> GalleryGroupItems { get; } = new List<GalleryGroup>();
        public int InitialHeight { get; set; }
        public bool IsItemList { get; set; }
        public int MaxItemListDisplayedItems { get; set; }
        public int MaxItemListItems { get; set; }
        public bool PopupMode { get; set; }
        public int SelectedItemIndex
        {
            get { return selectedItemIndex; }
            set
            {
                if (selectedItemIndex != value)
                {
                    selectedItemIndex = value;
                    StoredControlText = null;
                    OnStateChanged();
                }
            }
        }
        public event EventHandler SelectedItemIndexChanged;
        public ComboBoxStyle Style { get; set; }

        internal List<string> ItemTexts()
        {
            List<string> texts = new List<string>();
            foreach (GalleryGroup group in GalleryGroupItems)
            {
                texts.AddRange(group.GroupTextCollection);
            }
            return texts;
        }

        internal override string GetControlText()
        {
            if (StoredControlText != null)
            {
                return StoredControlText;
            }
            List<string> texts = ItemTexts();
            return selectedItemIndex >= 1 && selectedItemIndex <= texts.Count ? texts[selectedItemIndex - 1] : null;
        }

        // Setting the text selects the item that has it.
        internal override void SetControlText(string value)
        {
            int index = value == null ? -1 : ItemTexts().IndexOf(value);
            if (index >= 0)
            {
                selectedItemIndex = index + 1;
            }
            StoredControlText = value;
            OnStateChanged();
        }

        internal void OnUserSelect(int oneBasedIndex)
        {
            SelectedItemIndex = oneBasedIndex;
            SelectedItemIndexChanged?.Invoke(this, EventArgs.Empty);
            RaiseExecuteCommand();
        }

        internal void OnUserText(string text)
        {
            StoredControlText = text;
        }
    }

    /// <summary>A text box on the ribbon: ControlText follows the typing; Enter (and leaving, if asked) raises ExecuteCommand.</summary>
    public class SmartEditBoxButton : ToolbarButton
    {
        internal void OnUserText(string text)
        {
            StoredControlText = text;
        }
    }
    public class GalleryGroup : Component
    {
        public Type GalleryObjectType { get; set; }
        public ImageList GroupImages { get; set; }
        public string GroupName { get; set; }
        public List<string> GroupTextCollection { get; } = new List<string>();
    }
    public class GalleryCommandObject : BCGSoft.Controls.Shared.CommandObject { }

    /// <summary>The status bar: its panes are painted left to right, the Stretch ones sharing the spare width.</summary>
    public class StatusBarControl : Control
    {
        public StatusBarControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Dock = DockStyle.Bottom;
            Height = 24;
        }

        public int NextPaneID { get; set; }
        public List<StatusBarPaneInfo> Panels { get; } = new List<StatusBarPaneInfo>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            int fixedWidth = 0;
            int stretchCount = 0;
            foreach (StatusBarPaneInfo pane in Panels)
            {
                if (pane.Stretch)
                {
                    stretchCount++;
                }
                else
                {
                    fixedWidth += pane.PaneWidth();
                }
            }
            int spare = Math.Max(0, ClientSize.Width - fixedWidth);
            int x = 0;
            foreach (StatusBarPaneInfo pane in Panels)
            {
                int w = pane.Stretch ? spare / stretchCount : pane.PaneWidth();
                Rectangle r = new Rectangle(x, 2, Math.Max(0, w - 2), ClientSize.Height - 4);
                pane.Paint(g, r, Font, ForeColor);
                x += w;
            }
        }
    }

    /// <summary>One status-bar pane: its Text, or a progress bar while TotalProgress is above zero.</summary>
    public class StatusBarPaneInfo : Component
    {
        private string text;
        private int currProgress;
        private int totalProgress;

        public Color BackColor { get; set; }
        public int CurrProgress { get { return currProgress; } set { if (currProgress != value) { currProgress = value; Repaint(); } } }
        public string DefaultPanelText { get; set; }
        public ImageList Images { get; set; }
        public int MinPaneWidth { get; set; }
        public StatusBarPanelStyle PanelStyle { get; set; }
        public StatusBarControl ParentStatusBar { get; set; }
        public Color ProgressColor { get; set; }
        public Color ProgressDestColor { get; set; }
        public bool ProgressText { get; set; }
        public Color ProgressTextColor { get; set; }
        public Rectangle Rect { get; set; }
        public bool Stretch { get; set; }
        public string Text { get { return text; } set { text = value; Repaint(); } }
        public Color TextColor { get; set; }
        public string TooltipText { get; set; }
        public int TotalProgress { get { return totalProgress; } set { if (totalProgress != value) { totalProgress = value; Repaint(); } } }

        internal int PaneWidth()
        {
            return Math.Max(MinPaneWidth, Rect.Width);
        }

        // The program sets Text and the progress while it works, so the bar is painted at once.
        private void Repaint()
        {
            StatusBarControl bar = ParentStatusBar;
            if (bar == null || !bar.IsHandleCreated || bar.IsDisposed)
            {
                return;
            }
            if (bar.InvokeRequired)
            {
                bar.BeginInvoke((MethodInvoker)bar.Invalidate);
            }
            else
            {
                bar.Refresh();
            }
        }

        internal void Paint(Graphics g, Rectangle r, Font font, Color foreColor)
        {
            if (!BackColor.IsEmpty)
            {
                using (SolidBrush back = new SolidBrush(BackColor))
                {
                    g.FillRectangle(back, r);
                }
            }
            ControlPaint.DrawBorder3D(g, r, Border3DStyle.SunkenOuter);
            Rectangle inner = Rectangle.Inflate(r, -2, -2);
            if (totalProgress > 0)
            {
                double part = Math.Max(0.0, Math.Min(1.0, (double)currProgress / totalProgress));
                Color color = ProgressColor.IsEmpty ? SystemColors.Highlight : ProgressColor;
                using (SolidBrush brush = new SolidBrush(color))
                {
                    g.FillRectangle(brush, inner.Left, inner.Top, (int)(inner.Width * part), inner.Height);
                }
                if (ProgressText)
                {
                    Color textColor = ProgressTextColor.IsEmpty ? foreColor : ProgressTextColor;
                    TextRenderer.DrawText(g, ((int)(part * 100)).ToString(CultureInfo.InvariantCulture) + "%", font, inner, textColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                return;
            }
            string shown = text ?? DefaultPanelText ?? "";
            TextRenderer.DrawText(g, shown, font, inner, TextColor.IsEmpty ? foreColor : TextColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
        }
    }
    public enum ToolbarButtonCollapseState { Never = 0, Large = 1, Icon = 2, Text = 3, Menu = 4, Container = 5, Fit = 6, Gallery = 7, IconAndText = 8, IconOnlyAlways = 9, Image = 10 }
    public enum HDPIImageMode { Normal = 0, Auto = 1, AutoScale = 2, SystemImageUnchanged = 3 }
    public enum MenuResizeType { None }
    public delegate void UpdateCmdUIHandler(object sender, UpdateCmdUIEventArgs e);
    public class UpdateCmdUIEventArgs : EventArgs { }
}
