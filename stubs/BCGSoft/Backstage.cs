// Stand-in for the BCGSoft .NET controls, written from this program's callers only: the backstage ("File") view.
// It covers the form when the ribbon's File button is clicked: a menu of its tab items on the left, the recent
// documents and recent places on the right. A click hides it and raises the item's or the entry's event.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using BCGSoft.Controls.Shared;

namespace BCGSoft.Controls.BackstageView
{
    public class BackstageViewControl : BCGSoft.ControlBars.CommandBar, ISupportInitialize
    {
        private ArrayList recentDocuments = new ArrayList();
        private ArrayList recentPlaces = new ArrayList();
        private readonly Panel menu = new Panel();
        private readonly Label documentsTitle = new Label { Text = "最近使用的文件", AutoSize = false };
        private readonly Label placesTitle = new Label { Text = "最近访问的位置", AutoSize = false };
        private readonly ListBox documentsList = new ListBox { IntegralHeight = false };
        private readonly ListBox placesList = new ListBox { IntegralHeight = false };
        private readonly List<BackstageRecentDocumentDef> shownDocuments = new List<BackstageRecentDocumentDef>();
        private readonly List<BackstageRecentDocumentDef> shownPlaces = new List<BackstageRecentDocumentDef>();
        private Control host;

        public BackstageViewControl()
        {
            BackColor = SystemColors.Window;
            Visible = false;
            menu.Width = 200;
            Font titleFont = new Font(Font.FontFamily, Font.Size * 1.4f);
            documentsTitle.Font = titleFont;
            placesTitle.Font = titleFont;
            documentsList.MouseUp += (s, e) => OpenEntry(documentsList, shownDocuments, e, true);
            placesList.MouseUp += (s, e) => OpenEntry(placesList, shownPlaces, e, false);
            Controls.Add(menu);
            Controls.Add(documentsTitle);
            Controls.Add(placesTitle);
            Controls.Add(documentsList);
            Controls.Add(placesList);
        }

        public void AddRecentDocument(BackstageRecentDocumentDef doc)
        {
            recentDocuments.Add(doc);
            FillLists();
        }

        public void AddRecentPlace(BackstageRecentDocumentDef place)
        {
            recentPlaces.Add(place);
            FillLists();
        }

        public void ClearRecentDocuments()
        {
            recentDocuments.Clear();
            FillLists();
        }

        public void ClerRecentPlaces()
        {
            recentPlaces.Clear();
            FillLists();
        }

