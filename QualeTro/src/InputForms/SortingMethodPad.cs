/*
 * A borderless popup lists the data repeater's sort methods under the header it came from, scaled
 * by the layout ratio. ShowDialog must run first, since it sets Header and every handler reads
 * through it. The form opens with Show, so it does not block. The selection follows the mouse. A
 * click or Enter applies the selected method to the repeater and repaints the header. Escape or
 * losing focus closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QualeTro.Controls;
using BxServiceCommon.Data;

namespace QualeTro.InputForms
{
    public partial class SortingMethodPad : Form
    {
        #region Properties

        /// <summary>
        /// Holds null until ShowDialog sets it.
        /// </summary>
        private BxDataRepeaterHeader Header { get; set; }

        #endregion

        #region Construction and Destruction

        public SortingMethodPad()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Scaling works on the designer size: with a ratio of 1.5, a width of 579 gives 868.5,
        /// which Convert.ToInt32 rounds to the even 868. A height of 218 gives 327, and an item
        /// height of 32 gives 48.
        /// </summary>
        public void ShowDialog(BxDataRepeaterHeader header)
        {
            Header = header;
            Font = ControlDefaults.GetDefaultFont(this);
            float layoutRatio = ControlDefaults.GetLayoutRatio();
            Height = Convert.ToInt32(layoutRatio * Height);
            Width = Convert.ToInt32(layoutRatio * Width);
            ListItems.ItemHeight = Convert.ToInt32(ListItems.ItemHeight * layoutRatio);

            ControlDefaults.PerformLayoutChangeOnControlCollection(Controls);

            // The popup starts with its right edge lined up with the header's right edge, just
            // below the header.
            Point location = Header.PointToScreen(Point.Empty);
            location.Offset(Header.Width - Width, Header.Height);
            // When the popup would pass the owner form's right edge, it shifts left until their
            // right edges meet.
            if (location.X + Width > Header.DataRepeater.ParentScreen.ParentForm.Right)
                location.Offset(Header.DataRepeater.ParentScreen.ParentForm.Right - location.X - Width, 0);
            // When it would pass the owner's bottom, moves up by its own height, 2 pixels and the
            // header's height, to sit above the header.
            if (location.Y + Height > Header.DataRepeater.ParentScreen.ParentForm.Bottom)
                location.Offset(0, -Height - 2 - Header.Height);
            Location = location;

            ListItems.Items.Clear();
            // The method the repeater is currently using, as matched by ==, comes up selected.
            foreach (CustomSortingMethod sortingMethod in Header.DataRepeater.SortingMethods)
            {
                ListItems.Items.Add(sortingMethod);
                if (sortingMethod == Header.DataRepeater.SelectedSortingMethod) ListItems.SelectedItem = sortingMethod;
            }

            BackColor = Header.DataRepeater.ParentScreen.BackColor;
            ListItems.BackColor = ControlDefaults.ControlBackground;

            Show(Header.DataRepeater.ParentScreen.ParentForm);
        }

        private void ListItems_MouseMove(object sender, MouseEventArgs e)
        {
            // IndexFromPoint gives a negative index when the pointer is not over an item, so the
            // selection is then cleared.
            int index = ListItems.IndexFromPoint(e.Location);
            if (ListItems.SelectedIndex != index)
            {
                if (index < 0)
                    ListItems.SelectedItem = null;
                else
                    ListItems.SelectedIndex = index;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen borderPen = new Pen(ControlDefaults.ControlBorder))
            {
                e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, Width - 1, Height - 1));
                // The second rectangle sits one pixel outside the list on every side, framing it.
                e.Graphics.DrawRectangle(borderPen, new Rectangle(ListItems.Left - 1, ListItems.Top - 1, ListItems.Width + 1, ListItems.Height + 1));
            }
        }

        private void ListItems_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // The background is filled before the index check, so the bounds are painted even when
            // there is no item to draw.
            using (Brush backgroundBrush = new SolidBrush((e.State & DrawItemState.Selected) == DrawItemState.Selected ? ControlDefaults.ItemSelectedBackground : ControlDefaults.ControlBackground))
            {
                e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
            }
            if (e.Index < 0 || e.Index >= ListItems.Items.Count)
                return;
            using (Brush textBrush = new SolidBrush(ControlDefaults.ControlText))
            {
                e.Graphics.DrawString((ListItems.Items[e.Index] as CustomSortingMethod).Description, e.Font, textBrush, e.Bounds, StringFormat.GenericDefault);
            }
        }

        private void ListItems_Click(object sender, EventArgs e)
        {
            OnItemSelected();
        }

        private void OnItemSelected()
        {
            // With no item selected, for example after the pointer left the items, the popup
            // closes without changing the sort.
            CustomSortingMethod sortingMethod = ListItems.SelectedItem as CustomSortingMethod;
            if (sortingMethod != null)
            {
                Header.DataRepeater.SelectedSortingMethod = sortingMethod;
                Header.DataRepeater.SelectedSortingMethodIsAscending = sortingMethod.IsAscending;
                // The repeater's current DataSource goes back through ApplySortingMethod with the
                // newly chosen method and direction.
                Header.DataRepeater.ApplySortingMethod(Header.DataRepeater.DataSource, false);
                Header.Invalidate(true);
            }

            OnDeactivate(new EventArgs());
        }

        /// <summary>
        /// Losing activation closes the popup. Selection and Escape also call this method to close
        /// it.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Close();
        }

        private void ListItems_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                OnItemSelected();
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                OnDeactivate(new EventArgs());
            }
        }
    }
}
