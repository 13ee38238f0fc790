// Stand-in for DevExpress (DevExpress.XtraBars.Docking, .Alerter and DevExpress.XtraTabbedMdi):
// dock panels docked at the form's edges with a caption and a splitter, hidden or shown by their
// Visibility; alerts as small windows at a corner of the screen; MDI children shown under tabs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; private set; }
    }

    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel)
        {
        }

        public bool Cancel { get; set; }
    }

    public class VisibilityChangedEventArgs : DockPanelEventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility oldVisibility) : base(panel)
        {
            Visibility = visibility;
            OldVisibility = oldVisibility;
        }

        public DockVisibility Visibility { get; private set; }
        public DockVisibility OldVisibility { get; private set; }
    }

    /// <summary>The client area of a dock panel, where its controls go.</summary>
    public class ControlContainer : Panel
    {
    }

    public class AutoHideContainer : Panel
    {
        public DockStyle Position { get; set; }
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public virtual void AddRange(DockPanel[] panels)
        {
            base.AddRange(panels);
        }

        public DockPanel this[string name]
        {
            get { return Find(p => p.Name == name); }
        }
    }

    public class AutoHideContainerCollection : List<AutoHideContainer>
    {
        public void AddRange(AutoHideContainer[] containers)
        {
            base.AddRange(containers);
        }
    }

    public class DockPanelOptions
    {
        public bool AllowDockFill { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
    }

    /// <summary>A panel docked at an edge of its form, with a caption bar and a close button.</summary>
    public class DockPanel : Panel
    {
        private readonly Label caption = new Label();
        private readonly Button closeButton = new Button();
        private readonly Splitter splitter = new Splitter();
        private DockingStyle dock = DockingStyle.Left;
        private DockVisibility visibility = DockVisibility.Visible;

        public event VisibilityChangedEventHandler VisibilityChanged;
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;

        public DockPanel()
        {
            caption.Dock = System.Windows.Forms.DockStyle.Top;
            caption.Height = 20;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            closeButton.Text = "\u00D7";
            closeButton.Dock = System.Windows.Forms.DockStyle.Right;
            closeButton.Width = 20;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.FlatAppearance.BorderSize = 0;
            closeButton.TabStop = false;
            closeButton.Click += (s, e) => Close();
            caption.Controls.Add(closeButton);
            Controls.Add(caption);
            splitter.Width = 4;
            splitter.Height = 4;
            base.Dock = System.Windows.Forms.DockStyle.Left;
            Size = new Size(200, 200);
        }

        public DockPanel(DockManager manager, DockingStyle dock) : this()
        {
            Dock = dock;
            if (manager != null)
            {
                manager.AddPanel(this);
            }
        }

        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
        public string Hint { get; set; }
        public string TabText { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }
        public bool SavedTabbed { get; set; }
        public bool Tabbed { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DockManager DockManager { get; internal set; }
        public DockPanel ParentPanel { get { return Parent as DockPanel; } }
        public ControlContainer ControlContainer { get { return Controls.OfType<ControlContainer>().FirstOrDefault(); } }
        public DockPanel RootPanel { get { return ParentPanel == null ? this : ParentPanel.RootPanel; } }
        public bool IsActive { get { return ContainsFocus; } }
        public int Index { get; set; }

        public override string Text
        {
            get { return caption.Text; }
            set { caption.Text = value; base.Text = value; }
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = System.Windows.Forms.DockStyle.Top; splitter.Dock = System.Windows.Forms.DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = System.Windows.Forms.DockStyle.Bottom; splitter.Dock = System.Windows.Forms.DockStyle.Bottom; break;
                    case DockingStyle.Right: base.Dock = System.Windows.Forms.DockStyle.Right; splitter.Dock = System.Windows.Forms.DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = System.Windows.Forms.DockStyle.Fill; break;
                    // Float only undocks the panel in place (DockStyle.None) in this stub, while
                    // DevExpress moves a floating panel into a floating window of its own.
                    case DockingStyle.Float: base.Dock = System.Windows.Forms.DockStyle.None; break;
                    default: base.Dock = System.Windows.Forms.DockStyle.Left; splitter.Dock = System.Windows.Forms.DockStyle.Left; break;
                }
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value)
                {
                    return;
                }
                DockVisibility old = visibility;
                visibility = value;
                // AutoHide counts as shown here, so an auto-hidden panel stays fully open in its
                // dock place; DevExpress collapses such a panel to a tab at the form's edge and
                // slides it out on demand.
                base.Visible = value != DockVisibility.Hidden;
                splitter.Visible = base.Visible && Parent != null && !(Parent is DockPanel);
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value, old));
                if (DockManager != null)
                {
                    DockManager.RaiseVisibilityChanged(this, value, old);
                }
            }
        }

        public new void Show()
        {
            Visibility = DockVisibility.Visible;
        }

        public new void Hide()
        {
            Visibility = DockVisibility.Hidden;
        }

        public void Close()
        {
            DockPanelCancelEventArgs closing = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, closing);
            if (DockManager != null)
            {
                DockManager.RaiseClosingPanel(closing);
            }
            if (closing.Cancel)
            {
                return;
            }
            // Closing only hides the panel here, and HiddenPanels is never filled in this stub;
            // DevExpress keeps closed panels in HiddenPanels.
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
            if (DockManager != null)
            {
                DockManager.RaiseClosedPanel(this);
            }
        }

        public void DockTo(DockingStyle style)
        {
            Dock = style;
        }

        /// <summary>
        /// Does nothing in this stub, so the panel stays where it is; DevExpress docks this panel
        /// as a tab together with the given panel.
        /// </summary>
        public void DockAsTab(DockPanel panel)
        {
        }

        /// <summary>
        /// Does nothing in this stub, so the panel keeps its dock; DevExpress makes the panel float
        /// in a window of its own.
        /// </summary>
        public void MakeFloat()
        {
        }

        public void Restore()
        {
            Visibility = DockVisibility.Visible;
        }

        /// <summary>Puts the panel (and its splitter) on the form, beside the other docked controls.</summary>
        internal void AttachTo(Control form)
        {
            if (Parent == form)
            {
                return;
            }
            form.Controls.Add(this);
            if (dock != DockingStyle.Fill && dock != DockingStyle.Float)
            {
                form.Controls.Add(splitter);
                int index = form.Controls.GetChildIndex(this);
                form.Controls.SetChildIndex(splitter, index);
                splitter.Visible = base.Visible;
            }
            // Docked panels are laid out before the form's fill controls.
            form.Controls.SetChildIndex(this, form.Controls.Count - 1);
            if (splitter.Parent == form)
            {
                form.Controls.SetChildIndex(splitter, form.Controls.Count - 2);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer || e.Control is DockPanel)
            {
                e.Control.Dock = System.Windows.Forms.DockStyle.Fill;
                e.Control.BringToFront();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            Appearance.ApplyTo(this);
            base.OnHandleCreated(e);
            PerformLayout();
        }
    }

    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool HideImmediatelyOnAutoHide { get; set; }
        public bool FloatOnDblClick { get; set; } = true;
    }

    /// <summary>Docks its panels on its form and saves which of them show.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        private readonly DockPanelCollection panels = new DockPanelCollection();
        private readonly DockPanelCollection rootPanels;
        private readonly DockPanelCollection hiddenPanels = new DockPanelCollection();
        private readonly AutoHideContainerCollection autoHideContainers = new AutoHideContainerCollection();
        private readonly List<string> topZIndexControls = new List<string>();
        private ContainerControl form;
        private DockPanel activePanel;

        public event VisibilityChangedEventHandler VisibilityChanged;
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelEventHandler ActivePanelChanged;
        public event DockPanelEventHandler ActiveChildChanged;
        public event DockPanelEventHandler RegisterDockPanel;

        public DockManager()
        {
            rootPanels = new RootPanelCollection(this);
        }

        public DockManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public DockPanelCollection Panels { get { return panels; } }
        public DockPanelCollection RootPanels { get { return rootPanels; } }
        public DockPanelCollection HiddenPanels { get { return hiddenPanels; } }
        public AutoHideContainerCollection AutoHideContainers { get { return autoHideContainers; } }
        public List<string> TopZIndexControls { get { return topZIndexControls; } }
        public object Images { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public object MenuManager { get; set; }
        public int Count { get { return panels.Count; } }
        public DockPanel this[int index] { get { return panels[index]; } }
        public DockPanel this[string name] { get { return panels[name]; } }

        public ContainerControl Form
        {
            get { return form; }
            set { form = value; AttachPanels(); }
        }

        public DockPanel ActivePanel
        {
            get { return activePanel; }
            set
            {
                activePanel = value;
                if (value != null)
                {
                    value.Visibility = DockVisibility.Visible;
                    value.Focus();
                }
                ActivePanelChanged?.Invoke(this, new DockPanelEventArgs(value));
            }
        }

        private class RootPanelCollection : DockPanelCollection
        {
            private readonly DockManager manager;

            public RootPanelCollection(DockManager manager)
            {
                this.manager = manager;
            }

            public override void AddRange(DockPanel[] newPanels)
            {
                foreach (DockPanel panel in newPanels)
                {
                    Add(panel);
                    manager.Register(panel);
                }
                manager.AttachPanels();
            }
        }

        internal void Register(DockPanel panel)
        {
            if (!panels.Contains(panel))
            {
                panels.Add(panel);
                panel.DockManager = this;
                panel.Enter += (s, e) =>
                {
                    activePanel = panel;
                    ActivePanelChanged?.Invoke(this, new DockPanelEventArgs(panel));
                    ActiveChildChanged?.Invoke(this, new DockPanelEventArgs(panel));
                };
                RegisterDockPanel?.Invoke(this, new DockPanelEventArgs(panel));
            }
            foreach (DockPanel child in panel.Controls.OfType<DockPanel>())
            {
                Register(child);
            }
        }

        public DockPanel AddPanel(DockingStyle dock)
        {
            DockPanel panel = new DockPanel();
            panel.Dock = dock;
            AddPanel(panel);
            return panel;
        }

        internal void AddPanel(DockPanel panel)
        {
            if (!rootPanels.Contains(panel))
            {
                rootPanels.Add(panel);
            }
            Register(panel);
            AttachPanels();
        }

        public void RemovePanel(DockPanel panel)
        {
            panels.Remove(panel);
            rootPanels.Remove(panel);
            if (panel.Parent != null)
            {
                panel.Parent.Controls.Remove(panel);
            }
        }

        private void AttachPanels()
        {
            if (form == null)
            {
                return;
            }
            foreach (DockPanel panel in rootPanels)
            {
                panel.AttachTo(form);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            AttachPanels();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub; DevExpress suspends the manager's
        /// layout updates between them and applies them at the end.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        internal void RaiseVisibilityChanged(DockPanel panel, DockVisibility visibility, DockVisibility old)
        {
            VisibilityChanged?.Invoke(panel, new VisibilityChangedEventArgs(panel, visibility, old));
        }

        internal void RaiseClosingPanel(DockPanelCancelEventArgs e)
        {
            ClosingPanel?.Invoke(this, e);
        }

        internal void RaiseClosedPanel(DockPanel panel)
        {
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(panel));
        }

        /// <summary>Saves each panel's visibility, dock side and size.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // Writes an XML format of this stub's own, with one element for each registered panel
            // and six attributes; DevExpress saves the whole docking layout, including floating,
            // tabbed and auto-hidden state, in its own schema.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(xmlFile, settings))
            {
                writer.WriteStartElement("DockPanels");
                foreach (DockPanel panel in panels)
                {
                    writer.WriteStartElement("Panel");
                    writer.WriteAttributeString("Name", panel.Name ?? string.Empty);
                    writer.WriteAttributeString("ID", panel.ID.ToString());
                    writer.WriteAttributeString("Visibility", panel.Visibility.ToString());
                    writer.WriteAttributeString("Dock", panel.Dock.ToString());
                    writer.WriteAttributeString("Width", panel.Width.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    writer.WriteAttributeString("Height", panel.Height.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile))
            {
                return;
            }
            XmlDocument document = new XmlDocument();
            try
            {
                document.Load(xmlFile);
            }
            catch (XmlException)
            {
                return;
            }
            // Only visibility, width and height are applied back, and the saved Dock attribute is
            // not read, unlike DevExpress, which also restores where each panel is docked.
            foreach (XmlElement element in document.SelectNodes("/DockPanels/Panel"))
            {
                Guid id;
                DockPanel panel = Guid.TryParse(element.GetAttribute("ID"), out id) && id != Guid.Empty ? panels.Find(p => p.ID == id) : null;
                panel = panel ?? panels[element.GetAttribute("Name")];
                if (panel == null)
                {
                    continue;
                }
                DockVisibility visibility;
                if (Enum.TryParse(element.GetAttribute("Visibility"), out visibility))
                {
                    panel.Visibility = visibility;
                }
                int value;
                if (int.TryParse(element.GetAttribute("Width"), out value) && value > 0)
                {
                    panel.Width = value;
                }
                if (int.TryParse(element.GetAttribute("Height"), out value) && value > 0)
                {
                    panel.Height = value;
                }
            }
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertInfo
    {
        public AlertInfo(string caption, string text) : this(caption, text, null)
        {
        }

        public AlertInfo(string caption, string text, Image image)
        {
            Caption = caption;
            Text = text;
            Image = image;
        }

        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, Form alertForm)
        {
            Info = info;
            AlertForm = alertForm;
        }

        public AlertInfo Info { get; private set; }
        public Form AlertForm { get; private set; }
    }

    /// <summary>Shows short messages in a small window at a corner of the screen that closes by itself.</summary>
    public class AlertControl : Component
    {
        public event AlertClickEventHandler AlertClick;

        public AlertControl()
        {
        }

        public AlertControl(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public int AutoFormDelay { get; set; } = 7000;
        public bool ShowToolTips { get; set; } = true;
        public bool ShowPinButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool AllowHtmlText { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public void Show(Form owner, string caption, string text)
        {
            Show(owner, new AlertInfo(caption, text));
        }

        public void Show(Form owner, string caption, string text, Image image)
        {
            Show(owner, new AlertInfo(caption, text, image));
        }

        public void Show(Form owner, AlertInfo info)
        {
            // A plain tool window with one label is shown, so ShowPinButton, ShowCloseButton,
            // AllowHtmlText and the appearance settings have no effect here; DevExpress draws its
            // own alert window with pin and close buttons.
            Form alert = new Form();
            alert.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            alert.ShowInTaskbar = false;
            alert.TopMost = true;
            alert.StartPosition = FormStartPosition.Manual;
            alert.Size = new Size(300, 110);
            alert.Text = info.Caption;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = info.Text;
            label.Image = info.Image;
            label.ImageAlign = ContentAlignment.MiddleLeft;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Cursor = Cursors.Hand;
            label.Click += (s, e) =>
            {
                AlertClick?.Invoke(this, new AlertClickEventArgs(info, alert));
                alert.Close();
            };
            alert.Controls.Add(label);
            Rectangle area = Screen.FromControl(owner ?? (Control)alert).WorkingArea;
            int x = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft ? area.Left + 8 : area.Right - alert.Width - 8;
            int y = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight ? area.Top + 8 : area.Bottom - alert.Height - 8;
            alert.Location = new Point(x, y);
            Timer timer = new Timer();
            timer.Interval = Math.Max(1000, AutoFormDelay);
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                if (!alert.IsDisposed)
                {
                    alert.Close();
                }
            };
            alert.FormClosed += (s, e) => timer.Dispose();
            alert.Show(owner);
            timer.Start();
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    using DevExpress.XtraTab;

    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form mdiChild)
        {
            MdiChild = mdiChild;
        }

        public Form MdiChild { get; private set; }
        public string Text { get { return MdiChild.Text; } set { MdiChild.Text = value; } }
        public Image Image { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public object Tag { get; set; }
    }

    public class XtraMdiTabPageCollection : List<XtraMdiTabPage>
    {
        public XtraMdiTabPage this[Form mdiChild]
        {
            get { return Find(p => p.MdiChild == mdiChild); }
        }
    }

    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page)
        {
            Page = page;
        }

        public XtraMdiTabPage Page { get; private set; }
    }

    /// <summary>Shows the MDI children of a form maximized, one at a time, under a row of tabs.</summary>
    public class XtraTabbedMdiManager : Component
    {
        private readonly XtraMdiTabPageCollection pages = new XtraMdiTabPageCollection();
        private readonly TabControl tabs = new TabControl();
        private Form mdiParent;
        private bool syncing;

        public event EventHandler SelectedPageChanged;
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;

        public XtraTabbedMdiManager()
        {
            // The tabs are always docked at the top, so HeaderLocation and ClosePageButtonShowMode
            // have no effect in this stub; DevExpress places the tab headers by HeaderLocation and
            // shows close buttons as ClosePageButtonShowMode sets.
            tabs.Dock = DockStyle.Top;
            tabs.Height = 24;
            tabs.Visible = false;
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (!syncing && tabs.SelectedIndex >= 0 && tabs.SelectedIndex < pages.Count)
                {
                    FrontChildActive();
                    pages[tabs.SelectedIndex].MdiChild.Activate();
                }
            };
            tabs.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Middle)
                {
                    for (int i = 0; i < tabs.TabCount; i++)
                    {
                        if (tabs.GetTabRect(i).Contains(e.Location) && i < pages.Count)
                        {
                            pages[i].MdiChild.Close();
                            return;
                        }
                    }
                }
            };
        }

        public XtraTabbedMdiManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public XtraMdiTabPageCollection Pages { get { return pages; } }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabHeaderLocation HeaderLocation { get; set; }
        public object Images { get; set; }
        public XtraBars.BarAndDockingController Controller { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearancePage { get; } = new AppearanceObject();

        public XtraMdiTabPage SelectedPage
        {
            get
            {
                Form active = mdiParent == null ? null : mdiParent.ActiveMdiChild;
                return active == null ? null : pages[active];
            }
            set
            {
                if (value != null)
                {
                    value.MdiChild.Activate();
                }
            }
        }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= OnMdiChildActivate;
                    mdiParent.Controls.Remove(tabs);
                }
                mdiParent = value;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate += OnMdiChildActivate;
                    mdiParent.Controls.Add(tabs);
                    // The tabs sit just above the MDI area, inside the bars and dock panels.
                    mdiParent.Controls.SetChildIndex(tabs, 0);
                    foreach (Control control in mdiParent.Controls)
                    {
                        if (control is MdiClient)
                        {
                            mdiParent.Controls.SetChildIndex(control, 0);
                            // The MDI client activates a child as soon as it is added.
                            control.ControlAdded += (s, e) => FrontChildActive();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mono's MDI client deactivates the child in front, as another is activated, only while that
        /// child is the parent's active control (not the command line or the tabs): it is made so
        /// first, so the child left is deactivated before the next is activated, as on Windows.
        /// </summary>
        private void FrontChildActive()
        {
            if (mdiParent.ActiveMdiChild != null)
            {
                mdiParent.ActiveControl = mdiParent.ActiveMdiChild;
            }
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            if (child != null && pages[child] == null)
            {
                XtraMdiTabPage page = new XtraMdiTabPage(child);
                pages.Add(page);
                child.WindowState = FormWindowState.Maximized;
                child.TextChanged += (s, a) => UpdateTabs();
                // A command that finds its window open focuses it (the single-window rule); under Mono
                // focusing an MDI child does not bring it to the front.
                child.GotFocus += (s, a) => { if (mdiParent.ActiveMdiChild != child) child.Activate(); };
                // A child closed, or disposed without closing, leaves the tabs.
                EventHandler removed = (s, a) =>
                {
                    if (!pages.Remove(page) || mdiParent.Disposing) return;
                    UpdateTabs();
                    PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
                    if (pages.Count == 0)
                    {
                        SelectedPageChanged?.Invoke(this, EventArgs.Empty);
                    }
                    else if (SelectedPage != null)
                    {
                        // As the MDI client does once the child has gone, the child left in front is
                        // maximized and activated, so its page is the selected one in order with the close.
                        SelectedPage.MdiChild.WindowState = FormWindowState.Maximized;
                        SelectedPage.MdiChild.Activate();
                    }
                };
                child.FormClosed += (s, a) => removed(s, a);
                child.Disposed += removed;
                PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
            }
            UpdateTabs();
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UpdateTabs()
        {
            syncing = true;
            try
            {
                while (tabs.TabPages.Count > pages.Count)
                {
                    tabs.TabPages.RemoveAt(tabs.TabPages.Count - 1);
                }
                for (int i = 0; i < pages.Count; i++)
                {
                    if (i >= tabs.TabPages.Count)
                    {
                        tabs.TabPages.Add(new TabPage());
                    }
                    tabs.TabPages[i].Text = pages[i].MdiChild.Text;
                }
                XtraMdiTabPage selected = SelectedPage;
                if (selected != null)
                {
                    tabs.SelectedIndex = pages.IndexOf(selected);
                }
                tabs.Visible = pages.Count > 0;
            }
            finally
            {
                syncing = false;
            }
        }
    }
}
