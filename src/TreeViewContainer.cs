/*
 * Shows a tree of SharePoint sites, libraries and folders and uploads Outlook items dropped onto
 * it. The endpoint settings are read once from the executable's configuration and cached in a
 * static ConfData shared by every instance. Clicking an unexpanded node, or dropping onto a
 * library or folder, starts a worker thread. The worker hands its results back to the UI thread
 * through the public delegates, as UploadThread does with Invoke. targetNode marks the node whose
 * job is running: while it is set, new expansions and drops are ignored, and the completion and
 * error methods restore its icon and clear it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Win32;
using System.Xml;
using System.Xml.Linq;
using System.Configuration;

namespace Out2Share
{
    public partial class TreeViewContainer : UserControl
    {
        /// <summary>
        /// Shown as the root text while no endpoint is configured; CreateRootNode compares against
        /// it to give that root the type "none", which no click or drop acts on.
        /// </summary>
        protected static string CONFIGURE_STRING = "Click here to configure endpoint.";

        /// <summary>
        /// Cache shared by all instances; it stays null until Conf is first read.
        /// </summary>
        protected static ConfData ENDPOINT = null;

        /// <summary>
        /// Reads the "ENDPOINT" app setting once and caches it. When the setting is missing, a
        /// default is built whose endpoint name is CONFIGURE_STRING, with flag "Follow up" and
        /// category "Archive".
        /// </summary>
        public ConfData Conf {
            get {
                if( ENDPOINT != null ) {
                    return ENDPOINT;
                }

                else {
                    // ConfigurationUserLevel.None opens the application's own .config file, not a
                    // per-user one.
                    Configuration configurationFile = ConfigurationManager.OpenExeConfiguration( ConfigurationUserLevel.None );

                    if( configurationFile.AppSettings.Settings["ENDPOINT"] != null ) {
                        ENDPOINT = new ConfData( configurationFile.AppSettings.Settings[ "ENDPOINT" ].Value );
                    } else {
                        // The marker text holds no ';' or '=', so ConfData parses this into one
                        // pair per key, for example CONFIGURATION_FLAG with value "Follow up" and
                        // CONFIGURATION_LIBRARY with an empty value.
                        ENDPOINT = new ConfData( "CONFIGURATION_ENDPOINT_NAME=" + CONFIGURE_STRING + ";CONFIGURATION_LIBRARY=;CONFIGURATION_USER_NAME=;CONFIGURATION_USER_PWD=;CONFIGURATION_AUTH=;CONFIGURATION_PROXY_SET=False;CONFIGURATION_PROXY_ADDRESS=;CONFIGURATION_PROXY_USER=;CONFIGURATION_PROXY_PWD=;CONFIGURATION_FLAG=Follow up;CONFIGURATION_CATEGORY=Archive" );
                    }

                    return ENDPOINT;
                }
            }

            set {
                Configuration configurationFile = ConfigurationManager.OpenExeConfiguration( ConfigurationUserLevel.None );

                if( configurationFile.AppSettings.Settings[ "ENDPOINT" ] == null ) {
                    configurationFile.AppSettings.Settings.Add( "ENDPOINT", value.Serialize() );
                } else {
                    configurationFile.AppSettings.Settings[ "ENDPOINT" ].Value = value.Serialize();
                }

                // Modified mode writes only changed settings; the cache is replaced after the
                // save, so a save that throws leaves the old cached value in place.
                configurationFile.Save( ConfigurationSaveMode.Modified );

                ENDPOINT = value;
            }
        }

        /// <summary>
        /// overNode is the node highlighted during a drag; targetNode is the node whose background
        /// job is running.
        /// </summary>
        private TreeNodeCustomVar overNode = null;
        private TreeNodeCustomVar targetNode = null;
        /// <summary>
        /// Site URL of the node being expanded; AddListItemMethod and AddFolderMethod read it when
        /// building child nodes.
        /// </summary>
        private string url;
        /// <summary>
        /// Icon index of targetNode before it was swapped for a busy icon; it is restored when the
        /// job ends.
        /// </summary>
        private int savedImage;
        private TreeNodeCustomVar contextMenuNode;
        public string currentFolder = "";

        /// <summary>
        /// Public so worker threads can pass these to Invoke and run the matching method on the UI
        /// thread.
        /// </summary>
        public Out2Share.TreeViewContainer.AddListItem addListItemDelegate;

        public Out2Share.TreeViewContainer.UploadEnd uploadDelegate;
        public Out2Share.TreeViewContainer.ErrorOnThread ErrorOnThreadDelegate;
        public Out2Share.TreeViewContainer.AddFolders AddFolderDelegate;

        public delegate void AddListItem(System.Xml.Linq.XElement xElementWeb, System.Xml.Linq.XElement xElementList);
        public delegate void UploadEnd(int nFiles);
        public delegate void ErrorOnThread(string message);
        public delegate void AddFolders(List<string> urls);

        public TreeViewContainer()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            // draganddrop
            treeView.AllowDrop = true;

            treeView.ImageList = imageList;

            treeView.DragEnter += new DragEventHandler(treeView_DragEnter);
            treeView.DragOver += new DragEventHandler(treeView_DragOver);
            treeView.DragLeave += new EventHandler(treeView_DragLeave);
            treeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView_NodeMouseClick);
            treeView.DragDrop += new DragEventHandler(treeView_DragDrop);

            addListItemDelegate = new Out2Share.TreeViewContainer.AddListItem(this.AddListItemMethod);
            uploadDelegate = new Out2Share.TreeViewContainer.UploadEnd(this.UploadEndMethod);
            ErrorOnThreadDelegate = new Out2Share.TreeViewContainer.ErrorOnThread(this.ErrorOnThreadMethod);
            AddFolderDelegate = new Out2Share.TreeViewContainer.AddFolders(this.AddFolderMethod);

            // Reading Conf here also fills ENDPOINT, which treeView_DragDrop later passes to the
            // upload directly.
            CreateRootNode();
        }

        private void treeView_DragLeave(object sender, EventArgs e)
        {
            if( overNode != null)
                overNode.BackColor = Color.Transparent;
            overNode = null;
        }

        /// <summary>
        /// Moving from node A to node B clears A and highlights B; leaving all nodes clears the
        /// last one and sets overNode to null.
        /// </summary>
        private void treeView_DragOver(object sender, DragEventArgs e)
        {
            Point p = treeView.PointToClient( new Point( e.X, e.Y ) );
            // Every node in this control is created as TreeNodeCustomVar, so the cast holds;
            // GetNodeAt returns null over empty space.
            TreeNodeCustomVar dest = (TreeNodeCustomVar) treeView.GetNodeAt( p );
            
            if(dest != null) {
                if( overNode != null && overNode != dest) {
                    overNode.BackColor = Color.Transparent;
                    overNode = null;
                }

                dest.BackColor = Color.Yellow;
            } else if( overNode != null ) {
                overNode.BackColor = Color.Transparent;
            }

            overNode = dest;
        }

        private void treeView_DragDrop( object sender, DragEventArgs e )
        {
            if( overNode != null)
                overNode.BackColor = Color.Transparent;
            overNode = null;

            OutlookDataObject dataObject = new OutlookDataObject( e.Data );

            // The wrapper returns these two formats from the dragged data and null for any other;
            // names and streams are used pairwise by index.
            string[] filenames = (string[]) dataObject.GetData( "FileGroupDescriptorW" );
            MemoryStream[] filestreams = (MemoryStream[]) dataObject.GetData( "FileContents" );

            Point p = treeView.PointToClient(new Point(e.X, e.Y));

            TreeNodeCustomVar dest = (TreeNodeCustomVar) treeView.GetNodeAt(p);

            // Only library and folder nodes accept drops, and only when no other job is running;
            // any other drop is ignored.
            if (dest != null && targetNode == null) {
                string type = dest.CustomAttributes[ "type" ].ToString();

                if( type == "library" || type == "folder" ) {
                    targetNode = dest;

                    savedImage = targetNode.ImageIndex;
                    // Index 4 of the image list marks the node while its upload runs.
                    targetNode.ImageIndex = 4;
                    targetNode.SelectedImageIndex = 4;

                    string site = targetNode.CustomAttributes[ "url" ].ToString();
                    string library = targetNode.CustomAttributes[ "library" ].ToString();

                    // ENDPOINT is already set because the constructor's CreateRootNode read Conf.
                    UploadThread uploadThread = new UploadThread( this, filenames, filestreams, ENDPOINT, site, library, currentFolder );

                    Thread uploadThreadThread = new Thread( new ThreadStart( uploadThread.Run ) );
                    // The upload runs off the UI thread; UploadThread reports back through
                    // uploadDelegate or ErrorOnThreadDelegate.
                    uploadThreadThread.Start();
                }
            }
        }

        private void CreateRootNode()
        {
            // Runs only on an empty tree; pictureBox1_Click clears the tree first so the root is
            // rebuilt after reconfiguration.
            if (treeView.Nodes.Count == 0) {
                string text = Conf.ht[ "CONFIGURATION_ENDPOINT_NAME" ].ToString();

                if( text.EndsWith( "/" ) ) {
                    text = text.Substring( 0, text.Length - 1 );
                }

                TreeNodeCustomVar rootNode = new TreeNodeCustomVar( text );

                treeView.Nodes.Add(rootNode);

                rootNode.CustomAttributes.Add( "url", text );
                rootNode.ImageIndex = 0;
                rootNode.SelectedImageIndex = 0;
                rootNode.CustomAttributes.Add( "expanded", false );

                // unless the root is the configure marker
                if (text != TreeViewContainer.CONFIGURE_STRING) {
                    // check library
                    if( Conf.ht[ "CONFIGURATION_LIBRARY" ].Trim().Length > 0 ) {
                        // A non-blank library setting makes the root a library, so drops can
                        // target it directly and expanding lists its folders; otherwise the root
                        // is a site, and expanding lists its subsites and libraries.
                        rootNode.CustomAttributes.Add( "type", "library" );
                        rootNode.CustomAttributes.Add( "library", Conf.ht[ "CONFIGURATION_LIBRARY" ].Trim() );
                    } else {
                        rootNode.CustomAttributes.Add( "type", "site" );
                    }
                } else {
                    rootNode.CustomAttributes.Add( "type", "none" );
                }

                rootNode.ImageIndex = 0;
                rootNode.ContextMenuStrip = contextMenuStrip1;
            }
        }

        private void pictureBox1_Click( object sender, EventArgs e )
        {
            // The form receives the cached ConfData instance itself; on OK that object is written
            // back through the setter, which serializes and saves it, and the tree is rebuilt from
            // it.
            ConfData confData = Conf;

            FormConfiguration fc = new FormConfiguration();

            fc.conf = confData;

            if( fc.ShowDialog() == DialogResult.OK ) {
                Conf = confData;

                treeView.Nodes.Clear();
                CreateRootNode();
            }
        }

        private void treeView_DragEnter( object sender, DragEventArgs e )
        {
            // Any drag is accepted on entering; treeView_DragDrop decides whether the drop does
            // anything.
            e.Effect = DragDropEffects.All;
        }

        private void treeView_NodeMouseClick( object sender, TreeNodeMouseClickEventArgs e )
        {
            Point p = new Point( e.X, e.Y );

            TreeNodeCustomVar clickedNode = (TreeNodeCustomVar) treeView.GetNodeAt( p );

            ExpandTreeNode( clickedNode );
        }

        private void ExpandTreeNode( TreeNodeCustomVar node )
        {
            // Every node gets an "expanded" flag when it is created, so the unbox always finds a
            // bool.
            bool expanded = (bool)node.CustomAttributes[ "expanded" ];
            string type = node.CustomAttributes[ "type" ].ToString();

            // A site is expanded once, through NodeFinderThread.Find, and only when no job is
            // running.
            if( type == "site" && node != null && targetNode == null && !expanded ) {
                targetNode = node;

                url = targetNode.CustomAttributes[ "url" ].ToString();

                savedImage = targetNode.ImageIndex;
                // Index 3 shows the node as busy; Refresh repaints it before the worker thread
                // starts.
                targetNode.ImageIndex = 3;
                targetNode.SelectedImageIndex = 3;

                targetNode.TreeView.Refresh();

                NodeFinderThread nft = new NodeFinderThread( this, Conf, url );

                Thread selectListThread = new Thread( new ThreadStart( nft.Find ) );
                selectListThread.Start();
            }

            // Libraries and folders are expanded through FindFolder, using their library path.
            if( ( type == "library" || type == "folder" ) && node != null && targetNode == null && !expanded ) {
                targetNode = node;

                url = targetNode.CustomAttributes[ "url" ].ToString();
                string library = targetNode.CustomAttributes[ "library" ].ToString();

                savedImage = targetNode.ImageIndex;
                targetNode.ImageIndex = 3;
                targetNode.SelectedImageIndex = 3;

                targetNode.TreeView.Refresh();

                NodeFinderThread nft = new NodeFinderThread( this, Conf, url, library );

                Thread selectListThread = new Thread( new ThreadStart( nft.FindFolder ) );
                selectListThread.Start();
            }
        }

        private void AddListItemMethod(XElement xElementWeb, XElement xElementList)
        {
            // Each descendant of the webs element becomes a site child built from its Title and
            // Url attributes; a missing attribute throws.
            foreach( XElement xElement in xElementWeb.Descendants() ) {
                string title = xElement.Attribute( "Title" ).Value;

                TreeNodeCustomVar t = new TreeNodeCustomVar( title );
                t.ImageIndex = 1;
                t.SelectedImageIndex = 1;
                t.CustomAttributes[ "expanded" ] = false;
                t.CustomAttributes[ "type" ] = "site";
                t.CustomAttributes[ "url" ] = xElement.Attribute( "Url" ).Value;

                targetNode.Nodes.Add( t );
                targetNode.CustomAttributes[ "expanded" ] = true;
                t.ContextMenuStrip = contextMenuStrip1;
            }

            foreach( XElement xElement in xElementList.Descendants() ) {
                string title = xElement.Attribute( "Title" ).Value;

                string hidden = xElement.Attribute( "Hidden" ).Value;

                // Only lists whose Hidden attribute is exactly "False" are shown.
                if( hidden == "False" ) {
                    TreeNodeCustomVar t = new TreeNodeCustomVar( title );
                    t.ImageIndex = 5;
                    t.SelectedImageIndex = 5;
                    t.CustomAttributes[ "expanded" ] = false;
                    t.CustomAttributes[ "type" ] = "library";
                    // A library node keeps the parent site's URL; its own path goes in the
                    // "library" attribute.
                    t.CustomAttributes[ "url" ] = url;

                    string ds = xElement.Attribute( "DefaultViewUrl" ).Value;

                    // removes the site's path, keeping the library's folder name
                    if( url.Length > 8 && url.IndexOf( "/", 8 ) > 0 ) {
                        string websiteurl = url.Substring(url.IndexOf( "/", 8 ));

                        if( websiteurl.EndsWith( "/" ) ) {
                            ds = ds.Substring( websiteurl.Length );
                        } else {
                            ds = ds.Substring( websiteurl.Length + 1 );
                        }

                        // Cutting at the next '/' leaves only the library folder, "Shared
                        // Documents" in the example above.
                        ds = ds.Substring( 0, ds.IndexOf( "/" ) );
                    } else {
                        // When url has no path after the host, the library is left empty.
                        ds = "";
                    }

                    t.CustomAttributes[ "library" ] = ds;

                    t.CustomAttributes[ "id" ] = xElement.Attribute( "ID" ).Value;
                    targetNode.Nodes.Add( t );
                    targetNode.CustomAttributes[ "expanded" ] = true;

                    t.ContextMenuStrip = contextMenuStrip1;
                }
            }

            // Restoring the icon and clearing targetNode ends the job, so clicks and drops are
            // accepted again; if neither element had descendants, "expanded" stays false and the
            // node can be expanded again.
            targetNode.ImageIndex = savedImage;
            targetNode.SelectedImageIndex = savedImage;
            targetNode = null;
        }

        private void AddFolderMethod(List<string> urls)
        {
            if( urls.Count > 0 ) {
                foreach( string eachUrl in urls ) {
                    // The node text is the last path segment, so "Shared Documents/Reports/Q1"
                    // shows as "Q1"; the whole path goes in "library", and uploads and Open use
                    // it.
                    TreeNodeCustomVar t = new TreeNodeCustomVar( eachUrl.Substring( eachUrl.LastIndexOf( "/" ) + 1 ) );
                    t.ImageIndex = 2;
                    t.SelectedImageIndex = 2;
                    t.CustomAttributes[ "expanded" ] = false;
                    t.CustomAttributes[ "type" ] = "folder";
                    t.CustomAttributes[ "url" ] = this.url;
                    t.CustomAttributes[ "library" ] = eachUrl;
                    targetNode.Nodes.Add( t );
                    t.ContextMenuStrip = contextMenuStrip1;
                }
            }

            // Marked expanded even when no folders came back, so an empty library is not queried
            // again until Refresh.
            targetNode.CustomAttributes[ "expanded" ] = true;
            targetNode.ImageIndex = savedImage;
            targetNode.SelectedImageIndex = savedImage;
            targetNode = null;
        }

        private void UploadEndMethod( int nFiles )
        {
            // Only counts above one use the plural, so zero shows as "0 file archived".
            if( nFiles > 1 ) {
                MessageBox.Show( nFiles.ToString() + " files archived", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            } else {
                MessageBox.Show( nFiles.ToString() + " file archived", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            }

            targetNode.ImageIndex = savedImage;
            targetNode.SelectedImageIndex = savedImage;
            targetNode = null;

            // Runs after the modal message box is closed, clearing the configured category and
            // flag from mail in Outlook.
            ThisAddIn.ClearArchiveCategory( Conf.ht[ "CONFIGURATION_FLAG" ], Conf.ht[ "CONFIGURATION_CATEGORY" ] );
        }

        private void ErrorOnThreadMethod( string message )
        {
            MessageBox.Show( message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning );

            // An error ends the running job the same way a result does, restoring the icon and
            // freeing targetNode.
            if( targetNode != null ) {
                targetNode.ImageIndex = savedImage;
                targetNode.SelectedImageIndex = savedImage;
                targetNode = null;
            }
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            // The menu strip is shared by all nodes, so the node under the cursor when it opens is
            // recorded for the Refresh and Open handlers.
            contextMenuNode = (TreeNodeCustomVar) treeView.GetNodeAt( treeView.PointToClient( Cursor.Position ) );
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool expanded = (bool) contextMenuNode.CustomAttributes[ "expanded" ];

            if( expanded ) {
                // Children are removed one at a time from index 0 until none remain.
                while( contextMenuNode.Nodes.Count > 0 ) {
                    contextMenuNode.Nodes[ 0 ].Remove();
                }
            }

            contextMenuNode.CustomAttributes[ "expanded" ] = false;

            // Re-expansion is skipped while another job is running, which leaves the node empty
            // until it is clicked again.
            ExpandTreeNode( contextMenuNode );
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                string url = contextMenuNode.CustomAttributes[ "url" ].ToString();

                string type = contextMenuNode.CustomAttributes["type"].ToString();

                if (type == "library" || type == "folder")
                {
                    string library = contextMenuNode.CustomAttributes["library"].ToString();                    
                    url = url + "/" + library;
                } 
                
                System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo(url);

                System.Diagnostics.Process.Start(p);
            } catch (Exception) {
            }
        }
    }

    /// <summary>
    /// Carries one drop's file names, streams, settings, target site and library, and Outlook
    /// folder path to a worker thread.
    /// </summary>
    public class UploadThread
    {
        private TreeViewContainer treeview;

        private string[] filenames;
        private MemoryStream[] filestreams;
        private string site;
        private string library;
        private ConfData conf;
        private string currentFolder;

        public UploadThread(TreeViewContainer _treeview, string[] _filenames, MemoryStream[] _filestreams, ConfData _conf, string _site, string _library, string _currentFolder) {
            treeview = _treeview;
            filenames = _filenames;
            filestreams = _filestreams;
            site = _site;
            library = _library;
            conf = _conf;
            currentFolder = _currentFolder;
        }

        public void Run()
        {            
            try {
                for( int i = 0; i < filenames.Length; i++ ) {
                    // Each dropped stream is read as an Outlook message; the branch below depends
                    // on whether a body was found.
                    OutlookStorage.Message message = new OutlookStorage.Message(filestreams[i]);
                    string filename;

                    // Without body text, the item is uploaded under the name it was dropped with,
                    // with blank subject, sender and recipients and the current time.
                    if( message.BodyText == null ) {
                        filename = filenames[ i ];

                        SharepointHelper.UploadFile(
                            conf,
                            site,
                            library,
                            "",
                            "",
                            "",
                            DateTime.Now,
                            filename,
                            currentFolder,
                            filestreams[ i ].ToArray() );
                    } else {
                        // Recipient display names are joined with ';', so two recipients X and Y
                        // give "X;Y".
                        string recipients = "";

                        foreach( OutlookStorage.Recipient recipient in message.Recipients ) {
                            if( recipients != "" )
                                recipients += ";";
                            recipients += recipient.DisplayName;
                        }

                        // The name is the message date in the current culture's general "G"
                        // format, a dash, the subject and ".msg"; any separators "G" produces,
                        // such as ':', end up in the name.
                        filename = message.Date.ToString("G") + "-" + message.Subject + ".msg";

                        SharepointHelper.UploadFile(
                            conf,
                            site,
                            library,
                            message.Subject,
                            message.From,
                            recipients,
                            message.Date,
                            filename,
                            currentFolder,
                            filestreams[ i ].ToArray() );
                    }
                }

                // Invoke runs the end method on the UI thread and blocks this thread until it
                // returns, including the message box and the Outlook cleanup.
                treeview.Invoke(treeview.uploadDelegate, filenames.Length );
            } catch( Exception ex ) {
                // Any failure stops the loop; files uploaded before it stay uploaded, and only the
                // exception message reaches the UI.
                treeview.Invoke( treeview.ErrorOnThreadDelegate, ex.Message );
            }
        }
    }
}
