using System.Drawing;
using System.Windows.Forms;

namespace Tracker_UC
{
    /// <summary>
    /// A container with a caption bar on top. A click on the bar collapses the group to the bar;
    /// the next one expands it to ExpandToSize, or to the size it had when ExpandToSize is empty.
    /// </summary>
    public class CollapsableGroup : Panel
    {
        private const int CaptionBarHeight = 25;
        private string caption = string.Empty;
        private Color captionBarBackColor = SystemColors.ControlDarkDark;
        private Size expandedSize;
        private bool collapsed;

        public CollapsableGroup()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Invalidate(); }
        }

        public Color CaptionBarBackColor
        {
            get { return captionBarBackColor; }
            set { captionBarBackColor = value; Invalidate(); }
        }

        public Size ExpandToSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, Width, CaptionBarHeight);
            using (SolidBrush brush = new SolidBrush(captionBarBackColor))
            {
                e.Graphics.FillRectangle(brush, bar);
            }
            bar.X = 8;
            TextRenderer.DrawText(e.Graphics, caption, Font, bar, Color.White, TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y >= CaptionBarHeight)
            {
                return;
            }
            if (collapsed)
            {
                Size = ExpandToSize.IsEmpty ? expandedSize : ExpandToSize;
            }
            else
            {
                expandedSize = Size;
                Height = CaptionBarHeight;
            }
            collapsed = !collapsed;
        }
    }
}
