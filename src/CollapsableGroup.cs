/*
 * A Panel that paints its own caption bar and, on clicks inside that bar, switches between bar
 * height and a full size. OnMouseClick changes both the collapsed flag and the size. OnPaint reads
 * the flag to draw the "+ " or "- " marker.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelriTra
{
    /// <summary>
    /// A group with a caption bar on top. A click on the bar collapses the group to the bar, and
    /// the next click expands it to ExpandToSize, or to its former size where that is 0,0.
    /// </summary>
    public class CollapsableGroup : Panel
    {
        /// <summary>
        /// Height of the painted bar in pixels. Clicks at Y 24 or more fall outside it, and a
        /// collapsed group is exactly this tall.
        /// </summary>
        private const int CAPTION_HEIGHT = 24;

        private string caption = "";

        private Color caption_bar_back_color = SystemColors.ControlDarkDark;

        /// <summary>
        /// Size taken just before collapsing; expanding uses it only while ExpandToSize is empty.
        /// </summary>
        private Size former_size;

        private bool collapsed;

        public Size ExpandToSize;

        public CollapsableGroup()
        {
            // Repaints on every resize, so the bar is redrawn across the new width.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public string Caption
        {
            get { return this.caption; }
            set { this.caption = value; this.Invalidate(); }
        }

        public Color CaptionBarBackColor
        {
            get { return this.caption_bar_back_color; }
            set { this.caption_bar_back_color = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, this.Width, CAPTION_HEIGHT);
            using (SolidBrush brush = new SolidBrush(this.caption_bar_back_color))
            {
                e.Graphics.FillRectangle(brush, bar);
            }
            TextRenderer.DrawText(e.Graphics, (this.collapsed ? "+ " : "- ") + this.caption, this.Font, bar, Color.White,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y >= CAPTION_HEIGHT)
            {
                return;
            }
            if (this.collapsed)
            {
                // Size.IsEmpty holds only for 0,0. A 300x200 group collapses to 300x24 and, with
                // no ExpandToSize, returns to 300x200.
                this.Size = this.ExpandToSize.IsEmpty ? this.former_size : this.ExpandToSize;
            }
            else
            {
                this.former_size = this.Size;
                // Only the height shrinks; the width stays as it was.
                this.Height = CAPTION_HEIGHT;
            }
            this.collapsed = !this.collapsed;
            this.Invalidate();
        }
    }
}
