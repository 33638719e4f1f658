namespace Out2Share
{
    partial class Ribbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        public Ribbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab = this.Factory.CreateRibbonTab();
            this.group = this.Factory.CreateRibbonGroup();
            this.toggleButton = this.Factory.CreateRibbonToggleButton();
            // 
            // tab
            // 
            this.tab.Groups.Add(this.group);
            this.tab.Label = "Add-Ins";
            // 
            // group
            // 
            this.group.Items.Add(this.toggleButton);
            this.group.Label = "Out2Share";
            // 
            // toggleButton
            // 
            this.toggleButton.Checked = true;
            this.toggleButton.Label = "Out2Share";
            // 
            // Ribbon
            // 
            this.Tabs.Add(this.tab);
        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButton;
    }

    partial class ThisRibbonCollection
    {
        internal Ribbon Ribbon
        {
            get { return this.GetRibbon<Ribbon>(); }
        }
    }
}
