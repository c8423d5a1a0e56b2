// Stand-in for DevExpress.XtraBars.Docking (and placeholder DevExpress.XtraBars): dock panels are docked WinForms
// controls with a caption bar; a panel can be hidden or auto-hidden (collapsed to its caption, click to open);
// a tabbed panel shows its child panels as tab pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>Placeholder so the imported namespace exists (no bar types are used by the project).</summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
}

namespace DevExpress.XtraBars.Customization
{
    /// <summary>Placeholder so the imported namespace exists.</summary>
    public enum CustomizationPlaceholder { None }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Float is listed, but this stub has no floating windows; a DockPanel with DockingStyle.Float
    /// only loses its WinForms docking and stays inside its parent.
    /// </summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
    }

    public class DockPanelOptions
    {
        internal Action Changed;
        bool showCloseButton = true, showAutoHideButton = true;
        /// <summary>
        /// AllowDock*, AllowFloating and FloatOnDblClick are only stored in this stub and nothing
        /// reads them, whereas in DevExpress they limit where the user may drag or float a panel.
        /// </summary>
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowCloseButton { get { return showCloseButton; } set { showCloseButton = value; Changed?.Invoke(); } }
        public bool ShowMaximizeButton { get; set; } = true;
        public bool ShowAutoHideButton { get { return showAutoHideButton; } set { showAutoHideButton = value; Changed?.Invoke(); } }
    }

    public class ReadOnlyPanelCollection : IEnumerable
    {
        readonly List<DockPanel> panels = new List<DockPanel>();
        internal Action<DockPanel> Added;
        public ReadOnlyPanelCollection() { }
        internal ReadOnlyPanelCollection(IEnumerable<DockPanel> items) { panels.AddRange(items); }
        public int Count { get { return panels.Count; } }
        public DockPanel this[int index] { get { return panels[index]; } }
        public DockPanel this[string name] { get { return panels.Find(p => p.Name == name); } }
        public bool Contains(DockPanel panel) { return panels.Contains(panel); }
        public int IndexOf(DockPanel panel) { return panels.IndexOf(panel); }
        public void AddRange(DockPanel[] items)
        {
            foreach (DockPanel p in items)
                if (!panels.Contains(p)) { panels.Add(p); Added?.Invoke(p); }
        }
        public IEnumerator GetEnumerator() { return panels.GetEnumerator(); }
    }

    /// <summary>Knows the dock panels of a form (RootPanels, HiddenPanels and the panels inside them).</summary>
    public class DockManager : Component, ISupportInitialize
    {
        readonly ReadOnlyPanelCollection rootPanels = new ReadOnlyPanelCollection();
        readonly ReadOnlyPanelCollection hiddenPanels = new ReadOnlyPanelCollection();
        public DockManager()
        {
            rootPanels.Added = p => p.Manager = this;
            hiddenPanels.Added = p => { p.Manager = this; p.Visibility = DockVisibility.Hidden; };
        }
        public DockManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public ContainerControl Form { get; set; }
        public ReadOnlyPanelCollection RootPanels { get { return rootPanels; } }
        public ReadOnlyPanelCollection HiddenPanels { get { return hiddenPanels; } }
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public DockPanel ActivePanel { get; set; }
        /// <summary>Every panel: the root and hidden ones, the panels inside them, and dock panels placed on Form.</summary>
        public ReadOnlyPanelCollection Panels
        {
            get
            {
                List<DockPanel> all = new List<DockPanel>();
                foreach (DockPanel p in rootPanels) Collect(p, all);
                foreach (DockPanel p in hiddenPanels) Collect(p, all);
                if (Form != null) foreach (Control c in Form.Controls) if (c is DockPanel) Collect((DockPanel)c, all);
                return new ReadOnlyPanelCollection(all);
            }
        }
        static void Collect(DockPanel p, List<DockPanel> all)
        {
            if (all.Contains(p)) return;
            all.Add(p);
            foreach (DockPanel child in p.ChildPanels) Collect(child, all);
        }
        public DockPanel AddPanel(DockingStyle dock)
        {
            DockPanel p = new DockPanel { Dock = dock, Manager = this };
            if (Form != null) Form.Controls.Add(p);
            rootPanels.AddRange(new[] { p });
            return p;
        }
        /// <summary>
        /// BeginInit, EndInit, BeginUpdate and EndUpdate have empty bodies here, whereas in
        /// DevExpress BeginUpdate and EndUpdate hold back layout updates until the matching end
        /// call.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    /// <summary>The area of a dock panel that holds its controls.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    public class DockPanel : Panel
    {
        const int CaptionHeight = 22;
        readonly Panel caption = new Panel();
        readonly Label captionLabel = new Label();
        readonly Button pinButton = new Button();
        readonly Button closeButton = new Button();
        TabControl tabs;
        DockingStyle dock = DockingStyle.Float;
        DockVisibility visibility = DockVisibility.Visible;
        bool tabbed, expanded;
        Size expandedSize;
        public event EventHandler VisibilityChanged;
        public event EventHandler ClosedPanel;

        public DockPanel()
        {
            caption.Dock = DockStyle.Top;
            caption.Height = CaptionHeight;
            caption.BackColor = SystemColors.ActiveCaption;
            captionLabel.Dock = DockStyle.Fill;
            captionLabel.TextAlign = ContentAlignment.MiddleLeft;
            captionLabel.ForeColor = SystemColors.ActiveCaptionText;
            foreach (Button b in new[] { closeButton, pinButton })
            {
                b.Dock = DockStyle.Right;
                b.Width = CaptionHeight;
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.BorderSize = 0;
                b.TabStop = false;
                b.Font = new Font(FontFamily.GenericSansSerif, 7f);
            }
            closeButton.Text = "\u00D7";
            pinButton.Text = "\u25B4";
            caption.Controls.Add(captionLabel);
            caption.Controls.Add(pinButton);
            caption.Controls.Add(closeButton);
            Controls.Add(caption);
            captionLabel.Click += (s, e) => { if (visibility == DockVisibility.AutoHide) SetExpanded(!expanded); OnClick(e); };
            pinButton.Click += (s, e) => Visibility = visibility == DockVisibility.AutoHide ? DockVisibility.Visible : DockVisibility.AutoHide;
            closeButton.Click += (s, e) => Close();
            Options.Changed = UpdateCaptionButtons;
            UpdateCaptionButtons();
        }
        public DockManager Manager { get; internal set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Guid ID { get; set; }
        public bool FloatVertical { get; set; }
        /// <summary>
        /// FloatSize, FloatLocation, OriginalSize and the Saved* values are plain stored values in
        /// this stub; nothing sizes, places or restores the panel from them, unlike DevExpress,
        /// which uses them for floating and restored layouts.
        /// </summary>
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }
        public int Index { get { return Parent != null ? Parent.Controls.GetChildIndex(this) : -1; } }
        public DockPanel ParentPanel { get { return Parent as DockPanel ?? (Parent is TabPage ? Parent.Parent?.Parent as DockPanel : null); } }
        public ControlContainer ControlContainer
        {
            get { foreach (Control c in Controls) if (c is ControlContainer) return (ControlContainer)c; return null; }
        }
        internal List<DockPanel> ChildPanels
        {
            get
            {
                List<DockPanel> list = new List<DockPanel>();
                foreach (Control c in Controls) if (c is DockPanel) list.Add((DockPanel)c);
                if (tabs != null) foreach (TabPage p in tabs.TabPages) foreach (Control c in p.Controls) if (c is DockPanel) list.Add((DockPanel)c);
                return list;
            }
        }
        public int Count { get { return ChildPanels.Count; } }
        public DockPanel this[int index] { get { return ChildPanels[index]; } }
        public DockPanel ActiveChild
        {
            get
            {
                if (tabs != null && tabs.SelectedTab != null) foreach (Control c in tabs.SelectedTab.Controls) if (c is DockPanel) return (DockPanel)c;
                return activeChild;
            }
            set { activeChild = value; SelectActiveTab(); }
        }
        DockPanel activeChild;
        public int ActiveChildIndex { get { return ChildPanels.IndexOf(ActiveChild); } set { List<DockPanel> l = ChildPanels; if (value >= 0 && value < l.Count) ActiveChild = l[value]; } }
        public bool Tabbed { get { return tabbed; } set { tabbed = value; ArrangeChildren(); } }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    // Float maps to DockStyle.None, so the panel keeps its place in its parent
                    // control; in DevExpress a floating panel moves into a separate float form.
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }

        /// <summary>Visible: shown docked; Hidden: not shown; AutoHide: only the caption shows until it is clicked.</summary>
        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (value == visibility) return;
                if (visibility == DockVisibility.AutoHide) SetExpanded(true);
                DockVisibility old = visibility;
                visibility = value;
                if (value == DockVisibility.Hidden) base.Visible = false;
                else
                {
                    base.Visible = true;
                    if (value == DockVisibility.AutoHide) { expandedSize = Size; SetExpanded(false); }
                }
                pinButton.Text = value == DockVisibility.AutoHide ? "\u25BE" : "\u25B4";
                if (old != value) VisibilityChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        void SetExpanded(bool open)
        {
            if (open == expanded && visibility != DockVisibility.AutoHide) return;
            expanded = open;
            if (visibility != DockVisibility.AutoHide) return;
            foreach (Control c in Controls) if (!ReferenceEquals(c, caption)) c.Visible = open;
            if (open) { Size = expandedSize; BringToFront(); }
            else
            {
                if (dock == DockingStyle.Left || dock == DockingStyle.Right) Width = CaptionHeight + 2;
                else Height = CaptionHeight + 2;
            }
        }
        public new void Show()
        {
            Visibility = DockVisibility.Visible;
            base.Show();
        }
        /// <summary>
        /// Close hides the panel and raises ClosedPanel, but this stub does not add the panel to
        /// Manager.HiddenPanels, whereas DevExpress lists a closed panel there.
        /// </summary>
        public void Close()
        {
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// HideSliding and ShowSliding collapse or restore the auto-hidden panel at once, with no
        /// slide animation as in DevExpress, and they do nothing unless Visibility is AutoHide.
        /// </summary>
        public void HideSliding() { if (visibility == DockVisibility.AutoHide) SetExpanded(false); }
        public void ShowSliding() { if (visibility == DockVisibility.AutoHide) SetExpanded(true); }

        void UpdateCaptionButtons()
        {
            closeButton.Visible = Options.ShowCloseButton;
            pinButton.Visible = Options.ShowAutoHideButton;
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            captionLabel.Text = Text;
            if (Parent is TabPage) Parent.Text = Text;
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) { e.Control.Dock = DockStyle.Fill; e.Control.BringToFront(); }
            else if (e.Control is DockPanel) ArrangeChildren();
        }
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // A panel on a form is docked before the form's other docked controls (outermost).
            if (Parent != null && !(Parent is DockPanel) && !(Parent is TabPage) && dock != DockingStyle.Fill && dock != DockingStyle.Float) SendToBack();
            caption.Visible = !(Parent is TabPage) && !(Parent is DockPanel && ((DockPanel)Parent).Tabbed);
        }
        /// <summary>Tabbed: child panels go on the pages of a tab control; otherwise they dock inside this panel.</summary>
        void ArrangeChildren()
        {
            if (!tabbed) return;
            if (tabs == null)
            {
                tabs = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };
                Controls.Add(tabs);
                tabs.BringToFront();
            }
            List<DockPanel> moving = new List<DockPanel>();
            foreach (Control c in Controls) if (c is DockPanel) moving.Add((DockPanel)c);
            foreach (DockPanel p in moving)
            {
                Controls.Remove(p);
                TabPage page = new TabPage(p.Text);
                p.Dock = DockingStyle.Fill;
                page.Controls.Add(p);
                tabs.TabPages.Add(page);
            }
            SelectActiveTab();
        }
        void SelectActiveTab()
        {
            if (tabs == null || activeChild == null) return;
            foreach (TabPage p in tabs.TabPages) if (p.Controls.Contains(activeChild)) tabs.SelectedTab = p;
        }
    }
}
