namespace PrinoVex.UIFramework
{
    partial class QuickLinks
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkPanel = new PrinoVex.UIFramework.MessagePanel();
            this.firstLink = new System.Windows.Forms.LinkLabel();
            this.firstLinkText = new System.Windows.Forms.Label();
            this.helpLink = new System.Windows.Forms.LinkLabel();
            this.helpText = new System.Windows.Forms.Label();
            this.linkLabelKnowledgeBase = new System.Windows.Forms.LinkLabel();
            this.KnowledgeBaseText = new System.Windows.Forms.Label();
            this.reportIssue = new System.Windows.Forms.LinkLabel();
            this.reportIssueText = new System.Windows.Forms.Label();
            this.onlineSupport = new System.Windows.Forms.LinkLabel();
            this.OnlineSupportText = new System.Windows.Forms.Label();
            this.linkPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkPanel
            // 
            this.linkPanel.Controls.Add(this.firstLink);
            this.linkPanel.Controls.Add(this.firstLinkText);
            this.linkPanel.Controls.Add(this.helpLink);
            this.linkPanel.Controls.Add(this.helpText);
            this.linkPanel.Controls.Add(this.linkLabelKnowledgeBase);
            this.linkPanel.Controls.Add(this.KnowledgeBaseText);
            this.linkPanel.Controls.Add(this.reportIssue);
            this.linkPanel.Controls.Add(this.reportIssueText);
            this.linkPanel.Controls.Add(this.onlineSupport);
            this.linkPanel.Controls.Add(this.OnlineSupportText);
            this.linkPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkPanel.Name = "linkPanel";
            this.linkPanel.Load += new System.EventHandler(this.linkPanel_Load);
            // 
            // firstLink
            // 
            this.firstLink.AutoSize = true;
            this.firstLink.Location = new System.Drawing.Point(16, 36);
            this.firstLink.Name = "firstLink";
            this.firstLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.firstLink_LinkClicked);
            // 
            // firstLinkText
            // 
            this.firstLinkText.AutoSize = true;
            this.firstLinkText.Location = new System.Drawing.Point(16, 54);
            this.firstLinkText.Name = "firstLinkText";
            // 
            // helpLink
            // 
            this.helpLink.AutoSize = true;
            this.helpLink.Location = new System.Drawing.Point(16, 96);
            this.helpLink.Name = "helpLink";
            this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLink_LinkClicked);
            // 
            // helpText
            // 
            this.helpText.AutoSize = true;
            this.helpText.Location = new System.Drawing.Point(16, 114);
            this.helpText.Name = "helpText";
            // 
            // linkLabelKnowledgeBase
            // 
            this.linkLabelKnowledgeBase.AutoSize = true;
            this.linkLabelKnowledgeBase.Location = new System.Drawing.Point(16, 156);
            this.linkLabelKnowledgeBase.Name = "linkLabelKnowledgeBase";
            this.linkLabelKnowledgeBase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelKnowledgeBase_LinkClicked);
            // 
            // KnowledgeBaseText
            // 
            this.KnowledgeBaseText.AutoSize = true;
            this.KnowledgeBaseText.Location = new System.Drawing.Point(16, 174);
            this.KnowledgeBaseText.Name = "KnowledgeBaseText";
            // 
            // reportIssue
            // 
            this.reportIssue.AutoSize = true;
            this.reportIssue.Location = new System.Drawing.Point(16, 216);
            this.reportIssue.Name = "reportIssue";
            this.reportIssue.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.reportIssue_LinkClicked);
            // 
            // reportIssueText
            // 
            this.reportIssueText.AutoSize = true;
            this.reportIssueText.Location = new System.Drawing.Point(16, 234);
            this.reportIssueText.Name = "reportIssueText";
            // 
            // onlineSupport
            // 
            this.onlineSupport.AutoSize = true;
            this.onlineSupport.Location = new System.Drawing.Point(16, 276);
            this.onlineSupport.Name = "onlineSupport";
            this.onlineSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onlineSupport_LinkClicked);
            // 
            // OnlineSupportText
            // 
            this.OnlineSupportText.AutoSize = true;
            this.OnlineSupportText.Location = new System.Drawing.Point(16, 294);
            this.OnlineSupportText.Name = "OnlineSupportText";
            // 
            // QuickLinks
            // 
            this.Controls.Add(this.linkPanel);
            this.Name = "QuickLinks";
            this.Size = new System.Drawing.Size(420, 340);
            this.linkPanel.ResumeLayout(false);
            this.linkPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
