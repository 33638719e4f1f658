/*
 * Hosts the add-in's static treeViewContainer control inside an Outlook form region and tells it
 * which folder the current item is in. When the region is showing, it fills the available space,
 * adopts the shared control, and stores the last segment of the item's parent folder path in
 * currentFolder. When the region closes, it removes all its controls again. The manifest registers
 * it as a separate region hidden from compose and read inspectors.
 */
namespace Out2Share {
    using Microsoft.Office.Tools.Outlook;
    
    
    [System.ComponentModel.ToolboxItemAttribute(false)]
    partial class SharepointConnect : Microsoft.Office.Tools.Outlook.FormRegionBase {
        
        private System.ComponentModel.IContainer components = null;
        
        private void SharepointConnect_FormRegionShowing(object sender, System.EventArgs e) {
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            // A WinForms control has only one parent, so adding the shared static control here
            // moves it into this region.
            this.Controls.Add(Out2Share.ThisAddIn.treeViewContainer);
            // Any exception from the cast or the reflection calls is swallowed, leaving
            // currentFolder at its previous value.
            try {
                Microsoft.Office.Tools.Outlook.FormRegionControl fc = ((Microsoft.Office.Tools.Outlook.FormRegionControl)(sender));
                object outlookItem = fc.OutlookItem;
                // OutlookItem is typed as object, so Parent and then FolderPath are read
                // late-bound by reflection.
                object parent = outlookItem.GetType().InvokeMember("Parent", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.GetField, null, outlookItem, null);
                string folderPath = parent.GetType().InvokeMember("FolderPath", System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.GetField, null, parent, null).ToString();
                // Keeps only the text after the last backslash, so \\Mailbox\Inbox becomes Inbox;
                // a path whose only backslash is at index 0 is kept whole.
                if ((folderPath.LastIndexOf("\\") > 0)) {
                    folderPath = folderPath.Substring((folderPath.LastIndexOf("\\") + 1));
                }
                Out2Share.ThisAddIn.treeViewContainer.currentFolder = folderPath;
            }
            catch (System.Exception) {
            }
        }
        
        private void SharepointConnect_FormRegionClosed(object sender, System.EventArgs e) {
            // Detaches the shared tree view so the next region to show can adopt it.
            this.Controls.Clear();
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SharepointConnect";
            this.Size = new System.Drawing.Size(515, 214);
            this.FormRegionShowing += new System.EventHandler(this.SharepointConnect_FormRegionShowing);
            this.FormRegionClosed += new System.EventHandler(this.SharepointConnect_FormRegionClosed);
            this.ResumeLayout(false);
        }
        #endregion
        
        #region Form Region Manifest
        /// <summary>
        /// Initializes the form region manifest.
        /// </summary>
        /// <param name="manifest">The form region manifest.</param>
        /// <param name="factory">The form region factory.</param>
        private static void InitializeManifest(Microsoft.Office.Tools.Outlook.FormRegionManifest manifest, Microsoft.Office.Tools.Outlook.Factory factory) {
            manifest.FormRegionName = "Sharepoint Connect";
            manifest.FormRegionType = Microsoft.Office.Tools.Outlook.FormRegionType.Separate;
            manifest.ShowInspectorCompose = false;
            manifest.ShowInspectorRead = false;
        }
        #endregion
    }
}
