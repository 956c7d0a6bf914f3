/*
 * A resize handle drawn as a triangle of dots. A left-button press records the form's size and the
 * pointer's screen position, each later move sets the form size to that start size plus the
 * pointer's travel, and release ends the drag. The three mouse handlers share the drag fields in
 * that order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.Controls
{
    /// <summary>
    /// The grip in the lower right corner of a borderless form: dragging it resizes the form,
    /// never below MinWidth x MinHeight. A maximized form is not resized.
    /// </summary>
    public class BxSizeGrip : Control
    {
        /// <summary>
        /// Kept in screen coordinates because the grip moves with the form's corner as the form
        /// grows, so client coordinates would shift under the pointer.
        /// </summary>
        private Point myDragStart;
        private Size myStartSize;
        private bool myDragging;

        [DefaultValue(0), Category("Bx")]
        public int MinWidth { get; set; }

        [DefaultValue(0), Category("Bx")]
        public int MinHeight { get; set; }

        public BxSizeGrip()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
            Cursor = Cursors.SizeNWSE;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Six dots in a triangle at the right edge, bottom aligned.
            using (var brush = new SolidBrush(ControlDefaults.ControlBorder))
                for (int row = 0; row < 3; row++)
                    for (int column = 0; column <= row; column++)
                        e.Graphics.FillRectangle(brush, Width - 4 - column * 5, Height - 14 + row * 5, 3, 3);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var form = FindForm();
            // Both WindowState and, for a UI.FormBase, its own Maximized property are checked;
            // either one blocks the drag.
            if (e.Button != MouseButtons.Left || form == null || form.WindowState == FormWindowState.Maximized
                || (form is UI.FormBase && ((UI.FormBase)form).Maximized))
                return;
            myDragging = true;
            myDragStart = PointToScreen(e.Location);
            myStartSize = form.Size;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!myDragging) return;
            var point = PointToScreen(e.Location);
            // FindForm is not null-checked here because a drag only starts once a form was found.
            // Example: start 400x300 and pointer travel of +50,-150 with MinHeight 200 gives a
            // width of 450 and a height of max(200, 150) = 200.
            FindForm().Size = new Size(Math.Max(MinWidth, myStartSize.Width + point.X - myDragStart.X),
                Math.Max(MinHeight, myStartSize.Height + point.Y - myDragStart.Y));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            myDragging = false;
        }
    }
}
