/*
 * Connects the add-in to the active Outlook explorer at startup and hosts the SharePoint tree
 * pane, keeping that pane in a static field so other code can reach it. Each time the explorer
 * switches folders, the new folder path is pushed into the pane, which sends it along with every
 * upload. ClearArchiveCategory runs after an upload finishes. It walks the mail items of the
 * current folder and of Deleted Items, strips the category and flag from those carrying exactly
 * the given category, and releases the COM objects it took.
 */
using System;
using System.Collections;
using System.Linq;

using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;
using Office = Microsoft.Office.Core;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using OutlookStorage;
using System.ServiceModel;

namespace Out2Share
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// Static so ClearArchiveCategory and other code can reach the single pane without an
        /// add-in instance; tvc is an instance-side alias for the same field.
        /// </summary>
        public static TreeViewContainer treeViewContainer;
        private TreeViewContainer tvc { get { return treeViewContainer; } set { treeViewContainer = value; } }
        private CustomRibbon customRibbon = new CustomRibbon();
        /// <summary>
        /// Held in a field so the explorer whose FolderSwitch event is subscribed stays referenced
        /// for as long as the add-in runs.
        /// </summary>
        private Outlook.Explorer Explorer = null;

        private Outlook.Selection selection;

        private ErrorLog errorLog;

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            Explorer = this.Application.ActiveExplorer();

            selection = Explorer.Selection;

            // Every folder change updates the pane's currentFolder, which the next drop passes to
            // the upload.
            Explorer.FolderSwitch += new Outlook.ExplorerEvents_10_FolderSwitchEventHandler(Explorer_FolderSwitch);

            customRibbon.Initialize(
                Globals.Ribbons.Ribbon,
                this.Application.ActiveExplorer().CommandBars.ActiveMenuBar );

            // The assignment inside the call sets the static pane before it is added, so the same
            // control instance becomes both the task pane content and the explorer pane below.
            Microsoft.Office.Tools.CustomTaskPane myCustomTaskPane =
                this.CustomTaskPanes.Add( tvc = new TreeViewContainer(), "Out2Share" );

            myCustomTaskPane.Visible = true;
            this.Application.ActiveExplorer().AddPane( "Out2Share", tvc);

            errorLog = new ErrorLog();
        }

        /// <summary>
        /// Only mail items whose Categories string equals the category exactly are reset, so a mail
        /// holding the category plus another one, such as "Archive, Red", keeps its category and
        /// flag. Failures from the COM calls are swallowed, so the caller never sees an error from
        /// this cleanup.
        /// </summary>
        public static void ClearArchiveCategory( string CONFIGURATION_FLAG, string CONFIGURATION_CATEGORY )
        {
            int count;

            try
            {
                // Drops every reference held by the wrapper for the current folder; the folder is
                // read again from the explorer below.
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(GetCurrentFolder());
            }
            catch (Exception Ex)
            {
            }
            GC.Collect();

            Outlook._Application outlookApp = Globals.ThisAddIn.Application;

            Outlook.MAPIFolder activeFolder =
                outlookApp.ActiveExplorer().CurrentFolder;

            ArrayList itemToRemoveFromList = new ArrayList();

            if (activeFolder != null)
            {
                Outlook.Items activeFolderItems = activeFolder.Items;

                // Outlook Items collections are 1-based, so the loop runs from 1 to Count
                // inclusive.
                for (count = 1; count <= activeFolderItems.Count; count++)
                {
                    Outlook.MailItem mailItem = activeFolderItems[count] as Outlook.MailItem;

                    // Setting Categories to an empty string removes every category; the flag is
                    // cleared too, and Save writes both changes to the store.
                    if (mailItem != null && mailItem.Categories != null && mailItem.Categories == CONFIGURATION_CATEGORY) {
                        // remove from Archive
                        mailItem.Categories = "";
                        mailItem.FlagStatus = Outlook.OlFlagStatus.olNoFlag;
                        mailItem.Save();
                    } else if (mailItem != null && mailItem.FlagStatus == Outlook.OlFlagStatus.olFlagMarked) {
                        // Flagged items without the category are left unchanged and only their
                        // index is recorded.
                        itemToRemoveFromList.Add(count);
                    } else {
                        try
                        {
                            // Items needing no change are released at once so wrappers do not
                            // accumulate during the walk; a null from a non-mail item makes
                            // ReleaseComObject throw, which is ignored.
                            Marshal.ReleaseComObject(mailItem);
                        }
                        catch (Exception Ex)
                        {
                        }
                    }
                }

                try
                {
                    Marshal.ReleaseComObject(activeFolderItems);
                    activeFolderItems = null;
                }
                catch (Exception Ex)
                {
                }
            }
            // outlookApp is the add-in's own Application object, used again below: it is not released.
            outlookApp = null;

            Outlook._NameSpace nameSpace=null;
            Outlook.MAPIFolder folder=null;

            try
            {
                nameSpace = Globals.ThisAddIn.Application.GetNamespace("MAPI");
                if (nameSpace != null)
                {
                    // The same reset is applied to Deleted Items, so archived mail that was
                    // already deleted also loses its category and flag.
                    folder = nameSpace.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderDeletedItems);
                    if (folder != null)
                    {
                        Outlook.Items items = folder.Items;
                        if (items != null)
                        {
                            for (count = 1; count <= items.Count; count++)
                            {
                                Outlook.MailItem mailItem = items[count] as Outlook.MailItem;
                                if (mailItem != null)
                                {
                                    if (mailItem.Categories != null && mailItem.Categories == CONFIGURATION_CATEGORY)                                    
                                    {
                                        mailItem.Categories = "";
                                        mailItem.FlagStatus = Outlook.OlFlagStatus.olNoFlag;
                                        mailItem.Save();
                                    }
                                    else if (mailItem.FlagStatus == Outlook.OlFlagStatus.olFlagMarked)
                                    {
                                        itemToRemoveFromList.Add(count);
                                    }
                                    else
                                    {
                                        try
                                        {
                                            Marshal.ReleaseComObject(mailItem);
                                        }
                                        catch (Exception Ex)
                                        {
                                        }
                                    }
                                }
                            }

                            Marshal.ReleaseComObject(items);
                            items = null;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
            }
            try
            {
                // Each release has its own try block, so a failure on one, such as a null folder
                // after a failed lookup, does not skip the other.
                Marshal.ReleaseComObject(folder);
                folder = null;
            }
            catch (Exception Ex)
            {
            }
            try
            {
                Marshal.ReleaseComObject(nameSpace);
                nameSpace = null;
            }
            catch (Exception Ex)
            {
            }

            GC.Collect();
        }

        /// <summary>
        /// The folder shown in the active explorer.
        /// </summary>
        private static Outlook.MAPIFolder GetCurrentFolder()
        {
            return Globals.ThisAddIn.Application.ActiveExplorer().CurrentFolder;
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// If the current folder cannot be read, the pane keeps the previous path.
        /// </summary>
        void Explorer_FolderSwitch()
        {
            try
            {
                Outlook.MAPIFolder currentFolder = Application.ActiveExplorer().CurrentFolder;

                tvc.currentFolder = currentFolder.FolderPath;
            }
            catch (Exception Ex)
            {
            }
        }

        #region Codice generato da VSTO

        /// <summary>
        /// Metodo richiesto per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }
        
        #endregion
    }
}
