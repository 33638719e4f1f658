using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OutlookStandIn;
using Xunit;

namespace Out2Share.Tests
{
    /// <summary>
    /// The add-in's start in the Outlook stand-in over a copy of the sample mailbox: task pane,
    /// explorer pane, folder switch, form region, ribbon and menu bar, error log.
    /// </summary>
    public class StartTests : IDisposable
    {
        ExplorerWindow window;
        TreeViewContainer pane;

        public StartTests()
        {
            string mailbox = SharepointTests.Copy( "stubs/mailbox" );
            // The window must be shown and the add-in loaded before the static tree container is
            // read on the next line, since it is only read after loading.
            window = Ui.Run( () => { ExplorerWindow w = new ExplorerWindow( mailbox ); w.Show(); w.LoadAddIn( typeof( ThisAddIn ).Assembly ); return w; } );
            pane = ThisAddIn.treeViewContainer;
        }

        public void Dispose()
        {
            Ui.Run( () => window.Close() );
        }

        /// <summary>
        /// Single throws when no tab, or more than one tab, carries this text, so a renamed or
        /// duplicated tab fails the test here.
        /// </summary>
        static TabPage Page( TabControl tabs, string text )
        {
            return tabs.TabPages.Cast<TabPage>().Single( p => p.Text == text );
        }

        [Fact]
        public void StartPutsTheTreeIntoTheTaskPaneAndTheExplorerPane()
        {
            Ui.Run( () => {
                Assert.True( Globals.ThisAddIn.CustomTaskPanes[ 0 ].Visible );
                Assert.Equal( "Out2Share", pane.Parent.Text );
                Assert.Same( window, pane.FindForm() );
                Assert.True( pane.Visible );

                TabPage explorerPane = Page( window.NavigationPane, "Out2Share" );
                // Selecting the navigation tab moves the same control instance out of the task
                // pane into that tab, so there is only one tree to keep in sync.
                window.NavigationPane.SelectedTab = explorerPane;
                Assert.Same( explorerPane, pane.Parent );
            } );
        }

        [Fact]
        public void FolderSwitchSetsTheCurrentFolder()
        {
            Ui.Run( () => window.SelectFolder( @"\\Mailbox\Deleted Items" ) );
            // Read off the UI thread, which is safe to do here only because Run waits for
            // SelectFolder to complete.
            Assert.Equal( @"\\Mailbox\Deleted Items", pane.currentFolder );
        }

        [Fact]
        public void FormRegionHostsTheTreeWhileShown()
        {
            Ui.Run( () => {
                window.ItemList.Items[ 0 ].Selected = true;
                window.ReadingPane.SelectedTab = Page( window.ReadingPane, "Sharepoint Connect" );
                Assert.IsType<SharepointConnect>( pane.Parent );
                Assert.Equal( "Inbox", pane.currentFolder );

                // Leaving the form region tab leaves the tree without a parent instead of sending
                // it back to the task pane.
                window.ReadingPane.SelectedIndex = 0;
                Assert.Null( pane.Parent );
            } );
        }

        [Fact]
        public void RibbonButtonAndMenuEntryHideAndShowThePane()
        {
            Ui.Run( () => {
                // The ribbon toggle and the menu entry drive the same visibility, and the menu
                // entry also updates the toggle's Checked state.
                ToolStripItem button = ( (ToolStrip) Page( window.Ribbon, "Add-Ins" ).Controls[ 0 ] ).Items.Cast<ToolStripItem>().First( i => i.Text == "Out2Share" );
                button.PerformClick();
                Assert.False( pane.Visible );
                Assert.False( Globals.ThisAddIn.CustomTaskPanes[ 0 ].Visible );

                window.MenuBar.Items.Cast<ToolStripItem>().Single( i => i.Text == "Out2Share" ).PerformClick();
                Assert.True( pane.Visible );
                Assert.True( Globals.Ribbons.Ribbon.toggleButton.Checked );

                button.PerformClick();
                Assert.False( pane.Visible );
                button.PerformClick();
                Assert.True( pane.Visible );
            } );
        }

        [Fact]
        public void UnhandledErrorLandsInTheLog()
        {
            string mark = "fault " + Guid.NewGuid();
            PaintEventHandler fault = null;
            // The handler removes itself before throwing, so only the first paint fails and later
            // repaints add no further log entries.
            fault = ( s, e ) => { pane.Paint -= fault; throw new InvalidOperationException( mark ); };
            // Invalidate only queues a paint, so the exception is raised later inside the message
            // loop and not inside Run; the test therefore polls the log file for the unique mark
            // instead.
            Ui.Run( () => { pane.Paint += fault; pane.Invalidate(); } );
            Ui.WaitFor( () => File.Exists( ErrorLog.LogFile ) && File.ReadAllText( ErrorLog.LogFile ).Contains( "InvalidOperationException: " + mark ) );
        }
    }
}
