// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook) over a mailbox folder on disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OutlookStandIn;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlFlagStatus { olNoFlag = 0, olFlagMarked = 2 }

    public enum OlDefaultFolders { olFolderDeletedItems = 3 }

    public delegate void ExplorerEvents_10_FolderSwitchEventHandler();

    public interface _Application
    {
        Explorer ActiveExplorer();
        _NameSpace GetNamespace(string Type);
    }

    public class Application : _Application
    {
        internal Explorer Explorer;

        public Explorer ActiveExplorer() { return Explorer; }

        public _NameSpace GetNamespace(string Type) { return new _NameSpace { Root = Explorer.Window.Root }; }
    }

    public class _NameSpace
    {
        internal MAPIFolder Root;

        // The one default folder asked for: the mailbox's "Deleted Items".
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType) { return Root.Folders.FirstOrDefault(f => f.Name == "Deleted Items"); }
    }

    public class Explorer
    {
        internal readonly ExplorerWindow Window;

        internal Explorer(ExplorerWindow window) { Window = window; CommandBars = new Core.CommandBars(window.MenuBar); }

        public event ExplorerEvents_10_FolderSwitchEventHandler FolderSwitch;

        internal void OnFolderSwitch() { if (FolderSwitch != null) FolderSwitch(); }

        public MAPIFolder CurrentFolder { get { return Window.Current; } }

        public Selection Selection { get { return new Selection(Window.SelectedItems()); } }

        public Core.CommandBars CommandBars { get; private set; }

        // Shows the control in the navigation pane, on a page with that name.
        public void AddPane(string name, Control control) { Window.NavigationPane.TabPages.Add(new TabPage(name) { Tag = control }); }
    }

    public class Selection : List<object>
    {
        internal Selection(IEnumerable<object> items) : base(items) { }
    }

    public class MAPIFolder
    {
        internal readonly string Dir, Name;
        internal readonly List<MAPIFolder> Folders;
        private Items items;

        // Each subfolder is a folder; path is the Outlook form, \\Mailbox\Inbox.
        internal MAPIFolder(string dir, string path)
        {
            Dir = dir;
            FolderPath = path;
            Name = path.Substring(path.LastIndexOf('\\') + 1);
            Folders = Directory.GetDirectories(dir).OrderBy(d => d).Select(d => new MAPIFolder(d, path + "\\" + Path.GetFileName(d))).ToList();
        }

        public string FolderPath { get; private set; }

        // Each .msg file is a mail item, any other file an item that is not mail.
        public Items Items
        {
            get
            {
                return items ?? (items = new Items(Directory.GetFiles(Dir).OrderBy(f => f).Select(f =>
                    f.EndsWith(".msg", StringComparison.OrdinalIgnoreCase) ? new MailItem(f, this) : new DocumentItem(f, this))));
            }
        }
    }

    public class Items
    {
        internal readonly List<DocumentItem> List;

        internal Items(IEnumerable<DocumentItem> items) { List = items.ToList(); }

        public int Count { get { return List.Count; } }

        // Indexed from 1, as Outlook's collections are.
        public object this[int index] { get { return List[index - 1]; } }
    }

    public class DocumentItem
    {
        internal readonly string FileName;
        internal string SenderName = "";
        internal ListViewItem Row;

        internal DocumentItem(string file, MAPIFolder parent) { FileName = file; Parent = parent; Subject = Path.GetFileName(file); }

        public MAPIFolder Parent { get; private set; }

        public string Subject { get; internal set; }

        // The item's cells in the list: subject, sender, categories, flag.
        internal virtual string[] Cells() { return new[] { Subject, SenderName, "", "" }; }
    }

    public class MailItem : DocumentItem
    {
        internal MailItem(string file, MAPIFolder parent) : base(file, parent)
        {
            using (var m = new MsgReader.Outlook.Storage.Message(file))
            {
                Subject = m.Subject;
                SenderName = m.Sender == null ? "" : m.Sender.DisplayName;
                Categories = m.Categories == null ? null : string.Join(", ", m.Categories);
                FlagStatus = m.Flag != null && m.Flag.Status == MsgReader.Outlook.FlagStatus.Marked ? OlFlagStatus.olFlagMarked : OlFlagStatus.olNoFlag;
            }
        }

        public string Categories { get; set; }

        public OlFlagStatus FlagStatus { get; set; }

        // Kept in memory for the session; the list shows what was saved.
        public void Save()
        {
            string[] cells = Cells();
            for (int i = 0; Row != null && i < cells.Length; i++) Row.SubItems[i].Text = cells[i];
        }

        internal override string[] Cells() { return new[] { Subject, SenderName, Categories ?? "", FlagStatus == OlFlagStatus.olFlagMarked ? "Flagged" : "" }; }
    }

    public class FormRegion
    {
        public object Item { get; internal set; }
    }
}
