using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using OutlookStandIn;
using SharePointStandIn;
using Xunit;

namespace Out2Share.Tests
{
    /// <summary>
    /// Browse and upload as a user does: the Outlook stand-in with the add-in over a copy of the
    /// sample mailbox, the SharePoint stand-in over a copy of the sample site.
    /// </summary>
    public class SharepointTests : IDisposable
    {
        public static string Copy( string path )
        {
            // The loop climbs parent directories until one holds a stubs folder, so the tests find
            // the samples from any build output directory under the repository.
            string from = Path.GetFullPath( "." ), to = Path.Combine( Path.GetTempPath(), "o2s-" + Guid.NewGuid().ToString( "N" ) );
            while( !Directory.Exists( Path.Combine( from, "stubs" ) ) ) from = Path.GetDirectoryName( from );
            from = Path.Combine( from, path );
            foreach( string file in Directory.GetFiles( from, "*", SearchOption.AllDirectories ) ) {
                // from has no trailing separator, so the substring keeps the leading one; for
                // example from/sites/team/x.docx becomes to/sites/team/x.docx.
                string target = to + file.Substring( from.Length );
                Directory.CreateDirectory( Path.GetDirectoryName( target ) );
                File.Copy( file, target );
            }
            return to;
        }

        static int FreePort()
        {
            // Port 0 makes the OS pick a free loopback port; the listener is stopped at once so
            // the server can bind that port.
            TcpListener l = new TcpListener( IPAddress.Loopback, 0 );
            l.Start();
            int port = ( (IPEndPoint) l.LocalEndpoint ).Port;
            l.Stop();
            return port;
        }

