/*
 * A user control that shows a header and five link and description pairs. Each text property keeps
 * the raw value it was given and writes a display copy to its child control, breaking long text
 * once at a space as FirstLink describes; a null value leaves the control's text unchanged. The
 * firstLink and helpLink click handlers pass clicks to subscribers through RaiseProductLink and
 * RaiseHelp. The other three handlers open web pages through Util.LaunchWebsite.
 * ProductStartLinkText and HelpLinkText write the same labels as FirstLinkText and SecondLinkText
 * but split at a fixed position.
 */
using System;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
namespace PrinoVex.UIFramework
{
    public partial class QuickLinks: System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Handlers of both events get this control as sender and a LinkEventArgs built from the
        /// LinkLabel's own click arguments.
        /// </summary>
        public delegate void CallBackHandler(object sender, LinkEventArgs e);
        public event QuickLinks.CallBackHandler RaiseHelp;
        public event QuickLinks.CallBackHandler RaiseProductLink;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The public properties reach these controls in pairs: First uses firstLink and
        /// firstLinkText, Second uses helpLink and helpText, Third uses linkLabelKnowledgeBase and
        /// KnowledgeBaseText, Forth uses reportIssue and reportIssueText, and Fifth uses
        /// onlineSupport and OnlineSupportText.
        /// </summary>
        private System.Windows.Forms.LinkLabel firstLink;
        private System.Windows.Forms.Label firstLinkText;
        private System.Windows.Forms.Label OnlineSupportText;
        private System.Windows.Forms.LinkLabel onlineSupport;
        private System.Windows.Forms.Label helpText;
        private System.Windows.Forms.LinkLabel helpLink;
        private System.Windows.Forms.Label reportIssueText;
        private System.Windows.Forms.LinkLabel reportIssue;
        private System.Windows.Forms.Label KnowledgeBaseText;
        private System.Windows.Forms.LinkLabel linkLabelKnowledgeBase;
        /// <summary>
        /// HeaderText writes its display copy into this panel's HeaderText rather than into a label
        /// of this control.
        /// </summary>
        private MessagePanel linkPanel;



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null ) 
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Holds the raw value last given to FirstLink, so the getter returns it without the
        /// inserted newline even when the label shows two lines.
        /// </summary>
        private string firstlink;
        public string FirstLink
        {
            get
            {
                return firstlink;
            }
            set
            {
                // Text over 60 characters is wrapped once, at the first space at or after index
                // 50. The space becomes a newline. With 70 characters and a space at 55, the first
                // line is characters 0–54 and the second is 56–69. Text with no space at index 50
                // or later is shown unwrapped.
                if (value != null && value.Length > 60 && value.IndexOf(' ', 50) >= 0)
                {
                    int pos = value.IndexOf(' ', 50);
                    firstLink.Text = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos + 1), (value.Length - 1) - pos);
                }
                else if (value != null)
                {
                    firstLink.Text = value;
                }
                // The raw value is stored even when it is null, and in that case the label keeps
                // its previous text.
                firstlink = value;
            }
        }
        private string firstlinktext;
        public string FirstLinkText
        {
            get
            {
                return firstlinktext;
            }
            set
            {
                // Uses the same single wrap as FirstLink, but writes to the description label
                // firstLinkText.
                if (value != null && value.Length > 60 && value.IndexOf(' ', 50) >= 0)
                {
                    int pos = value.IndexOf(' ', 50);
                    firstLinkText.Text = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos + 1), (value.Length - 1) - pos);
                }
                else if (value != null)
                {
                    firstLinkText.Text = value;
                }
                firstlinktext = value;
            }
        }
        private string secondlink;
        public string SecondLink
        {
            get
            {
                return secondlink;
            }
            set
            {
                // Uses the same wrap rule; the text goes to helpLink, the control whose click
                // handler raises RaiseHelp.
                if (value != null && value.Length > 60 && value.IndexOf(' ', 50) >= 0)
                {
                    int pos = value.IndexOf(' ', 50);
                    helpLink.Text = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos + 1), (value.Length - 1) - pos);
                }
                else if (value != null)
                {
                    helpLink.Text = value;
                }
                secondlink = value;
            }
        }
        private string secondlinktext;
        public string SecondLinkText
        {
            get
            {
                return secondlinktext;
            }
            set
            {
                // Uses the same wrap rule and writes to helpText, which HelpLinkText also writes.
                if (value != null && value.Length > 60 && value.IndexOf(' ', 50) >= 0)
                {
                    int pos = value.IndexOf(' ', 50);
                    helpText.Text = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos + 1), (value.Length - 1) - pos);
                }
                else if (value != null)
                {
                    helpText.Text = value;
                }
                secondlinktext = value;
            }
        }
        private string thirdlink;
        public string ThirdLink
        {
            get
            {
                return thirdlink;
            }
            set
            {
                // Uses the same wrap rule; the text goes to linkLabelKnowledgeBase, whose click
                // handler opens a web page itself instead of raising an event.
                if (value != null && value.Length > 60 && value.IndexOf(' ', 50) >= 0)
                {
                    int pos = value.IndexOf(' ', 50);
                    linkLabelKnowledgeBase.Text = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos + 1), (value.Length - 1) - pos);
                }
                else if (value != null)
                {
                    linkLabelKnowledgeBase.Text = value;
                }
                thirdlink = value;
            }
        }
        private string thirdlinktext;
        public string ThirdLinkText
        {
            get
            {
                return thirdlinktext;
            }
            set
            {
                // Uses the same wrap rule and writes to KnowledgeBaseText, the description paired
                // with ThirdLink.
                if (value != null && value.Length > 60 && value.IndexOf(' ', 50) >= 0)
                {
                    int pos = value.IndexOf(' ', 50);
                    KnowledgeBaseText.Text = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos + 1), (value.Length - 1) - pos);
                }
                else if (value != null)
                {
                    KnowledgeBaseText.Text = value;
                }
                thirdlinktext = value;
            }
        }
        private string forthlink;
        public string ForthLink
        {
            get
            {
                return forthlink;
            }
            set
            {
                // Uses the same wrap rule; the text goes to reportIssue, whose click opens the
                // same page as ThirdLink's control.
                if (value != null && value.Length > 60 && value.IndexOf(' ', 50) >= 0)
                {
                    int pos = value.IndexOf(' ', 50);
                    reportIssue.Text = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos + 1), (value.Length - 1) - pos);
                }
                else if (value != null)
                {
                    reportIssue.Text = value;
                }
                forthlink = value;
            }
        }
        private string forthlinktext;
        public string ForthLinkText
        {
            get
            {
                return forthlinktext;
            }
            set
            {
                // Uses the same wrap rule and writes to reportIssueText, the description paired
                // with ForthLink.
                if (value != null && value.Length > 60 && value.IndexOf(' ', 50) >= 0)
                {
                    int pos = value.IndexOf(' ', 50);
                    reportIssueText.Text = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos + 1), (value.Length - 1) - pos);
                }
                else if (value != null)
                {
                    reportIssueText.Text = value;
                }
                forthlinktext = value;
            }
        }
        private string fifthlink;
        public string FifthLink
        {
            get
            {
                return fifthlink;
            }
            set
            {
                // Uses the same wrap rule; the text goes to onlineSupport, whose click handler
                // opens a separate support page.
                if (value != null && value.Length > 60 && value.IndexOf(' ', 50) >= 0)
                {
                    int pos = value.IndexOf(' ', 50);
                    onlineSupport.Text = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos + 1), (value.Length - 1) - pos);
                }
                else if (value != null)
                {
                    onlineSupport.Text = value;
                }
                fifthlink = value;
            }
        }
        private string fifthlinktext;
        public string FifthLinkText
        {
            get
            {
                return fifthlinktext;
            }
            set
            {
                // Uses the same wrap rule and writes to OnlineSupportText, the description paired
                // with FifthLink.
                if (value != null && value.Length > 60 && value.IndexOf(' ', 50) >= 0)
                {
                    int pos = value.IndexOf(' ', 50);
                    OnlineSupportText.Text = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos + 1), (value.Length - 1) - pos);
                }
                else if (value != null)
                {
                    OnlineSupportText.Text = value;
                }
                fifthlinktext = value;
            }
        }
        private string headertext;
        public string HeaderText
        {
            get
            {
                return headertext;
            }
            set
            {
                // Uses the same 60-character rule and the same space search from index 50 as the
                // link properties.
                if (value!= null &&value.Length > 60 && value.IndexOf(' ',50) >= 0)
                {
                    int pos = value.IndexOf(' ',50);
                    linkPanel.HeaderText = value.Substring(0, pos) + System.Environment.NewLine + value.Substring((pos+1),(value.Length-1) - pos);
                }
                else if (value != null)
                {
                    linkPanel.HeaderText = value;
                }
                headertext = value;
            }
        }
        public QuickLinks()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// This property is write-only and splits at fixed positions instead of at a space. With 45
        /// characters, the first line is indices 0 to 38 and the second is 40 to 44, so index 39 is
        /// not shown. It writes firstLinkText but not firstlinktext, so FirstLinkText keeps
        /// returning its earlier value. A null value fails at value.Length.
        /// </summary>
        public string ProductStartLinkText
        {
            set
            {
                if (value.Length > 40)
                    firstLinkText.Text = value.Substring(0,39) + System.Environment.NewLine + value.Substring(40,value.Length-40);
                else
                    firstLinkText.Text = value;                
            }
        }

        /// <summary>
        /// Uses the same fixed 40-character split as ProductStartLinkText and writes to helpText;
        /// the value returned by SecondLinkText stays as it was.
        /// </summary>
        public string HelpLinkText
        {
            set
            {
                if (value.Length > 40)
                    helpText.Text = value.Substring(0, 39) + System.Environment.NewLine + value.Substring(40, value.Length - 40);
                else
                    helpText.Text = value;  
            }
        }
        
        private void linkPanel_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only raised when a handler is subscribed; otherwise the click does nothing here, since
        /// this handler opens no page itself.
        /// </summary>
        private void firstLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.RaiseProductLink != null)
            {
                LinkEventArgs args = new LinkEventArgs(e);
                this.RaiseProductLink(this, args);
            }
        }

        /// <summary>
        /// Follows the same pattern for the help link: with no RaiseHelp subscriber, the click has
        /// no effect.
        /// </summary>
        private void helpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.RaiseHelp!= null)
            {
                LinkEventArgs args = new LinkEventArgs(e);
                this.RaiseHelp(this, args);
            }
        }

        private void reportIssue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the same page as linkLabelKnowledgeBase_LinkClicked.
            PrinoVex.Gadgets.Util.LaunchWebsite("http://kb.example/");
        }

        private void onlineSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
            // Opens a live support page of its own, separate from the page that the report and
            // knowledge-base links share.
            PrinoVex.Gadgets.Util.LaunchWebsite("http://messenger.providesupport.com/messenger/sampleaccount.html");
        }

        private void linkLabelKnowledgeBase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrinoVex.Gadgets.Util.LaunchWebsite("http://kb.example/");
        }
    }
}
