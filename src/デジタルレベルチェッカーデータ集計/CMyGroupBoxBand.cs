/*
 * A GroupBox that paints itself: it draws a solid border in BorderColor, optionally lowered to the
 * middle of the caption's height, then fills a BackColor patch over the border where the caption
 * sits and draws the caption inside that patch. The four properties only store values, which
 * OnPaint reads on every paint. TextAlignment is matched against "left", "center" and "right"; any
 * other string leaves the patch at the control's left edge. Any TopLineOffset other than
 * "textcenter" keeps the border at the top of the control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace デジタルレベルチェッカーデータ集計
{
    internal class CMyGroupBoxBand : GroupBox
    {
        private Color borderColor = Color.White;
        private string textAlignment = "left";
        private int textVerticalOffset;
        private string topLineOffset = "textcenter";

        public CMyGroupBoxBand()
        {
            // OptimizedDoubleBuffer reduces flicker, and UserPaint makes the control paint itself
            // through OnPaint.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
        }

        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                // The setter stores the value without calling Invalidate, so the new colour
                // appears only at the next repaint; the other setters work the same way.
                if (borderColor != value)
                {
                    this.borderColor = value;
                }
            }
        }

        public string TextAlignment
        {
            get
            {
                return this.textAlignment;
            }
            set
            {
                if (textAlignment != value)
                {
                    this.textAlignment = value;
                }
            }
        }
        public int TextVerticalOffset
        {
            get
            {
                return this.textVerticalOffset;
            }
            set
            {
                if (textVerticalOffset != value)
                {
                    this.textVerticalOffset = value;
                }
            }
        }
        public string TopLineOffset
        {
            get
            {
                return this.topLineOffset;
            }
            set
            {
                if (topLineOffset != value)
                {
                    this.topLineOffset = value;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Size labelSize = TextRenderer.MeasureText(this.Text, this.Font);
            // The whole control, not the clip rectangle, so a partial repaint draws the same
            // border.
            Rectangle BorderLine = ClientRectangle;

            // Example: a caption 16 pixels high moves the border down to Y = 8 and shortens it by
            // 8, so the top line runs through the middle of the caption.
            if (topLineOffset == "textcenter")
            {
                BorderLine.Y = BorderLine.Y + (labelSize.Height / 2);
                BorderLine.Height = BorderLine.Height - (labelSize.Height / 2);
            }

            ControlPaint.DrawBorder(e.Graphics, BorderLine, borderColor, ButtonBorderStyle.Solid);

            Rectangle textRctangle = ClientRectangle;


            // A caption that measures 0 wide gets a 0-wide patch, so no gap is cut in the border;
            // otherwise 10 pixels of padding are added.
            if (labelSize.Width == 0)
            {
                textRctangle.Width = labelSize.Width;
            }
            else
            {
                textRctangle.Width = labelSize.Width + 10;
            }

            if (textAlignment == "left")
            {
                textRctangle.X = textRctangle.X + 6;
            }
            else if (textAlignment == "center")
            {
                // Example: border width 200 and caption width 60 give X = 100 - 30 = 70; the patch
                // is 70 wide, so all 10 padding pixels fall on the right.
                textRctangle.X = textRctangle.X + (BorderLine.Width) / 2 - (labelSize.Width / 2);
            }
            else if (textAlignment == "right")
            {
                // Right alignment mirrors the left: the patch ends 6 pixels before the right edge.
                textRctangle.X = textRctangle.X + (BorderLine.Width) - textRctangle.Width - 6;
            }

            // The offset moves only the caption patch, not the border line.
            textRctangle.Y = textRctangle.Y + textVerticalOffset;
            textRctangle.Height = labelSize.Height;

            // The patch is filled before the text is drawn, so the border segment behind the
            // caption is covered with BackColor; both brushes are disposed when the block ends.
            using (SolidBrush backBrush = new SolidBrush(this.BackColor), foreBrush = new SolidBrush(this.ForeColor))
            {
                e.Graphics.FillRectangle(backBrush, textRctangle);

                e.Graphics.DrawString(this.Text, this.Font, foreBrush, textRctangle);
            }
        }
    }
}
