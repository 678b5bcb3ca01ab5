/*
 * Paints a Panel's normal background plus dashed horizontal lines near its top and bottom edges,
 * using one pen the panel owns. Setting BorderColor swaps that pen for a new one and repaints, and
 * the pen is released when the panel is disposed. CancelExportEventArgs, also here, is an event
 * argument whose public stop flag starts as true.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    public class CustomDashedPanel :Panel
    {
        /// <summary>
        /// Each panel has its own colour, black until BorderColor is set on it.
        /// </summary>
        private Color _borderColor = Color.Black;
        private Pen pen;
        private static readonly float penWidth = 1;
        private int _edge;

        [Browsable(true)]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                 _borderColor = value;
                 // The previous pen is released before the new colour's pen takes its place.
                 pen.Dispose();
                 pen = new Pen(_borderColor, penWidth);
                 Invalidate();
            }
        }

        public CustomDashedPanel()
        {
            pen = new Pen(_borderColor, penWidth);
            _edge = 50;
        }
        
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawSingleBorder(e.Graphics);
        }

        [Browsable(true)]
        public int Edge
        {
            get { return _edge; }
            set
            {
                _edge = value;
                Invalidate();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                pen.Dispose();
            base.Dispose(disposing);
        }

        private void DrawSingleBorder(Graphics graphics)
        {
            // Dash settings are applied on every paint, so a pen newly created by BorderColor gets
            // them before it draws.
            pen.DashOffset = 3;
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // The top line runs along y 1, the second pixel row, and the bottom line along Height
            // - 1, the last row; both end at Width - 1, the last column.
            graphics.DrawLine(pen, 0f, 1f, Width-1,1);
            graphics.DrawLine(pen, 0f, Height - 1, Width - 1, Height - 1);
        }

    }
    public class CancelExportEventArgs : System.EventArgs
    {
        public bool m_bStopExport;
        public CancelExportEventArgs()
        {
            m_bStopExport = true;
        }
    }

    
}
