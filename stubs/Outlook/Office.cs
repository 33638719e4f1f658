// Stand-in for the Office and VSTO runtime types the add-in uses: menu bar, task panes, add-in base, form regions, ribbon.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Office.Core
{
    public enum MsoControlType { msoControlButton = 1 }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public class CommandBars
    {
        internal CommandBars(MenuStrip menu) { ActiveMenuBar = new CommandBar { Controls = new CommandBarControls { Menu = menu } }; }

        public CommandBar ActiveMenuBar { get; private set; }
    }

    public class CommandBar
    {
        public CommandBarControls Controls { get; internal set; }
    }

    public class CommandBarControls
    {
        internal MenuStrip Menu;

        // Every entry is a button, the one type the add-in adds.
        public CommandBarControl Add(object Type)
        {
            var button = new CommandBarButton();
            Menu.Items.Add(button.Item);
            return button;
        }
    }

    public class CommandBarControl
    {
        internal readonly ToolStripMenuItem Item = new ToolStripMenuItem();

        public string Caption { get { return Item.Text; } set { Item.Text = value; } }
    }

    public class CommandBarButton : CommandBarControl
    {
        internal CommandBarButton()
        {
            Item.Click += (s, e) => { bool cancel = false; if (Click != null) Click(this, ref cancel); };
        }

        public event _CommandBarButtonEvents_ClickEventHandler Click;
    }
}

namespace Microsoft.Office.Tools
{
    public class CustomTaskPane
    {
        internal GroupBox Host;
        private bool visible;

        public UserControl Control { get; internal set; }

        // Showing the pane takes its control back from wherever else it was shown.
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value) Host.Controls.Add(Control); Host.Visible = value; }
        }
    }

    public class CustomTaskPaneCollection : List<CustomTaskPane>
    {
        internal Control Body;

        // A hidden pane with that title, docked at the side of the explorer.
        public CustomTaskPane Add(UserControl control, string title)
        {
            var pane = new CustomTaskPane { Control = control, Host = new GroupBox { Text = title, Dock = DockStyle.Right, Width = 340, Visible = false } };
            pane.Host.Controls.Add(control);
            Body.Controls.Add(pane.Host);
            Add(pane);
            return pane;
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    using Interop = Microsoft.Office.Interop.Outlook;

    public class Factory
    {
        internal OutlookStandIn.ExplorerWindow Window;
        internal readonly Ribbon.RibbonFactory Ribbons = new Ribbon.RibbonFactory();

        public Ribbon.RibbonFactory GetRibbonFactory() { return Ribbons; }

        public CustomTaskPaneCollection CreateCustomTaskPaneCollection() { return new CustomTaskPaneCollection { Body = Window.Body }; }

        public FormRegionManifest CreateFormRegionManifest() { return new FormRegionManifest(); }
    }

    public class OutlookAddInBase
    {
        private readonly Factory factory;
        private readonly IServiceProvider services;

        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider) { this.factory = factory; services = serviceProvider; }

        public event EventHandler Startup, Shutdown;

        protected virtual void Initialize() { }

        protected virtual void FinishInitialization() { }

        protected void OnStartup() { if (Startup != null) Startup(this, EventArgs.Empty); }

        // The host's objects (the Application) come from the host's service provider.
        protected T GetHostItem<T>(Type type, string primaryCookie) { return (T)services.GetService(type); }

        // The host's load: Initialize, then each ribbon of the add-in's assembly, then Startup.
        internal void Load()
        {
            Initialize();
            foreach (Type t in GetType().Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Ribbon.RibbonBase))))
                factory.Ribbons.Ribbons.Add((Ribbon.RibbonBase)Activator.CreateInstance(t));
            FinishInitialization();
        }

        internal void Unload() { if (Shutdown != null) Shutdown(this, EventArgs.Empty); }
    }

    public enum FormRegionType { Separate }

    public class FormRegionManifest
    {
        public string FormRegionName { get; set; }
        public FormRegionType FormRegionType { get; set; }
        public bool ShowInspectorCompose { get; set; }
        public bool ShowInspectorRead { get; set; }
    }

    // Marks a form region factory; the host makes one of each and a reading pane page for its region.
    [AttributeUsage(AttributeTargets.Class)]
    public class FormRegionNameAttribute : Attribute
    {
        public FormRegionNameAttribute(string name) { }
    }

    public interface IFormRegionFactory
    {
        FormRegionManifest Manifest { get; }
        FormRegionControl CreateFormRegion(Interop.FormRegion formRegion);
    }

    public class FormRegionControl : UserControl
    {
        internal Interop.FormRegion FormRegion;

        public object OutlookItem { get { return FormRegion.Item; } }

        public event EventHandler FormRegionShowing, FormRegionClosed;

        internal void Raise(bool showing)
        {
            EventHandler handler = showing ? FormRegionShowing : FormRegionClosed;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    public class FormRegionBase : FormRegionControl
    {
        public FormRegionBase(Factory factory, Interop.FormRegion formRegion) { FormRegion = formRegion; }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonControlEventArgs : EventArgs { }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }

        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }

        public RibbonToggleButton CreateRibbonToggleButton() { return new RibbonToggleButton(); }
    }

    public class RibbonBase
    {
        protected RibbonBase(RibbonFactory factory) { Factory = factory; Tabs = new List<RibbonTab>(); }

        public RibbonFactory Factory { get; private set; }

        public List<RibbonTab> Tabs { get; private set; }
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }

        protected T GetRibbon<T>() where T : RibbonBase { return factory.Ribbons.OfType<T>().FirstOrDefault(); }
    }

    public class RibbonTab
    {
        public RibbonTab() { Groups = new List<RibbonGroup>(); }

        public string Label { get; set; }

        public List<RibbonGroup> Groups { get; private set; }
    }

    public class RibbonGroup
    {
        public RibbonGroup() { Items = new List<RibbonControl>(); }

        public string Label { get; set; }

        public List<RibbonControl> Items { get; private set; }
    }

    public class RibbonControl
    {
        internal readonly ToolStripButton Button = new ToolStripButton();

        public string Label { get { return Button.Text; } set { Button.Text = value; } }
    }

    public class RibbonToggleButton : RibbonControl
    {
        internal RibbonToggleButton()
        {
            Button.CheckOnClick = true;
            Button.Click += (s, e) => { if (Click != null) Click(this, new RibbonControlEventArgs()); };
        }

        public bool Checked { get { return Button.Checked; } set { Button.Checked = value; } }

        public event RibbonControlEventHandler Click;
    }
}
