/*
 * Static GDI+ painting helpers for custom controls. DrawBarWithText fills and outlines a rounded
 * or chamfered bar through DrawBar, whose outline comes from RoundRect, and then places a caption
 * inside the same rectangle with DrawText. Other helpers make a faded grayscale copy of a bitmap,
 * draw a bitmap at its pixel size, and paint a sunken inner shadow along a client rectangle's
 * edges. No state is shared; each method works only on the Graphics and values passed in.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace QualeTro.Utilities
{
    public class DrawHelper
    {
        public static void DrawBarWithText(Graphics graphics, Font font, string caption, StringAlignment alignment, Rectangle region, Color backColor, Color foreColor, Color borderColor, int cornerRadius = 0, int captionDeltaLeft = 0, int captionDeltaTop = 0, int penWidth = 1)
        {
            // The bar is painted first so the caption is drawn over its fill.
            DrawBar(graphics, region, backColor, borderColor, penWidth, cornerRadius);
            DrawText(graphics, font, caption, alignment, region, foreColor, captionDeltaLeft, captionDeltaTop);
        }

        public static void DrawBar(Graphics graphics, Rectangle region, Color backColor, Color borderColor, int penWidth = 1, int cornerRadius = 0)
        {
            // Region is a copy, so the caller's rectangle is untouched. The path's far edges lie
            // at Left+Width and Top+Height, and shrinking by one keeps them on the last pixel
            // column and row inside the rectangle.
            region.Width--;
            region.Height--;
            // The same radius is passed for all four corners, so every corner has the same shape.
            using (GraphicsPath gp = RoundRect(region, new Padding(cornerRadius)))
            {
                using (SolidBrush sb = new SolidBrush(backColor))
                {
                    graphics.FillPath(sb, gp);
                }
                // A pen width of zero or less skips the border and leaves only the fill.
                if (penWidth > 0)
                {
                    using (Pen pen = new Pen(borderColor, penWidth))
                    {
                        graphics.DrawPath(pen, gp);
                    }
                }
            }
        }

        /// <summary>
        /// Builds an outline that runs clockwise from the top-left and ends where it started. Left
        /// sets the top-left corner, Top the top-right, Right the bottom-right and Bottom the
        /// bottom-left. A negative value cuts the corner with a straight diagonal of its absolute
        /// size; zero or more draws a Bezier bowed toward the corner point. For a 0,0,10,10 region
        /// with radius 3, the top-left curve runs from (0,3) to (3,0) and the top edge continues to
        /// (7,0).
        /// </summary>
        private static GraphicsPath RoundRect(Rectangle region, Padding cornerRadius)
        {
            GraphicsPath gp = new GraphicsPath();

            if (cornerRadius.Left < 0) gp.AddLine(region.Left, region.Top + Math.Abs(cornerRadius.Left), region.Left + Math.Abs(cornerRadius.Left), region.Top);
            else gp.AddBezier(region.Left, region.Top + Math.Abs(cornerRadius.Left), region.Left, region.Top, region.Left + Math.Abs(cornerRadius.Left), region.Top, region.Left + Math.Abs(cornerRadius.Left), region.Top);

            gp.AddLine(region.Left + Math.Abs(cornerRadius.Left), region.Top, region.Left + region.Width - Math.Abs(cornerRadius.Top), region.Top);

            if (cornerRadius.Top < 0) gp.AddLine(region.Left + region.Width - Math.Abs(cornerRadius.Top), region.Top, region.Left + region.Width, region.Top + Math.Abs(cornerRadius.Top));
            else gp.AddBezier(region.Left + region.Width - Math.Abs(cornerRadius.Top), region.Top, region.Left + region.Width, region.Top, region.Left + region.Width, region.Top + Math.Abs(cornerRadius.Top), region.Left + region.Width, region.Top + Math.Abs(cornerRadius.Top)); 
            
            gp.AddLine(region.Left + region.Width, region.Top + Math.Abs(cornerRadius.Top), region.Left + region.Width, region.Top + region.Height - Math.Abs(cornerRadius.Right));

            if (cornerRadius.Right < 0) gp.AddLine(region.Left + region.Width, region.Top + region.Height - Math.Abs(cornerRadius.Right), region.Left + region.Width - Math.Abs(cornerRadius.Right), region.Top + region.Height);
            else gp.AddBezier(region.Left + region.Width, region.Top + region.Height - Math.Abs(cornerRadius.Right), region.Left + region.Width, region.Top + region.Height, region.Left + region.Width - Math.Abs(cornerRadius.Right), region.Top + region.Height, region.Left + region.Width - Math.Abs(cornerRadius.Right), region.Top + region.Height);

            gp.AddLine(region.Left + region.Width - Math.Abs(cornerRadius.Right), region.Top + region.Height, region.Left + Math.Abs(cornerRadius.Bottom), region.Top + region.Height);

            if (cornerRadius.Bottom < 0) gp.AddLine(region.Left + Math.Abs(cornerRadius.Bottom), region.Top + region.Height, region.Left, region.Top + region.Height - Math.Abs(cornerRadius.Bottom));
            else gp.AddBezier(region.Left + Math.Abs(cornerRadius.Bottom), region.Top + region.Height, region.Left, region.Top + region.Height, region.Left, region.Top + region.Height - Math.Abs(cornerRadius.Bottom), region.Left, region.Top + region.Height - Math.Abs(cornerRadius.Bottom));

            gp.AddLine(region.Left, region.Top + region.Height - Math.Abs(cornerRadius.Bottom), region.Left, region.Top + Math.Abs(cornerRadius.Left));

            return gp;
        }

        public static Bitmap MakeGrayscale(Bitmap original)
        {
            // A null bitmap gives null rather than an exception.
            if (original == null) return null;

            Bitmap grayed = new Bitmap(original.Width, original.Height); //create new bitmap

            //create a color matrix object  
            ColorMatrix colorMatrix = new ColorMatrix(new float[][] 
              {  
                 new float[] {.3f, .3f, .3f, 0, 0},  
                 new float[] {.59f, .59f, .59f, 0, 0},  
                 new float[] {.11f, .11f, .11f, 0, 0},  
                 new float[] {0, 0, 0, .375f, 0},  
                 new float[] {0, 0, 0, 0, 1f}  
              });  

            //create some image attributes; both are disposed even when drawing throws
            using (Graphics g = Graphics.FromImage(grayed)) // create graphics object for alteration.
            using (ImageAttributes attributes = new ImageAttributes())
            {
                // Each output colour channel becomes 0.3 R + 0.59 G + 0.11 B of the source, so
                // red, green and blue come out equal, which is a gray. Alpha is scaled to 0.375 of
                // its value, so the copy is also faded.
                attributes.SetColorMatrix(colorMatrix);

                g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
                   0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);
            }
            // The caller owns the returned bitmap and must dispose it.
            return grayed;
        }

        public static void DrawImage(Graphics g, Bitmap image, int left, int top)
        {
            // Sets the passed bitmap's own resolution to match the target, so drawing at its
            // physical size maps one image pixel to one device pixel. The change stays on the
            // bitmap after the call.
            image.SetResolution(g.DpiX, g.DpiY);
            g.DrawImageUnscaled(image, left, top);
        }

        public static void DrawText(Graphics graphics, Font font, string caption, StringAlignment alignment, Rectangle region, Color foreColor, int captionDeltaLeft, int captionDeltaTop)
        {
            SizeF sz = graphics.MeasureString(caption, font);
            int top, left = 0;
            // Centres the text vertically: a 20-pixel-high region at top 0 with 14-pixel-high text
            // gives top 3, before captionDeltaTop is added.
            top = region.Top + (region.Height - (int)sz.Height) / 2 + captionDeltaTop;
            switch (alignment)
            {
                case StringAlignment.Center:
                    left = region.Left + (region.Width - (int)sz.Width) / 2 + captionDeltaLeft;
                    break;
                // Near and Far keep a 4-pixel inset from the edge. Far right-aligns the measured
                // width and does not apply captionDeltaLeft.
                case StringAlignment.Near:
                    left = region.Left + 4 + captionDeltaLeft;
                    break;
                case StringAlignment.Far:
                    left = region.Left + region.Width - 4 - (int)sz.Width;
                    break;
            }
            using (SolidBrush sb = new SolidBrush(foreColor))
            {
                graphics.DrawString(caption, font, sb, left, top);
            }
        }

        public static void DrawPushedRectangle(Graphics g, Rectangle clientRectangle)
        {
            // Two passes draw a darker outer line (alpha 72) and a lighter inner one (alpha 24),
            // each one pixel further in. Lines go along the left, right and top edges only; the
            // bottom edge gets none.
            for (int i = 0; i < 2; i++)
            {
                using (Pen p = new Pen(Color.FromArgb(72 - (48 * i), 0, 0, 0)))
                {
                    g.DrawLine(p, 1 + i, 1 + i, 1 + i, clientRectangle.Height - 2);
                    g.DrawLine(p, clientRectangle.Width - 2 - i, 1 + i, clientRectangle.Width - 2 - i, clientRectangle.Height - 2);
                    g.DrawLine(p, 2 + i, 1 + i, clientRectangle.Width - 3 - i, 1 + i);
                }
            }
        }
    }
}
