using Office = Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;

namespace Out2Share
{
    /// <summary>
    /// Joins the ribbon's Out2Share button and an Out2Share entry on the menu bar: either one shows
    /// or hides the Out2Share task pane, and the button shows whether it is shown.
    /// </summary>
    public class CustomRibbon
    {
        private Ribbon ribbon;

        /// <summary>
        /// Kept so that the menu entry and its Click handler live as long as the add-in.
        /// </summary>
        private Office.CommandBarButton menuButton;

        public void Initialize( Ribbon _ribbon, Office.CommandBar menuBar ) {
            ribbon = _ribbon;
            ribbon.toggleButton.Click += new RibbonControlEventHandler( toggleButton_Click );

            menuButton = (Office.CommandBarButton) menuBar.Controls.Add( Office.MsoControlType.msoControlButton );
            menuButton.Caption = ribbon.toggleButton.Label;
            menuButton.Click += new Office._CommandBarButtonEvents_ClickEventHandler( menuButton_Click );
        }

        /// <summary>
        /// The pane that Startup adds, the add-in's only one.
        /// </summary>
        private Microsoft.Office.Tools.CustomTaskPane Pane {
            get { return Globals.ThisAddIn.CustomTaskPanes[ 0 ]; }
        }

        // A toggle button is already checked or unchecked when its Click arrives.
        private void toggleButton_Click( object sender, RibbonControlEventArgs e ) {
            Pane.Visible = ribbon.toggleButton.Checked;
        }

        private void menuButton_Click( Office.CommandBarButton Ctrl, ref bool CancelDefault ) {
            ribbon.toggleButton.Checked = !Pane.Visible;
            Pane.Visible = ribbon.toggleButton.Checked;
        }
    }
}
