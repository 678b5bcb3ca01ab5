using System;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// Wraps the click arguments of a QuickLinks link.
    /// </summary>
    public class LinkEventArgs : EventArgs
    {
        private LinkLabel.Link mLink;

        public LinkEventArgs(LinkLabelLinkClickedEventArgs e)
        {
            mLink = e.Link;
        }

        public LinkLabel.Link Link
        {
            get { return mLink; }
        }
    }
}
