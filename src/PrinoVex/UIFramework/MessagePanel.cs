/*
 * Builds a bold, left-aligned header label that sits over a two-pixel dotted line, with both
 * docked to the top; HeaderText reads and writes the label's text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// A panel with a bold header, underlined by a dashed line.
    /// </summary>
    public class MessagePanel : UserControl
    {
        private Label headerLabel;
        private TopDottedLinePanel headerLine;

        public MessagePanel()
        {
            headerLabel = new Label();
            headerLabel.Dock = DockStyle.Top;
            headerLabel.Height = 24;
            headerLabel.Font = new Font(Font, FontStyle.Bold);
            headerLabel.TextAlign = ContentAlignment.MiddleLeft;
            headerLine = new TopDottedLinePanel();
            headerLine.Dock = DockStyle.Top;
            headerLine.Height = 2;
            // Top-docked controls are laid out starting from the last one added, so adding the
            // line first puts the label above it.
            Controls.Add(headerLine);
            Controls.Add(headerLabel);
        }

        public string HeaderText
        {
            get { return headerLabel.Text; }
            set { headerLabel.Text = value; }
        }
    }
}