        public bool EnableQuickAccessForRecentDocs { get; set; }
        public event BackstageRecentDocHandler ExecuteRecentDocument;
        public event BackstageRecentDocHandler ExecuteRecentPlace;
        public BCGSoft.ControlBars.Ribbon.RibbonControl ParentRibbon { get; set; }
        public int RecentDocsNumberForQuickAccess { get; set; }
        public ArrayList RecentDocuments { get { return recentDocuments; } set { recentDocuments = value ?? new ArrayList(); FillLists(); } }
        public ArrayList RecentPlaces { get { return recentPlaces; } set { recentPlaces = value ?? new ArrayList(); FillLists(); } }
        public BackstageTabItem SelectedTab { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the view over the whole form, with the menu rebuilt from ItemCollection.</summary>
        internal void ShowBackstage()
        {
            if (Parent == null)
            {
                return;
            }
            BuildMenu();
            FillLists();
            Dock = DockStyle.None;
            Bounds = Parent.ClientRectangle;
            BringToFront();
            Visible = true;
            Focus();
        }

        internal void HideBackstage()
        {
            Visible = false;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (host != null)
            {
                host.Resize -= OnHostResize;
            }
            host = Parent;
            if (host != null)
            {
                host.Resize += OnHostResize;
            }
        }

        private void OnHostResize(object sender, EventArgs e)
        {
            if (Visible && host != null)
            {
                Bounds = host.ClientRectangle;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
            {
                HideBackstage();
            }
        }

        private void BuildMenu()
        {
            foreach (Control c in menu.Controls)
            {
                c.Dispose();
            }
            menu.Controls.Clear();
            menu.BackColor = BCGSoft.Visualization.VisualManagerVS2013.AccentColor;
            int y = 8;
            int height = Font.Height + 20;
            Button back = MenuButton("←  返回", y, height);
            back.Click += delegate { HideBackstage(); };
            y += height + 12;
            foreach (CommandObject item in ItemCollection)
            {
                CommandButton command = item as CommandButton;
                if (command == null || !command.Visible)
                {
                    continue;
                }
                Button button = MenuButton(command.Text ?? "", y, height);
                button.Enabled = command.Enabled;
                button.Click += delegate
                {
                    HideBackstage();
                    command.RaiseExecuteCommand();
                };
                y += height;
            }
        }

        private Button MenuButton(string text, int y, int height)
        {
            Button button = new Button
            {
                Text = text,
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.White,
                TextAlign = ContentAlignment.MiddleLeft,
                Bounds = new Rectangle(0, y, menu.Width, height),
                Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top,
            };
            button.FlatAppearance.BorderSize = 0;
            menu.Controls.Add(button);
            return button;
        }

        private static string EntryText(BackstageRecentDocumentDef entry)
        {
            return entry.Title + "    " + entry.Folder;
        }

        private void FillLists()
        {
            Fill(documentsList, shownDocuments, recentDocuments);
            Fill(placesList, shownPlaces, recentPlaces);
        }

        private static void Fill(ListBox list, List<BackstageRecentDocumentDef> shown, ArrayList source)
        {
            shown.Clear();
            list.BeginUpdate();
            list.Items.Clear();
            foreach (object o in source)
            {
                if (o is BackstageRecentDocumentDef entry)
                {
                    shown.Add(entry);
                    list.Items.Add(EntryText(entry));
                }
            }
            list.EndUpdate();
        }

        private void OpenEntry(ListBox list, List<BackstageRecentDocumentDef> shown, MouseEventArgs e, bool document)
        {
            int index = list.IndexFromPoint(e.Location);
            if (!Visible || e.Button != MouseButtons.Left || index < 0 || index >= shown.Count)
            {
                return;
            }
            HideBackstage();
            BackstageRecentDocEventArgs args = new BackstageRecentDocEventArgs { Item = shown[index] };
            if (document)
            {
                ExecuteRecentDocument?.Invoke(this, args);
            }
            else
            {
                ExecuteRecentPlace?.Invoke(this, args);
            }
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
            int menuWidth = menu.Width;
            menu.SetBounds(0, 0, menuWidth, Height);
            int left = menuWidth + 24;
            int width = Math.Max(0, Width - left - 24);
            int titleHeight = documentsTitle.Font.Height + 12;
            int listHeight = Math.Max(0, (Height - 2 * titleHeight - 48) / 2);
            documentsTitle.SetBounds(left, 12, width, titleHeight);
            documentsList.SetBounds(left, 12 + titleHeight, width, listHeight);
            int y = 12 + titleHeight + listHeight + 24;
            placesTitle.SetBounds(left, y, width, titleHeight);
            placesList.SetBounds(left, y + titleHeight, width, listHeight);
        }

        internal override void SaveState(XmlElement element)
        {
            SaveEntries(element, "RecentDocument", recentDocuments);
            SaveEntries(element, "RecentPlace", recentPlaces);
        }

        private static void SaveEntries(XmlElement element, string name, ArrayList entries)
        {
            foreach (object o in entries)
            {
                if (!(o is BackstageRecentDocumentDef entry))
                {
                    continue;
                }
                XmlElement e = element.OwnerDocument.CreateElement(name);
                e.SetAttribute("Title", entry.Title ?? "");
                e.SetAttribute("Folder", entry.Folder ?? "");
                e.SetAttribute("Path", entry.Path ?? "");
                if (entry.Data is DateTime time)
                {
                    e.SetAttribute("Time", time.ToString("o", CultureInfo.InvariantCulture));
                }
                element.AppendChild(e);
            }
        }

        internal override void LoadState(XmlElement element)
        {
            recentDocuments = LoadEntries(element, "RecentDocument");
            recentPlaces = LoadEntries(element, "RecentPlace");
            FillLists();
        }

        private static ArrayList LoadEntries(XmlElement element, string name)
        {
            ArrayList entries = new ArrayList();
            foreach (XmlElement e in element.GetElementsByTagName(name))
            {
                DateTime time;
                if (!DateTime.TryParse(e.GetAttribute("Time"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out time))
                {
                    time = DateTime.MinValue;
                }
                entries.Add(new BackstageRecentDocumentDef(e.GetAttribute("Title"), e.GetAttribute("Folder"), e.GetAttribute("Path"), time));
            }
            return entries;
        }
    }

    /// <summary>A command in the backstage menu; a click raises ExecuteCommand.</summary>
    public class BackstageTabItem : BCGSoft.Controls.Shared.CommandButton
    {
        public BackstageViewControl ParentBackstageControl { get; set; }
    }

    /// <summary>A recent file or folder: its title and folder are shown, Path and Data (the time) are read back.</summary>
    public class BackstageRecentDocumentDef
    {
        internal readonly string Title;
        internal readonly string Folder;

        public BackstageRecentDocumentDef(string title, string folder, string path, DateTime data)
        {
            Title = title;
            Folder = folder;
            Path = path;
            Data = data;
        }

        public string Path { get; }
        public object Data { get; }
    }
    public delegate void BackstageRecentDocHandler(object sender, BackstageRecentDocEventArgs e);
    public class BackstageRecentDocEventArgs : EventArgs
    {
        public BackstageRecentDocumentDef Item { get; internal set; }
    }
}
