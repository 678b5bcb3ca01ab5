/*
 * Builds the main window's content when it loads. It runs the prerequisite checks into the grid,
 * reads the run parameters from the application's own configuration file, and lists them in a list
 * view under a group named after that file. runParameters is filled in Tool_Load and read by the
 * two quick-link handlers, so the product and help links work only after the load has run.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using log4net;
using PrinoVex.Gadgets;
using PrinoVex.UIFramework;
using Message = PrinoVex.Message;

namespace Analysis_Tool
{
    /// <summary>
    /// The main window: the readiness table, the run parameters and the quick links, each on a
    /// page of the tab strip.
    /// </summary>
    public partial class Tool : Form
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(Tool));
        private Hashtable runParameters = new Hashtable();

        public Tool()
        {
            InitializeComponent();
        }

        private void Tool_Load(object sender, EventArgs e)
        {
            Prerequisite prerequisite = new Prerequisite();
            try
            {
                // The designer has already added the error and information icons, in that order,
                // to the image list that is passed here by reference.
                prerequisite.checkPrerequisites(ref imageList);
            }
            catch (Exception excep)
            {
                // The rows gathered before the failing check are still shown.
                logger.Error("Prerequisite check failed. " + excep.Message + excep.StackTrace);
            }
            prerequisiteGrid.DataSource = prerequisite.m_prerequisiteDataTable;

            string configurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            ParameterProcessor parameters = new ParameterProcessor(configurationFile);
            // The alert does not stop loading, so the group header is still added even when there
            // are no pairs to list.
            if (parameters.IsError)
            {
                Util.ShowAlert(Message.CAPTION, parameters.Error);
            }
            runParameters = parameters.KeyValuePairs;
            // Group key 0 matches the group index 0 given to each item below, so every pair is
            // listed under the file-name header.
            parameterListView.AddGroup(new XPListViewGroup(Path.GetFileName(configurationFile), 0));
            foreach (DictionaryEntry pair in runParameters)
            {
                parameterListView.Items.Add(new XPListViewItem(new string[] { (string)pair.Key, (string)pair.Value }, -1, 0));
            }
        }

        private void quickLinks_RaiseProductLink(object sender, LinkEventArgs e)
        {
            // A missing ProductLink key makes the Hashtable indexer return null, and that null is
            // passed on to LaunchWebsite.
            Util.LaunchWebsite((string)runParameters["ProductLink"]);
        }

        private void quickLinks_RaiseHelp(object sender, LinkEventArgs e)
        {
            Util.LaunchWebsite((string)runParameters["HelpLink"]);
        }
    }
}
