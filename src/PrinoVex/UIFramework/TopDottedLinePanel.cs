/*
 * Paints a Panel with one dashed line along its top edge, in the same way as CustomDashedPanel: it
 * uses a single owned pen, which is replaced and repainted when BorderColor changes and disposed
 * with the panel. The class has no access modifier, so it is internal to its assembly.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace PrinoVex.UIFramework
{
    class TopDottedLinePanel : Panel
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
                // Releases the previous pen before the new colour's pen replaces it.
                pen.Dispose();
                pen = new Pen(_borderColor, penWidth);
                Invalidate();
            }
        }

        public TopDottedLinePanel()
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
            pen.DashOffset = 3;
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // Runs along y 0, the first pixel row, from x 0 to Width, one past the last column;
            // CustomDashedPanel draws its top line at y 1 instead.
            graphics.DrawLine(pen, 0f, 0f, Width, 0f);
        }

    }
}