        static object Call( object target, string method, params object[] args )
        {
            // GetMethod finds only private instance methods here, so the handlers are reached
            // without raising real mouse or drag events.
            return target.GetType().GetMethod( method, BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( target, args );
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets fresh copies and a new
        /// port.
        /// </summary>
        string site = Copy( "stubs/site" ), mailbox = Copy( "stubs/mailbox" );
        int port = FreePort();
        SharePointServer server;
        ExplorerWindow window;
        TreeViewContainer pane;
        TreeView tree;

        string Url { get { return "http://127.0.0.1:" + port + "/sites/team"; } }
        string Library { get { return Path.Combine( site, "sites", "team", "Shared Documents" ); } }

        void Serve( string user = null, string password = null, string proxyUser = null )
        {
            // Null credentials serve without authentication; proxyUser is passed as both proxy
            // user and proxy password, matching PROXY_USER=proxy;PROXY_PWD=proxy in the proxy
            // test.
            server = new SharePointServer( site, port, user, password, proxyUser, proxyUser );
            server.Start();
        }

        // Starts Outlook with the add-in, its settings being these on top of the defaults.
        void Open( string settings )
        {
            ConfData conf = new ConfData( "CONFIGURATION_ENDPOINT_NAME=" + Url + ";CONFIGURATION_LIBRARY=;CONFIGURATION_USER_NAME=;CONFIGURATION_USER_PWD=;CONFIGURATION_AUTH=;CONFIGURATION_PROXY_SET=False;CONFIGURATION_PROXY_ADDRESS=;CONFIGURATION_PROXY_USER=;CONFIGURATION_PROXY_PWD=;CONFIGURATION_FLAG=Follow up;CONFIGURATION_CATEGORY=Archive" );
            // Each KEY=VALUE pair overrides a default under the CONFIGURATION_ prefix; for example
            // AUTH=Basic sets CONFIGURATION_AUTH to Basic. Only the text up to a second '=' is
            // kept, so values must not contain '='.
            foreach( string pair in settings.Split( new[] { ';' }, StringSplitOptions.RemoveEmptyEntries ) ) {
                conf.ht[ "CONFIGURATION_" + pair.Split( '=' )[ 0 ] ] = pair.Split( '=' )[ 1 ];
            }
            // This must be set before the add-in loads on the next line, so the pane it creates
            // reads these settings.
            typeof( TreeViewContainer ).GetField( "ENDPOINT", BindingFlags.Static | BindingFlags.NonPublic ).SetValue( null, conf );
            window = Ui.Run( () => { ExplorerWindow w = new ExplorerWindow( mailbox ); w.Show(); w.LoadAddIn( typeof( ThisAddIn ).Assembly ); return w; } );
            // The add-in publishes its pane in a static, so this pane is only available after
            // LoadAddIn has run.
            pane = ThisAddIn.treeViewContainer;
            tree = (TreeView) pane.Controls[ "treeView" ];
        }

        public void Dispose()
        {
            // A message box a failed test left open goes first.
            Ui.Run( () => { foreach( Form form in Application.OpenForms.Cast<Form>().Where( f => f.GetType().Name == "MessageBoxForm" ).ToArray() ) form.Close(); window.Close(); } );
            // server stays null when a test never called Serve.
            if( server != null ) server.Dispose();
            // Clearing the static keeps the next test from inheriting these settings.
            typeof( TreeViewContainer ).GetField( "ENDPOINT", BindingFlags.Static | BindingFlags.NonPublic ).SetValue( null, null );
        }

        TreeNodeCustomVar Node( string path )
        {
            return Ui.Run( () => {
                TreeNodeCollection nodes = tree.Nodes;
                // An empty path returns the root node.
                TreeNode node = nodes[ 0 ];
                foreach( string text in path.Split( new[] { '/' }, StringSplitOptions.RemoveEmptyEntries ) ) {
                    // Single throws when the child is missing or duplicated, so each parent must
                    // have been clicked and filled before a deeper path is used.
                    node = node.Nodes.Cast<TreeNode>().Single( n => n.Text == text );
                }
                // Shown, as a user opens the parents before clicking it.
                node.EnsureVisible();
                return (TreeNodeCustomVar) node;
            } );
        }

        string[] Children( TreeNode node )
        {
            // Each child becomes text:type:library:image; a site has an empty library, as in
            // Projects:site::1.
            return Ui.Run( () => node.Nodes.Cast<TreeNodeCustomVar>().Select( n => n.Text + ":" + n.CustomAttributes[ "type" ] + ":" + n.CustomAttributes[ "library" ] + ":" + n.ImageIndex ).ToArray() );
        }

        bool Idle()
        {
            // The pane counts as busy while its private targetNode is set.
            return pane.GetType().GetField( "targetNode", BindingFlags.Instance | BindingFlags.NonPublic ).GetValue( pane ) == null;
        }

        // A left click on the node, then waits until its lookup is done; true when it filled.
        bool Click( TreeNodeCustomVar node )
        {
            Ui.Run( () => Call( pane, "treeView_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs( node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2 ) ) );
            // The wait also ends when an Error box opens, so a failed lookup does not leave the
            // test waiting.
            Ui.WaitFor( () => Idle() || Application.OpenForms.Cast<Form>().Any( f => f.Text == "Error" ) );
            // The box text is closed and raised as an exception, so the test fails with the
            // server's message.
            if( Ui.Run( () => Application.OpenForms.Cast<Form>().Any( f => f.Text == "Error" ) ) ) throw new Exception( "DEBUG " + Ui.CloseMessageBox( "Error" ) );
            // The cast throws if the node has no boolean expanded attribute.
            return Ui.Run( () => (bool) node.CustomAttributes[ "expanded" ] );
        }

        // Drops the data on the node as a drag from the mail list does.
        void Drop( TreeNode node, IDataObject data )
        {
            Ui.Run( () => {
                // DragEventArgs carries screen coordinates, so the point inside the node is
                // converted from tree coordinates.
                Point p = tree.PointToScreen( new Point( node.Bounds.X + 2, node.Bounds.Y + 2 ) );
                Call( pane, "treeView_DragDrop", tree, new DragEventArgs( data, 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.All ) );
            } );
        }

        /// <summary>
        /// The endpoint is tried with and without a trailing slash; both must list the same
        /// children.
        /// </summary>
        [Theory]
        [InlineData( "" )]
        [InlineData( "/" )]
        public void SiteListsSubsitesAndVisibleLibraries( string slash )
        {
            Serve();
            Open( "ENDPOINT_NAME=" + Url + slash );

            Assert.True( Click( Node( "" ) ) );
            Assert.Equal( new[] { "Projects:site::1", "Archive:library:Archive:5", "Shared Documents:library:Shared Documents:5" }, Children( Node( "" ) ) );
            // After loading, the root shows image 0; sites use 1, libraries 5, folders 2.
            Assert.Equal( 0, Ui.Run( () => Node( "" ).ImageIndex ) );

            Click( Node( "Projects" ) );
            Assert.Empty( Children( Node( "Projects" ) ) );
        }

        [Fact]
        public void LibraryListsFoldersAndRefreshReloadsTheRightClickedNode()
        {
            Serve();
            Open( "" );
            Click( Node( "" ) );

            Assert.True( Click( Node( "Shared Documents" ) ) );
            Assert.Equal( new[] { "2024:folder:Shared Documents/2024:2" }, Children( Node( "Shared Documents" ) ) );
            Assert.True( Click( Node( "Shared Documents/2024" ) ) );
            Assert.Empty( Children( Node( "Shared Documents/2024" ) ) );

            // A right-click leaves the root selected; the menu acts on the node under the pointer.
            Directory.CreateDirectory( Path.Combine( Library, "2025" ) );
            File.WriteAllText( Path.Combine( Library, "notes.txt" ), "" );
            Ui.Run( () => {
                tree.SelectedNode = Node( "" );
                Cursor.Position = tree.PointToScreen( new Point( Node( "Shared Documents" ).Bounds.X + 2, Node( "Shared Documents" ).Bounds.Y + 2 ) );
                // The Opened handler takes the pointer position set above, not the selected root,
                // to choose its node.
                Call( pane, "contextMenuStrip1_Opened", tree.Nodes[ 0 ].Nodes[ 1 ].ContextMenuStrip, EventArgs.Empty );
                Call( pane, "refreshToolStripMenuItem_Click", null, EventArgs.Empty );
            } );
            Ui.WaitFor( Idle );
            // Only the new folder appears; notes.txt is not listed as a child.
            Assert.Equal( new[] { "2024:folder:Shared Documents/2024:2", "2025:folder:Shared Documents/2025:2" }, Children( Node( "Shared Documents" ) ) );
        }

        [Fact]
        public void DroppedMailAndFileAreStoredAndArchivedMailIsCleared()
        {
            Serve();
            Open( "" );
            Click( Node( "" ) );
            Click( Node( "Shared Documents" ) );

            IDataObject data = Ui.Run( () => {
                // Deleted Items is visited before Inbox ends up selected; the drag carries Inbox
                // items only.
                window.SelectFolder( @"\\Mailbox\Deleted Items" );
                window.SelectFolder( @"\\Mailbox\Inbox" );
                // Every Inbox item except Lunch on Friday is dragged, so two files are expected:
                // the mail and notes.txt.
                foreach( ListViewItem item in window.ItemList.Items ) item.Selected = item.Text != "Lunch on Friday";
                return window.GetDragData();
            } );
            Drop( Node( "Shared Documents" ), data );
            Assert.Equal( "2 files archived", Ui.CloseMessageBox( "Message" ) );

            // The saved mail's name has a prefix before the subject, and its metadata sits in a
            // .fields file next to it.
            string mail = Directory.GetFiles( Library, "*-Quarterly report.msg" ).Single();
            Assert.Equal( "Title=Quarterly report|From=Alice Smith|To=Bob Jones;Carol White|Date=2024-03-05T09:30:00|Folder=\\\\Mailbox\\Inbox", string.Join( "|", File.ReadAllLines( mail + ".fields" ) ) );
            Assert.DoesNotContain( ":", Path.GetFileName( mail ) );
            Assert.Equal( File.ReadAllBytes( Path.Combine( mailbox, "Inbox", "notes.txt" ) ), File.ReadAllBytes( Path.Combine( Library, "notes.txt" ) ) );
            // A dropped file has no mail fields; its Date line is left out because the sample does
            // not fix it.
            Assert.Equal( "Title=|From=|To=|Folder=\\\\Mailbox\\Inbox", string.Join( "|", File.ReadAllLines( Path.Combine( Library, "notes.txt.fields" ) ).Where( l => !l.StartsWith( "Date=" ) ) ) );
            // The library node shows its library image again after the upload.
            Assert.Equal( 5, Ui.Run( () => Node( "Shared Documents" ).ImageIndex ) );

            // The archived mail here and in Deleted Items loses category and flag; the rest stays.
            Microsoft.Office.Interop.Outlook.Application outlook = Globals.ThisAddIn.Application;
            // The wait polls until the clearing reaches the Outlook items.
            Ui.WaitFor( () => Status( outlook.ActiveExplorer().CurrentFolder ) == "item|Lunch on Friday::olNoFlag|Quarterly report::olNoFlag" );
            Assert.Equal( "Old contract::olNoFlag", Ui.Run( () => Status( outlook.GetNamespace( "MAPI" ).GetDefaultFolder( Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderDeletedItems ) ) ) );

            // The same selection is dragged again, now onto a folder, and must land in that
            // subfolder.
            data = Ui.Run( () => window.GetDragData() );
            Drop( Node( "Shared Documents/2024" ), data );
            Assert.Equal( "2 files archived", Ui.CloseMessageBox( "Message" ) );
            Assert.True( File.Exists( Path.Combine( Library, "2024", "notes.txt" ) ) );
        }

        static string Status( Microsoft.Office.Interop.Outlook.MAPIFolder folder )
        {
            Microsoft.Office.Interop.Outlook.Items items = folder.Items;
            // Outlook collections are 1-based; items that are not mail show as "item", and sorting
            // makes the result independent of folder order.
            return string.Join( "|", Enumerable.Range( 1, items.Count ).Select( i => items[ i ] is Microsoft.Office.Interop.Outlook.MailItem m ? m.Subject + ":" + m.Categories + ":" + m.FlagStatus : "item" ).OrderBy( s => s ) );
        }

        [Theory]
        [InlineData( "gone" )]
        [InlineData( "password" )]
        [InlineData( "down" )]
        public void FailureShowsErrorAndRestoresTheNode( string failure )
        {
            // For "down" no server is started, so the connection fails.
            if( failure != "down" ) Serve( "alice", "secret" );
            Open( "AUTH=Basic;USER_NAME=alice;USER_PWD=" + ( failure == "password" ? "wrong" : "secret" ) );

            if( failure == "gone" ) {
                Click( Node( "" ) );
                // The library is deleted after it was listed, so the drop onto it fails on the
                // server.
                Directory.Delete( Path.Combine( site, "sites", "team", "Archive" ), true );
                // The data imitates a drag from the mail list: one file name and one stream
                // holding a single byte.
                DataObject data = new DataObject( "FileGroupDescriptorW", new[] { "a.txt" } );
                data.SetData( "FileContents", new[] { new MemoryStream( new byte[] { 1 } ) } );
                Drop( Node( "Archive" ), data );
            }
            TreeNodeCustomVar node = failure == "gone" ? Node( "Archive" ) : Node( "" );
            // The handler is called directly because Click would throw on the Error box this test
            // expects.
            if( failure != "gone" ) Ui.Run( () => Call( pane, "treeView_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs( node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2 ) ) );

            Assert.NotNull( Ui.CloseMessageBox( "Error" ) );
            Ui.WaitFor( Idle );
            // The node gets its own image back after the error: 5 for the library, 0 for the root.
            Assert.Equal( failure == "gone" ? 5 : 0, Ui.Run( () => node.ImageIndex ) );
        }

        [Fact]
        public void SettingsProxyReachesTheServerThroughIt()
        {
            // The site's name is known to the proxy alone.
            Serve( "alice", "secret", "proxy" );
            // sharepoint.test resolves only through the proxy, which is the server's own port with
            // proxy/proxy credentials.
            Open( "ENDPOINT_NAME=http://sharepoint.test/sites/team;AUTH=Basic;USER_NAME=alice;USER_PWD=secret;PROXY_SET=True;PROXY_ADDRESS=http://127.0.0.1:" + port + ";PROXY_USER=proxy;PROXY_PWD=proxy" );

            Assert.True( Click( Node( "" ) ) );
            // Three children are the same subsite and two libraries the direct connection lists.
            Assert.Equal( 3, Children( Node( "" ) ).Length );
        }
    }
}
