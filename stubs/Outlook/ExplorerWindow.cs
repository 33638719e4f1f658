// Stand-in for Outlook's explorer window: a mailbox folder on disk, and the VSTO add-in it loads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    public class ExplorerWindow : Form, IServiceProvider
    {
        public readonly MenuStrip MenuBar = new MenuStrip();
        public readonly TabControl Ribbon = new TabControl { Dock = DockStyle.Top, Height = 60 };
        public readonly TabControl NavigationPane = new TabControl { Dock = DockStyle.Left, Width = 220 };
        public readonly TreeView FolderTree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        public readonly ListView ItemList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        public readonly TabControl ReadingPane = new TabControl { Dock = DockStyle.Fill };
        private readonly TextBox message = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        internal readonly Panel Body = new Panel { Dock = DockStyle.Fill };
        internal readonly Outlook.MAPIFolder Root;
        internal Outlook.MAPIFolder Current;
        private readonly Outlook.Application application = new Outlook.Application();
        private OutlookAddInBase addIn;
        private FormRegionControl region;

        public ExplorerWindow(string mailbox)
        {
            Text = "Outlook";
            Width = 1100;
            Height = 700;
            Root = new Outlook.MAPIFolder(mailbox, @"\\Mailbox");
            application.Explorer = new Outlook.Explorer(this);
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(ItemList);
            split.Panel2.Controls.Add(ReadingPane);
            ReadingPane.TabPages.Add("Message");
            ReadingPane.TabPages[0].Controls.Add(message);
            NavigationPane.TabPages.Add("Folders");
            NavigationPane.TabPages[0].Controls.Add(FolderTree);
            // Docked from the last added inwards: menu bar, ribbon, then the panes around the list.
            Body.Controls.AddRange(new Control[] { split, NavigationPane });
            Controls.AddRange(new Control[] { Body, Ribbon, MenuBar });
            MainMenuStrip = MenuBar;
            foreach (string column in new[] { "Subject", "From", "Categories", "Flag" })
                ItemList.Columns.Add(column, column == "Subject" ? 200 : 100);
            FolderTree.Nodes.Add(Node(Root));
            FolderTree.ExpandAll();
            FolderTree.AfterSelect += (s, e) => ShowFolder((Outlook.MAPIFolder)e.Node.Tag);
            ItemList.SelectedIndexChanged += (s, e) => ShowItem();
            ItemList.ItemDrag += (s, e) => ItemList.DoDragDrop(GetDragData(), DragDropEffects.Copy);
            ItemList.ContextMenuStrip = ItemMenu();
            ReadingPane.SelectedIndexChanged += (s, e) => ShowRegion();
            // A page added by Explorer.AddPane shows its control when it is opened.
            NavigationPane.SelectedIndexChanged += (s, e) =>
            {
                var control = NavigationPane.SelectedTab.Tag as Control;
                if (control != null) NavigationPane.SelectedTab.Controls.Add(control);
            };
            SelectFolder(@"\\Mailbox\Inbox");
        }

        /// <summary>
        /// Loads a VSTO add-in as Outlook does: ThisAddIn through its generated constructor (Factory
        /// and this window as service provider for the Application), Initialize, the ribbons, then
        /// FinishInitialization (Startup). Each form region factory gets a page in the reading pane.
        /// </summary>
        public void LoadAddIn(Assembly assembly)
        {
            var factory = new Factory { Window = this };
            Type[] types = assembly.GetTypes();
            // Outlook loads every registered and enabled add-in. This stub creates only the first
            // OutlookAddInBase subclass it finds in the one assembly passed in, and it reads no
            // manifest or registry entry.
            addIn = (OutlookAddInBase)Activator.CreateInstance(types.First(t => t.IsSubclassOf(typeof(OutlookAddInBase))), factory, this);
            addIn.Load();
            foreach (var tab in factory.Ribbons.Ribbons.SelectMany(r => r.Tabs))
            {
                var bar = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
                foreach (var group in tab.Groups)
                {
                    bar.Items.AddRange(group.Items.Select(c => (ToolStripItem)c.Button).ToArray());
                    bar.Items.Add(new ToolStripLabel(group.Label) { Enabled = false });
                    bar.Items.Add(new ToolStripSeparator());
                }
                Ribbon.TabPages.Add(new TabPage(tab.Label));
                Ribbon.TabPages[Ribbon.TabCount - 1].Controls.Add(bar);
            }
            foreach (Type t in types.Where(t => t.IsDefined(typeof(FormRegionNameAttribute), false)))
            {
                var regionFactory = (IFormRegionFactory)Activator.CreateInstance(t);
                ReadingPane.TabPages.Add(new TabPage(regionFactory.Manifest.FormRegionName) { Tag = regionFactory });
            }
        }

        /// <summary>
        /// Selects the folder with that Outlook path (e.g. \\Mailbox\Deleted Items), as a click does.
        /// </summary>
        public void SelectFolder(string folderPath)
        {
            TreeNode node = FolderTree.Nodes.Find(folderPath, true).First();
            FolderTree.SelectedNode = node;
            ShowFolder((Outlook.MAPIFolder)node.Tag);
        }

        /// <summary>
        /// The data that a drag of the selected items carries, as the list's ItemDrag starts it:
        /// their file names and, in the same order, their bytes.
        /// </summary>
        public DataObject GetDragData()
        {
            Outlook.DocumentItem[] items = SelectedItems().ToArray();
            var data = new DataObject();
            // Outlook puts a binary FILEGROUPDESCRIPTORW structure under FileGroupDescriptorW and
            // hands out each file's bytes under FileContents one index at a time. This stub stores
            // a plain string array of file names and an array of memory streams instead, so code
            // that reads this drag data needs its own path for it.
            data.SetData("FileGroupDescriptorW", items.Select(i => Path.GetFileName(i.FileName)).ToArray());
            data.SetData("FileContents", items.Select(i => new MemoryStream(File.ReadAllBytes(i.FileName))).ToArray());
            return data;
        }

        internal IEnumerable<Outlook.DocumentItem> SelectedItems()
        {
            return ItemList.SelectedItems.Cast<ListViewItem>().Select(r => (Outlook.DocumentItem)r.Tag);
        }

        private TreeNode Node(Outlook.MAPIFolder folder)
        {
            var node = new TreeNode(folder.Name) { Name = folder.FolderPath, Tag = folder };
            node.Nodes.AddRange(folder.Folders.Select(Node).ToArray());
            return node;
        }

        private void ShowFolder(Outlook.MAPIFolder folder)
        {
            if (folder == Current) return;
            Current = folder;
            ItemList.Items.Clear();
            foreach (Outlook.DocumentItem item in folder.Items.List)
                ItemList.Items.Add(item.Row = new ListViewItem(item.Cells()) { Tag = item });
            ShowItem();
            application.Explorer.OnFolderSwitch();
        }

        private void ShowItem()
        {
            Outlook.DocumentItem item = SelectedItems().FirstOrDefault();
            message.Text = item is Outlook.MailItem ? Read(item.FileName) : item == null ? "" : item.Subject;
            ShowRegion();
        }

        private static string Read(string file)
        {
            using (var m = new MsgReader.Outlook.Storage.Message(file))
                return "From: " + m.Sender.DisplayName + "\r\nTo: " + string.Join("; ", m.Recipients.Select(r => r.DisplayName)) +
                    "\r\nSent: " + m.SentOn + "\r\nSubject: " + m.Subject + "\r\n\r\n" + m.BodyText;
        }

        // Closes the open form region, then opens the selected page's region for the selected item.
        private void ShowRegion()
        {
            if (region != null)
            {
                region.Raise(false);
                region.Dispose();
                region = null;
            }
            var regionFactory = ReadingPane.SelectedTab == null ? null : ReadingPane.SelectedTab.Tag as IFormRegionFactory;
            Outlook.DocumentItem item = SelectedItems().FirstOrDefault();
            if (regionFactory == null || item == null) return;
            region = regionFactory.CreateFormRegion(new Outlook.FormRegion { Item = item });
            ReadingPane.SelectedTab.Controls.Add(region);
            region.Raise(true);
        }

        // Categorize (type the categories, Enter) and Follow Up (flag on and off) for the selected mail.
        private ContextMenuStrip ItemMenu()
        {
            var menu = new ContextMenuStrip();
            var categories = new ToolStripTextBox();
            menu.Items.Add(new ToolStripLabel("Categories (Enter):"));
            menu.Items.Add(categories);
            menu.Items.Add("Follow Up", null, (s, e) => Change(m => m.FlagStatus =
                m.FlagStatus == Outlook.OlFlagStatus.olFlagMarked ? Outlook.OlFlagStatus.olNoFlag : Outlook.OlFlagStatus.olFlagMarked));
            menu.Opening += (s, e) =>
            {
                var mail = SelectedItems().FirstOrDefault() as Outlook.MailItem;
                categories.Text = mail == null ? "" : mail.Categories;
            };
            categories.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                Change(m => m.Categories = categories.Text);
                menu.Close();
            };
            return menu;
        }

        private void Change(Action<Outlook.MailItem> change)
        {
            foreach (Outlook.MailItem mail in SelectedItems().OfType<Outlook.MailItem>())
            {
                change(mail);
                mail.Save();
            }
        }

        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(application) ? application : null;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ReadingPane.SelectedIndex = 0;
            if (addIn != null) addIn.Unload();
            base.OnFormClosed(e);
        }
    }

    internal static class Program
    {
        // Outlook.exe [mailbox folder] [add-in]: by default stubs/mailbox and Out2Share.dll beside this program.
        [STAThread]
        private static void Main(string[] args)
        {
            var window = new ExplorerWindow(args.Length > 0 ? args[0] : "stubs/mailbox");
            window.LoadAddIn(Assembly.LoadFrom(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Out2Share.dll")));
            System.Windows.Forms.Application.Run(window);
        }
    }
}
