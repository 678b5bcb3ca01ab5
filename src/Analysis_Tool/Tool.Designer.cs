namespace Analysis_Tool
{
    partial class Tool
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabStrip = new FarsiLibrary.Win.FATabStrip();
            this.prerequisitesItem = new FarsiLibrary.Win.FATabStripItem();
            this.dashedPanel = new PrinoVex.UIFramework.CustomDashedPanel();
            this.prerequisiteGrid = new System.Windows.Forms.DataGridView();
            this.componentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.runParametersItem = new FarsiLibrary.Win.FATabStripItem();
            this.parameterListView = new PrinoVex.UIFramework.XPListView();
            this.keyColumn = new System.Windows.Forms.ColumnHeader();
            this.valueColumn = new System.Windows.Forms.ColumnHeader();
            this.quickLinksItem = new FarsiLibrary.Win.FATabStripItem();
            this.quickLinks = new PrinoVex.UIFramework.QuickLinks();
            ((System.ComponentModel.ISupportInitialize)(this.prerequisiteGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.Images.Add(System.Drawing.SystemIcons.Error);
            this.imageList.Images.Add(System.Drawing.SystemIcons.Information);
            // 
            // prerequisiteGrid
            // 
            this.prerequisiteGrid.AllowUserToAddRows = false;
            this.prerequisiteGrid.AllowUserToDeleteRows = false;
            this.prerequisiteGrid.AutoGenerateColumns = false;
            this.prerequisiteGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.componentColumn,
            this.statusColumn});
            this.prerequisiteGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.prerequisiteGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prerequisiteGrid.Name = "prerequisiteGrid";
            this.prerequisiteGrid.ReadOnly = true;
            this.prerequisiteGrid.RowHeadersVisible = false;
            // 
            // componentColumn
            // 
            this.componentColumn.DataPropertyName = "Component";
            this.componentColumn.HeaderText = "Component";
            this.componentColumn.Name = "componentColumn";
            this.componentColumn.ReadOnly = true;
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "Status";
            this.statusColumn.HeaderText = "Status";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.ReadOnly = true;
            // 
            // dashedPanel
            // 
            this.dashedPanel.Controls.Add(this.prerequisiteGrid);
            this.dashedPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashedPanel.Name = "dashedPanel";
            this.dashedPanel.Padding = new System.Windows.Forms.Padding(8);
            // 
            // prerequisitesItem
            // 
            this.prerequisitesItem.Controls.Add(this.dashedPanel);
            this.prerequisitesItem.Name = "prerequisitesItem";
            this.prerequisitesItem.Title = "Prerequisites";
            // 
            // keyColumn
            // 
            this.keyColumn.Text = "Key";
            this.keyColumn.Width = 160;
            // 
            // valueColumn
            // 
            this.valueColumn.Text = "Value";
            this.valueColumn.Width = 360;
            // 
            // parameterListView
            // 
            this.parameterListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.keyColumn,
            this.valueColumn});
            this.parameterListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterListView.Name = "parameterListView";
            this.parameterListView.View = System.Windows.Forms.View.Details;
            // 
            // runParametersItem
            // 
            this.runParametersItem.Controls.Add(this.parameterListView);
            this.runParametersItem.Name = "runParametersItem";
            this.runParametersItem.Title = "Run Parameters";
            // 
            // quickLinks
            // 
            this.quickLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quickLinks.HeaderText = "Quick Links";
            this.quickLinks.FirstLink = "Product Home";
            this.quickLinks.FirstLinkText = "News and downloads on the product's home page.";
            this.quickLinks.SecondLink = "Help";
            this.quickLinks.SecondLinkText = "How to read the readiness checks and run parameters.";
            this.quickLinks.ThirdLink = "Knowledge Base";
            this.quickLinks.ThirdLinkText = "Answers to common questions.";
            this.quickLinks.ForthLink = "Report an Issue";
            this.quickLinks.ForthLinkText = "Tell us about a problem you found.";
            this.quickLinks.FifthLink = "Online Support";
            this.quickLinks.FifthLinkText = "Talk to a support engineer online.";
            this.quickLinks.Name = "quickLinks";
            this.quickLinks.RaiseProductLink += new PrinoVex.UIFramework.QuickLinks.CallBackHandler(this.quickLinks_RaiseProductLink);
            this.quickLinks.RaiseHelp += new PrinoVex.UIFramework.QuickLinks.CallBackHandler(this.quickLinks_RaiseHelp);
            // 
            // quickLinksItem
            // 
            this.quickLinksItem.Controls.Add(this.quickLinks);
            this.quickLinksItem.Name = "quickLinksItem";
            this.quickLinksItem.Title = "Quick Links";
            // 
            // tabStrip
            // 
            this.tabStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStrip.Name = "tabStrip";
            this.tabStrip.AddTab(this.prerequisitesItem);
            this.tabStrip.AddTab(this.runParametersItem);
            this.tabStrip.AddTab(this.quickLinksItem);
            // 
            // Tool
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.tabStrip);
            this.Name = "Tool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = PrinoVex.Message.CAPTION;
            this.Load += new System.EventHandler(this.Tool_Load);
            ((System.ComponentModel.ISupportInitialize)(this.prerequisiteGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList imageList;
        private FarsiLibrary.Win.FATabStrip tabStrip;
        private FarsiLibrary.Win.FATabStripItem prerequisitesItem;
        private PrinoVex.UIFramework.CustomDashedPanel dashedPanel;
        private System.Windows.Forms.DataGridView prerequisiteGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn componentColumn;
        private System.Windows.Forms.DataGridViewImageColumn statusColumn;
        private FarsiLibrary.Win.FATabStripItem runParametersItem;
        private PrinoVex.UIFramework.XPListView parameterListView;
        private System.Windows.Forms.ColumnHeader keyColumn;
        private System.Windows.Forms.ColumnHeader valueColumn;
        private FarsiLibrary.Win.FATabStripItem quickLinksItem;
        private PrinoVex.UIFramework.QuickLinks quickLinks;
    }
}
