/*
 * Draws a scrolling list of data items, one fixed-height row per item, laid out from a template
 * panel whose value elements are drawn for every item by reading the named property through
 * reflection. Setting DataSource goes through ApplySortingMethod, which may swap in a sorted copy,
 * asks a customization handler for one extra text line per item, resets focus and ticks, and
 * resizes the external scroll bar. Each paint records the rectangles of the visible rows and check
 * boxes. Mouse clicks and keys hit-test those lists to move FocusedItem or toggle ticks in
 * mySelectedItems. Focus and tick changes raise events and, in test mode, rewrite Text as XML of
 * the items with their state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;
using QualeTro;
using System.IO;
using QualeTro.UI;
using QualeTro.Utilities;
using System.Reflection;
using AppLogicBaseCustomization;
using BxServiceCommon.Data;

namespace QualeTro.Controls
{
    /// <summary>
    /// A list control that owns focus, multi-select ticks and sorting for its items, and works with
    /// an external scroll bar and a header placed beside it in the parent.
    /// </summary>
    public class BxDataRepeater : Control, ICustomControlEvent, ICustomControlField
    {
        #region properties

        /// <summary>
        /// The event suffixes are appended to the control's Name, so two repeaters on one screen
        /// raise differently named custom events.
        /// </summary>
        private const string EVENTSUFFIX_EXTERNAL_SCREEN_LOAD = "_ExternalScreenLoad";
        public const string EVENTSUFFIX_INTERNAL_DATA_LOAD = "_InternalDataLoad";
        public const string EVENTSUFFIX_FOCUSED_CHANGED = "_FocusedChanged";

        /// <summary>
        /// DataField value of the synthetic element added by ParseVisualizer; its text comes from
        /// myInternalCustomData instead of an item property.
        /// </summary>
        private const string INTERNAL_CUSTOM_DATA_FIELD = "@";

        /// <summary>
        /// Pixel width of the "&gt;" column on the right of a row; DrawItem also reuses it as the
        /// width of the check box column when MultiSelect is on.
        /// </summary>
        private const int EXTERNAL_SCREEN_INDICATOR_WIDTH = 48;

        /// <summary>
        /// Either the list the caller assigned or, when a sorting method is selected, a new sorted
        /// List&lt;object&gt; built from it.
        /// </summary>
        private IList myDataSource;
        /// <summary>
        /// Value elements copied from the Visualizer panel; DrawItem draws each visible one inside
        /// every row.
        /// </summary>
        private List<BxDataRepeaterValueElement> myElements;
        /// <summary>
        /// Row size taken from the Visualizer panel; its Height is the pitch between rows and
        /// drives scrolling, paging and hit positions.
        /// </summary>
        private Size myDefaultDataSize;
        private object myFocusedItem;
        private object myLastFocusedItem;
        /// <summary>
        /// Rebuilt on every paint with only the rows that were drawn, so clicks can only hit rows
        /// currently on screen.
        /// </summary>
        private List<KeyValuePair<object, Rectangle>> myItemsOnScreen;
        private List<KeyValuePair<object, Rectangle>> myCheckBoxesOnScreen;
        /// <summary>
        /// Ticked items, matched with Equals through List.Contains; it is separate from the single
        /// FocusedItem.
        /// </summary>
        private List<object> mySelectedItems;
        /// <summary>
        /// Tracked from KeyDown and KeyUp so a click on a check box can tick a range.
        /// </summary>
        private bool myShiftPressed;

        private BxVScrollBar myScrollBar;
        private BxDataRepeaterHeader myHeader;
        private Image myDefaultImage;
        private bool myHasCustomExternalScreen;

        // Custom Field Event properties
        public CustomEventHandlerDelegate CustomEventHandler { get; set; }

        /// <summary>
        /// One string per item, matched to DataSource by index; null when there is no handler, the
        /// handler returned null, or the source is null.
        /// </summary>
        private List<string> myInternalCustomData;
        public CustomInternalDataEventHandlerDelegate CustomInternalDataEventHandler { get; set; }

        [Category("Bx")]
        public BxVScrollBar ScrollBar
        {
            get
            {
                return myScrollBar;
            }
            set
            {
                // Assigning a bar subscribes to its ValueChanged so scrolling repaints the rows.
                myScrollBar = value;
                if (null != myScrollBar)
                {
                    myScrollBar.ValueChanged += ScrollBarValueChanged;

                    // Math.Max keeps the step at least 1 even if the row height is zero.
                    myScrollBar.SmallChange = Math.Max(DefaultDataHeight, 1);
                }
            }
        }
        [Category("Bx")]
        public BxDataRepeaterHeader Header
        {
            get { return myHeader; }
            set
            {
                myHeader = value;
                // Positions the new header above this control and links it back through
                // SetupHeader.
                SetupHeader();
            }
        }
        [DefaultValue(false), Category("Bx")]
        public bool MultiSelect { get; set; }
        [Category("Bx")]
        public IList DataSource
        {
            get { return myDataSource; }
            set
            {
                // Always treated as a new source, so focus jumps to the first item and all ticks
                // are cleared.
                ApplySortingMethod(value, true);
            }
        }
        [Category("Bx")]
        public Image DefaultImage
        {
            get { return myDefaultImage; }
            set
            {
                myDefaultImage = value;
                Invalidate(true);
            }
        }
        [Category("Bx")]
        public Panel Visualizer
        {
            get { return myVisualizer; }
            set
            {
                myVisualizer = value;
                // Parsing comes before SetupScrollBar because the scroll maximum depends on the
                // row height read from the panel.
                ParseVisualizer(value);
                SetupScrollBar();
                Invalidate(true);
            }
        }
        [Browsable(false)]
        public object FocusedItem
        {
            get { return myFocusedItem; }
            set
            {
                // Reference comparison, so assigning the already focused item does nothing and
                // raises no event.
                if (value != myFocusedItem)
                {
                    // The order matters: the bar is resized before CheckFocusedVisibility scrolls
                    // to the new row, and repainting happens before listeners are told.
                    myLastFocusedItem = myFocusedItem;
                    myFocusedItem = value;
                    UpdateTextField();
                    SetupScrollBar();
                    CheckFocusedVisibility();
                    Invalidate(true);
                    if (FocusedChanged != null) FocusedChanged(this, new EventArgs());

                    if (CustomEventHandler != null)
                    {
                        CustomEventHandler(this, this.Name + EVENTSUFFIX_FOCUSED_CHANGED, this.ParentScreen);
                    }
                }
            }
        }
        [Browsable(false)]
        public int FocusedIndex
        {
            get
            {
                // -1 when there is no source or the focused item is not in it, which includes no
                // focus at all.
                return DataSource != null ? DataSource.IndexOf(FocusedItem) : -1;
            }
            set
            {
                // A valid index is required; FocusOnIndexBy clamps its value before it gets here.
                FocusedItem = DataSource == null ? null : DataSource[value];
            }
        }
        [Browsable(false)]
        public object[] SelectedItems
        {
            get
            {
                // Returns a snapshot array, so callers cannot change the ticks through it.
                return mySelectedItems.ToArray();
            }
        }
        [Browsable(false)]
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }
        [Browsable(false)]
        public bool HasCustomExternalScreen
        {
            get { return myHasCustomExternalScreen; }
            set
            {
                myHasCustomExternalScreen = value;
                Invalidate(true);
            }
        }
        [Browsable(false)]
        public int DefaultDataHeight
        {
            get { return myDefaultDataSize.Height; }
        }

        private Panel myVisualizer;

        [Browsable(false)]
        public bool IsCustomControl { get; set; }

        [Browsable(false)]
        public List<CustomSortingMethod> SortingMethods { get; set; }
        [Browsable(false)]
        public CustomSortingMethod SelectedSortingMethod { get; set; }
        [Browsable(false)]
        public bool SelectedSortingMethodIsAscending { get; set; }
        [Browsable(false)]
        public ScreenBase ParentScreen
        {
            // Walks up the parent chain on every read; it is null until the control sits under a
            // ScreenBase.
            get { return FindScreen(this.Parent); }
        }
        [Browsable(false)]
        public bool ShowHeaderCaptions { get; set; }

        #endregion

        #region events

        public event EventHandler<SelectedChangedEventArgs> SelectedChanged;
        public event EventHandler FocusedChanged;

        #endregion

        public BxDataRepeater()
        {
            myHasCustomExternalScreen = false;
            mySelectedItems = new List<object>();
            myItemsOnScreen = new List<KeyValuePair<object, Rectangle>>();
            myCheckBoxesOnScreen = new List<KeyValuePair<object, Rectangle>>();

            // Default data layout
            myDefaultDataSize = new Size(100, 22);

            myElements = new List<BxDataRepeaterValueElement>();

            BackColor = ControlDefaults.ControlDisabledBackground;
            ForeColor = ControlDefaults.ControlText;

            // Paints into an off-screen buffer first, which avoids flicker since every focus and
            // scroll change repaints all rows.
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            myItemsOnScreen.Clear();
            myCheckBoxesOnScreen.Clear();
            if (DataSource != null)
            {
                // Rows are laid out from -ScrollBar.Value, so scrolling by 22 pixels moves every
                // row up by one 22-pixel row.
                int top = (myScrollBar != null) ? -myScrollBar.Value : 0;
                foreach (object o in DataSource)
                {
                    // Draws only rows that overlap the client height. Example with 22-pixel rows,
                    // scroll 30 and height 100: row 0 has top -30 and ends at -8, so it is
                    // skipped; row 1 has top -8 and is drawn partly.
                    if ((top < this.Size.Height) && (top + DefaultDataHeight > 0))
                    {
                        myItemsOnScreen.Add(new KeyValuePair<object, Rectangle>(o, DrawItem(e.Graphics, o, 1, top + 1)));
                    }
                    top += DefaultDataHeight;
                }
            }

            using (var borderPen = new Pen(ControlDefaults.ControlBorder))
            {
                e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, Width - 1, Height - 1));
            }
        }

        private Rectangle DrawItem(Graphics g, object o, int left, int top)
        {
            // The row spans the width inside the one-pixel border and is returned as the hit area
            // for clicks.
            Rectangle itemRectangle = new Rectangle(left, top, Width - 2, DefaultDataHeight);

            using (var backBrush = new SolidBrush((o == FocusedItem) ? ControlDefaults.ItemSelectedBackground : ControlDefaults.ControlDisabledBackground))
            {
                g.FillRectangle(backBrush, itemRectangle);
            }
            // The focus rectangle shows only while the control has keyboard focus; other rows get
            // a separator line inset 8 pixels from each side.
            if (Focused & o == FocusedItem) ControlPaint.DrawFocusRectangle(g, itemRectangle);
            else
            {
                using (var bottomLinePen = new Pen(ControlDefaults.ControlBorder))
                {
                    g.DrawLine(bottomLinePen, 8, top + DefaultDataHeight - 1, Width - 8, top + DefaultDataHeight - 1);
                }
            }

            int checkBoxesIndicatorWidth = MultiSelect ? EXTERNAL_SCREEN_INDICATOR_WIDTH : 0;

            if (MultiSelect)
            {
                DrawCheckBox(g, o, left, top);
                left += checkBoxesIndicatorWidth;
            }

            // Extra width beyond the template panel that anchored elements absorb. Example: Width
            // 300, panel width 100 and MultiSelect on gives 300 + 2 - 100 - 48 = 154, and with the
            // ">" column it is 106.
            int valueGrowDistance = Width + 2 - myDefaultDataSize.Width - checkBoxesIndicatorWidth;
            
            if (HasCustomExternalScreen) valueGrowDistance -= EXTERNAL_SCREEN_INDICATOR_WIDTH;
            foreach (BxDataRepeaterValueElement element in myElements)
            {
                if (element.Visible)
                {
                    Rectangle elementRectangle = new Rectangle(left + element.Left, top + element.Top, element.Width, element.Height);
                    // Same as WinForms anchoring: Left with Right stretches the element by the
                    // extra width, Right alone shifts it right, and otherwise it keeps its
                    // template position.
                    if ((element.Anchor & AnchorStyles.Left) != 0)
                    {
                        if ((element.Anchor & AnchorStyles.Right) != 0)
                            elementRectangle.Width += valueGrowDistance;
                    }
                    else
                    {
                        if ((element.Anchor & AnchorStyles.Right) != 0)
                            elementRectangle.Offset(valueGrowDistance, 0);
                    }
                    if (element.ValueType == Types.Image)
                    {
                        // An image element with no data field shows DefaultImage; otherwise the
                        // property value is used, which becomes null if it is not an Image.
                        if (string.IsNullOrEmpty(element.DataField))
                            element.RenderImage(g, elementRectangle, DefaultImage);
                        else
                            element.RenderImage(g, elementRectangle, o.GetType().GetProperty(element.DataField).GetValue(o, null) as Image);
                    }
                    else
                    {
                        if (INTERNAL_CUSTOM_DATA_FIELD == element.DataField)
                        {
                            // The extra text is matched by the item's position, so it must be in
                            // the same order as the current, possibly sorted, source.
                            int i = myDataSource.IndexOf(o);

                            if (myInternalCustomData == null || myInternalCustomData.Count <= i)
                            {
                                // Skips only this element when the handler gave fewer lines than
                                // there are items.
                                continue;
                            }
                            element.Render(g, elementRectangle, myInternalCustomData[i]);
                        }
                        else
                        {
                            // Reads the property by name from the item's runtime type and formats
                            // it with the element's value type and unit settings.
                            element.Render(g, elementRectangle, o.GetType().GetProperty(element.DataField).GetValue(o, null).ToUIString(element.ValueType, element.UoMAlignment, element.UoM));
                        }
                    }
                }
            }
            if (HasCustomExternalScreen)
            {
                var size = g.MeasureString(">", Font);
                using (Brush brush = new SolidBrush(ControlDefaults.ControlText))
                {
                    // Centres ">" in the rightmost 48 pixels of the row, which is the same area
                    // OnMouseClick treats as the external screen button.
                    g.DrawString(">", Font, brush, itemRectangle.Right - EXTERNAL_SCREEN_INDICATOR_WIDTH + (EXTERNAL_SCREEN_INDICATOR_WIDTH - size.Width) / 2, itemRectangle.Top + (itemRectangle.Height - size.Height) / 2);
                }
                using (var linePen = new Pen(ControlDefaults.ControlBorder))
                {
                    g.DrawLine(linePen, itemRectangle.Right - EXTERNAL_SCREEN_INDICATOR_WIDTH, itemRectangle.Top + 4, itemRectangle.Right - EXTERNAL_SCREEN_INDICATOR_WIDTH, itemRectangle.Bottom - 4);
                }
            }

            return itemRectangle;
        }

        private void DrawCheckBox(Graphics g, object o, int left, int top)
        {
            // The box is square; both sides use the layout height so it scales with the screen
            // ratio.
            int cbHeight = ControlDefaults.GetLayoutHeightForLabelledItems();
            int cbWidth = ControlDefaults.GetLayoutHeightForLabelledItems();
            float ratio = ControlDefaults.GetLayoutRatio();
            left = left + Convert.ToInt32(8 * ratio);
            // Centres the box vertically. Example: a 22-pixel row and a 14-pixel box give top + 4.
            top += (DefaultDataHeight - cbHeight) / 2;
            Rectangle r = new Rectangle(left, top, cbWidth, cbHeight);
            using (var borderPen = new Pen(ControlDefaults.ControlBorder))
            {
                // The border is drawn one pixel outside r and the background fills r, so the fill
                // does not cover the border.
                g.DrawLine(borderPen, left, top - 1, left + cbWidth - 1, top - 1);
                g.DrawLine(borderPen, left, top + cbHeight, left + cbWidth - 1, top + cbHeight);
                g.DrawLine(borderPen, left - 1, top, left - 1, top + cbHeight - 1);
                g.DrawLine(borderPen, left + cbWidth, top, left + cbWidth, top + cbHeight - 1);
            }
            using (var bgBrush = new SolidBrush(ControlDefaults.ControlBackground))
            {
                g.FillRectangle(bgBrush, r);
            }
            if (mySelectedItems.Contains(o))
            {
                using (var checkFont = new Font("Wingdings", Font.Size * 1.5f))
                {
                    // The tick is a single character in a Wingdings font 1.5 times the control's
                    // font size, shifted left so it sits inside the box.
                    g.DrawString("ü", checkFont, Brushes.Black, left - Convert.ToInt32(6 * ratio), top);
                }
            }
            // Registered on every draw so only boxes painted in the last pass respond to clicks.
            myCheckBoxesOnScreen.Add(new KeyValuePair<object, Rectangle>(o, r));
        }

        private void ParseVisualizer(Panel panel)
        {
            // Clearing first means re-parsing after an internal data load rebuilds the list
            // instead of adding a second synthetic element.
            myElements.Clear();
            if (panel == null) return;
            BxDataRepeaterValueElement labelValueElement = null;
            int minLeft = int.MaxValue;
            int maxRight = int.MinValue;

            foreach (Control c in panel.Controls)
            {
                if (c is BxDataRepeaterValueElement)
                {
                    BxDataRepeaterValueElement element = c as BxDataRepeaterValueElement;
                    myElements.Add(element);
                    // Only visible text elements set the horizontal span and the lowest element,
                    // which place the extra text line.
                    if (element.ValueType != Types.Image && element.Visible)
                    {
                        if (element.Left < minLeft) minLeft = element.Left;
                        if (element.Right > maxRight) maxRight = element.Right;
                        if (labelValueElement == null || labelValueElement.Bottom < element.Bottom)
                            labelValueElement = element;
                    }
                }
                // The row size resets to the panel size on each parse, so the extra height added
                // below is not added twice; it is set only when the panel has at least one child
                // control.
                myDefaultDataSize = panel.Size;
            }

            if (myInternalCustomData != null)
            {
                // Adds a full-width text line below the lowest text element, stretched with the
                // row and cut off at the end. Example: with a layout ratio of 1 the gap is 4 and
                // the row grows by 6 plus that element's height.
                int gap = (int)(4f * ControlDefaults.GetLayoutRatio());
                myElements.Add(new BxDataRepeaterValueElement()
                {
                    Left = minLeft,
                    Top = labelValueElement.Bottom + gap,
                    Width = maxRight - minLeft,
                    Height = labelValueElement.Height,
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                    DataField = INTERNAL_CUSTOM_DATA_FIELD,
                    ValueType = Types.String,
                    Ellipsize = Ellipsize.End,
                    Font = labelValueElement.Font,
                });
                myDefaultDataSize.Height += gap * 3 / 2 + labelValueElement.Height;
            }
        }

        private void SetupScrollBar()
        {
            if (null == ScrollBar) return;
            // The bar is placed at the control's right edge in the parent's coordinates and
            // matches its top and height.
            ScrollBar.Left = Right;
            ScrollBar.Top = Top;
            ScrollBar.Height = Height;
            if (DataSource != null)
            {
                // The maximum is the total content height. Example: 10 items of 22 pixels give
                // 220.
                ScrollBar.Maximum = Math.Max(0, DefaultDataHeight * DataSource.Count);
            }
            else
            {
                ScrollBar.Maximum = 0;
                ScrollBar.Value = 0;
            }
            ScrollBar.SmallChange = DefaultDataHeight;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SetupScrollBar();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Takes focus so the focus rectangle appears and arrow keys work after a click.
            if (!Focused) Focus();
            bool checkBoxClicked = false;
            foreach (KeyValuePair<object, Rectangle> kvp in myCheckBoxesOnScreen)
            {
                // Shift with a focused item ticks a range. Example: focus at index 2 and a click
                // on the box at index 5 toggles each of 2 to 5, so items already ticked get
                // unticked.
                if (myShiftPressed && FocusedItem != null && kvp.Value.Contains(e.Location))
                {
                    checkBoxClicked = true;
                    int f = FocusedIndex;
                    int i = DataSource.IndexOf(kvp.Key);
                    for (int j = Math.Min(f, i); j <= Math.Max(f, i); j++)
                    {
                        ChangeSelected(j);
                    }
                }
                else
                {
                    if (kvp.Value.Contains(e.Location))
                    {
                        checkBoxClicked = true;
                        ChangeSelected(kvp.Key);
                    }
                }

            }
            // Checked after the boxes, so a box click also moves focus to its row, and a shift
            // range uses the old focus as its anchor.
            foreach (KeyValuePair<object, Rectangle> kvp in myItemsOnScreen)
            {
                if (kvp.Value.Contains(e.Location))
                {
                    // Focus is set before the external screen is registered, so that screen sees
                    // the clicked row as FocusedItem.
                    FocusedItem = kvp.Key;

                    if (!checkBoxClicked)
                    {
                        // A click inside the rightmost 48 pixels opens the external screen, but
                        // only when the click was not on a check box.
                        if (e.Location.X >= kvp.Value.Width - EXTERNAL_SCREEN_INDICATOR_WIDTH && HasCustomExternalScreen)
                        {
                            (FindForm() as MainForm).RegisterCustomExternalDataScreen(this);
                        }
                    }

                    return;
                }
            }
        }

        public void Customization_SetupSortingMethods(List<CustomSortingMethod> sortingMethods)
        {
            // The first method becomes the active one and its IsAscending sets the direction; with
            // no methods the source stays unsorted.
            SortingMethods = sortingMethods;
            if (SortingMethods != null && SortingMethods.Count > 0)
            {
                SelectedSortingMethod = SortingMethods[0];
            }
            else
            {
                SelectedSortingMethod = null;
            }
            if (SelectedSortingMethod != null) SelectedSortingMethodIsAscending = SelectedSortingMethod.IsAscending;
            // Re-sorts the current items with isDatasourceChanged false, so focus and ticks
            // survive.
            ApplySortingMethod(DataSource, false);
        }

        /// <summary>
        /// Sorts by up to four properties read through reflection and compared with the default
        /// comparer; an empty Field2 means one key even if Field3 is set. The sorted result is a
        /// new list, so later AddItem and RemoveItem calls change that copy and not the caller's
        /// list.
        /// </summary>
        public void ApplySortingMethod(IList dataSource, bool isDatasourceChanged)
        {
            if (dataSource != null && SelectedSortingMethod != null)
            {
                // Cast gives the non-generic IList a typed sequence that LINQ can order.
                IEnumerable<object> myObjects = dataSource.Cast<object>();
                if (SelectedSortingMethodIsAscending)
                {
                    if (string.IsNullOrEmpty(SelectedSortingMethod.Field2))
                    {//sort with field 1
                        myDataSource = myObjects.OrderBy(x => x.GetType().GetProperty(SelectedSortingMethod.Field1).GetValue(x, null)).ToList();
                    }
                    else if (string.IsNullOrEmpty(SelectedSortingMethod.Field3))
                    {
                        myDataSource = myObjects
                            .OrderBy(x => x.GetType().GetProperty(SelectedSortingMethod.Field1).GetValue(x, null))
                            .ThenBy(x => x.GetType().GetProperty(SelectedSortingMethod.Field2).GetValue(x, null))
                            .ToList();
                        //sort with field 1&2
                    }
                    else if (string.IsNullOrEmpty(SelectedSortingMethod.Field4))
                    {
                        myDataSource = myObjects
                            .OrderBy(x => x.GetType().GetProperty(SelectedSortingMethod.Field1).GetValue(x, null))
                            .ThenBy(x => x.GetType().GetProperty(SelectedSortingMethod.Field2).GetValue(x, null))
                            .ThenBy(x => x.GetType().GetProperty(SelectedSortingMethod.Field3).GetValue(x, null))
                            .ToList();
                        //sort with field 1,2,3
                    }
                    else
                    {
                        myDataSource = myObjects
                            .OrderBy(x => x.GetType().GetProperty(SelectedSortingMethod.Field1).GetValue(x, null))
                            .ThenBy(x => x.GetType().GetProperty(SelectedSortingMethod.Field2).GetValue(x, null))
                            .ThenBy(x => x.GetType().GetProperty(SelectedSortingMethod.Field3).GetValue(x, null))
                            .ThenBy(x => x.GetType().GetProperty(SelectedSortingMethod.Field4).GetValue(x, null))
                            .ToList();
                        //sort with field 1,2,3,4
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(SelectedSortingMethod.Field2))
                    {//sort with field 1
                        myDataSource = myObjects.OrderByDescending(x => x.GetType().GetProperty(SelectedSortingMethod.Field1).GetValue(x, null)).ToList();
                    }
                    else if (string.IsNullOrEmpty(SelectedSortingMethod.Field3))
                    {
                        myDataSource = myObjects
                            .OrderByDescending(x => x.GetType().GetProperty(SelectedSortingMethod.Field1).GetValue(x, null))
                            .ThenByDescending(x => x.GetType().GetProperty(SelectedSortingMethod.Field2).GetValue(x, null))
                            .ToList();
                        //sort with field 1&2
                    }
                    else if (string.IsNullOrEmpty(SelectedSortingMethod.Field4))
                    {
                        myDataSource = myObjects
                            .OrderByDescending(x => x.GetType().GetProperty(SelectedSortingMethod.Field1).GetValue(x, null))
                            .ThenByDescending(x => x.GetType().GetProperty(SelectedSortingMethod.Field2).GetValue(x, null))
                            .ThenByDescending(x => x.GetType().GetProperty(SelectedSortingMethod.Field3).GetValue(x, null))
                            .ToList();
                        //sort with field 1,2,3
                    }
                    else
                    {
                        myDataSource = myObjects
                            .OrderByDescending(x => x.GetType().GetProperty(SelectedSortingMethod.Field1).GetValue(x, null))
                            .ThenByDescending(x => x.GetType().GetProperty(SelectedSortingMethod.Field2).GetValue(x, null))
                            .ThenByDescending(x => x.GetType().GetProperty(SelectedSortingMethod.Field3).GetValue(x, null))
                            .ThenByDescending(x => x.GetType().GetProperty(SelectedSortingMethod.Field4).GetValue(x, null))
                            .ToList();
                        //sort with field 1,2,3,4
                    }
                }

                // Repaints the header so it shows the active method and direction.
                if (Header != null) Header.Invalidate(true);
            }
            else myDataSource = dataSource;

            if (dataSource != null)
            {
                // Always request for internal data load when datasource is set except for null (resume mode)
                CustomEvent_InternalDataLoad();
            }
            else
            {
                // For resume mode and dataSource is null
                myInternalCustomData = null;
            }

            // A new source focuses the first item (an empty one none) and clears all ticks.
            // Re-sorting the existing source keeps both.
            if (isDatasourceChanged)
            {
                if (dataSource != null && dataSource.Count > 0) FocusedIndex = 0;
                else FocusedItem = null;
                mySelectedItems.Clear();
            }
            SetupScrollBar();
            Invalidate(true);
            // Text is refreshed last so the test-mode XML reflects the final focus and ticks.
            UpdateTextField();
        }

        public void CustomEvent_ExternalScreenLoad(IMScreenCustomizationServices targetScreen)
        {
            // Raises the external screen event under this control's name and passes the screen
            // being opened as the target.
            CustomEventHandler(this, this.Name + EVENTSUFFIX_EXTERNAL_SCREEN_LOAD, targetScreen);
        }

        private void CustomEvent_InternalDataLoad()
        {
            if (CustomInternalDataEventHandler != null)
            {
                // The handler returns the extra text lines; a non-null result re-parses the
                // Visualizer so the extra line and taller rows are added.
                myInternalCustomData = CustomInternalDataEventHandler(this, this.Name + EVENTSUFFIX_INTERNAL_DATA_LOAD);
                if (myInternalCustomData != null && Visualizer != null) ParseVisualizer(Visualizer);
            }
        }

        /// <summary>
        /// Toggles the tick and raises SelectedChanged with the item, its index and its new state.
        /// </summary>
        public void ChangeSelected(object item)
        {
            if (mySelectedItems.Contains(item))
            {
                mySelectedItems.Remove(item);
            }
            else mySelectedItems.Add(item);
            if (SelectedChanged != null) SelectedChanged(this, new SelectedChangedEventArgs(item, DataSource.IndexOf(item), mySelectedItems.Contains(item)));
            UpdateTextField();
            Invalidate(true);
        }

        /// <summary>
        /// Raises SelectedChanged only when the item was not already ticked; ResetSelected below
        /// does the same for unticking.
        /// </summary>
        public void SetSelected(object item)
        {
            if (!mySelectedItems.Contains(item))
            {
                mySelectedItems.Add(item);
                if (SelectedChanged != null) SelectedChanged(this, new SelectedChangedEventArgs(item, DataSource.IndexOf(item), true));
                Invalidate(true);
                UpdateTextField();
            }
        }

        public void ResetSelected(object item)
        {
            if (mySelectedItems.Contains(item))
            {
                mySelectedItems.Remove(item);
                if (SelectedChanged != null) SelectedChanged(this, new SelectedChangedEventArgs(item, DataSource.IndexOf(item), false));
                Invalidate(true);
                UpdateTextField();
            }
        }

        /// <summary>
        /// Appends a new item, ticks it and focuses it; the FocusedItem setter then resizes the
        /// scroll bar for the longer list.
        /// </summary>
        public void AddItem(object item)
        {
            if (!DataSource.Contains(item))
            {
                DataSource.Add(item);
                if (!mySelectedItems.Contains(item)) mySelectedItems.Add(item);
                FocusedItem = item;
                if (SelectedChanged != null) SelectedChanged(this, new SelectedChangedEventArgs(item, DataSource.IndexOf(item), true));
                Invalidate(true);
                UpdateTextField();
            }
        }

        public void InsertItem(object item)
        {
            // -1 means insert right after the focused item, or at index 0 when nothing is focused.
            InsertItem(-1, item);
        }

        public void InsertItem(int index, object item)
        {
            if (!DataSource.Contains(item))
            {
                DataSource.Insert(index > -1 ? index : FocusedIndex + 1, item);
                if (!mySelectedItems.Contains(item)) mySelectedItems.Add(item);
                FocusedItem = item;
                if (SelectedChanged != null) SelectedChanged(this, new SelectedChangedEventArgs(item, DataSource.IndexOf(item), true));
                Invalidate(true);
                UpdateTextField();
            }
        }

        public void RemoveItem(object item)
        {
            if (DataSource.Contains(item))
            {
                // The removed item's index is kept to choose the next focus.
                int nextIndex = DataSource.IndexOf(item);
                if (nextIndex > -1)
                {
                    DataSource.Remove(item);
                    if (mySelectedItems.Contains(item)) mySelectedItems.Remove(item);
                    // Focus moves to the item that took the removed item's place, or to the new
                    // last item when the last one was removed; an emptied list focuses nothing.
                    if (DataSource.Count > 0) FocusedIndex = (DataSource.Count > nextIndex ? nextIndex : nextIndex - 1);
                    else FocusedItem = null;
                    // Reports the newly focused item as ticked; after emptying the list this is a
                    // null item with index -1.
                    if (SelectedChanged != null) SelectedChanged(this, new SelectedChangedEventArgs(FocusedItem, DataSource.IndexOf(FocusedItem), true));
                    Invalidate(true);
                    UpdateTextField();
                }
            }
        }
        public void ChangeSelected(int index)
        {
            ChangeSelected(DataSource[index]);
        }

        public void SetSelected(int index)
        {
            SetSelected(DataSource[index]);
        }

        public void ResetSelected(int index)
        {
            ResetSelected(DataSource[index]);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (DataSource != null)
            {
                // Reads the virtual key from WParam rather than keyData, so Shift with an arrow
                // key moves focus the same way as the arrow alone.
                switch ((Keys)msg.WParam.ToInt32())
                {
                    case Keys.Up: FocusOnIndexBy(-1); return true;
                    case Keys.Down: FocusOnIndexBy(1); return true;
                    // A page is the number of whole rows that fit. Example: height 100 and
                    // 22-pixel rows move focus by 4.
                    case Keys.PageUp: FocusOnIndexBy(-(Height / DefaultDataHeight)); return true;
                    case Keys.PageDown: FocusOnIndexBy(Height / DefaultDataHeight); return true;
                    case Keys.Home: if (DataSource.Count > 0) FocusedItem = DataSource[0]; return true;
                    case Keys.End: if (DataSource.Count > 0) FocusedItem = DataSource[DataSource.Count - 1]; return true;
                    // Space toggles the tick on the focused item even when MultiSelect is off.
                    case Keys.Space:
                        if (FocusedItem != null) ChangeSelected(FocusedItem);
                        return true;
                    // F11 and F12 forward to the header's method choice and direction toggle, but
                    // only when both a header and sorting methods exist.
                    case Keys.F11:
                        if (Header != null && SortingMethods != null)
                        {
                            Header.OnChooseMethodClicked();
                        }
                        return true;
                    case Keys.F12:
                        if (Header != null && SortingMethods != null)
                        {
                            Header.OnSortingModeClicked();
                        }
                        return true;
                    default:
                        break;
                }
            }
            // Keys are left to the base class when there is no source or the key is not handled
            // above.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FocusOnIndexBy(int delta)
        {
            if (DataSource == null || DataSource.Count == 0) return;
            // With no focus FocusedIndex is -1, so Down lands on index 0 and Up is clamped to 0.
            int nextIndex = FocusedIndex + delta;
            if (nextIndex < 0) nextIndex = 0;
            if (nextIndex > DataSource.Count - 1) nextIndex = DataSource.Count - 1;
            FocusedIndex = nextIndex;
        }

        protected void CheckFocusedVisibility()
        {
            if (DataSource == null || ScrollBar == null || FocusedItem == null) return;
            if (!IsFocusedItemVisible())
            {
                // When the row is above the view it scrolls to put the row at the top. Example:
                // index 3 with 22-pixel rows gives 66.
                int nextScrollValue = FocusedIndex * DefaultDataHeight;
                if (ScrollBar.Value < nextScrollValue)
                    nextScrollValue = nextScrollValue - Height - 2 + DefaultDataHeight;

                // Setting the bar's value raises ValueChanged, which repaints through
                // ScrollBarValueChanged.
                ScrollBar.Value = nextScrollValue;
            }
        }

        private bool IsFocusedItemVisible()
        {
            // The row counts as visible when its whole height lies in the view. Example: index 4,
            // 22-pixel rows, scroll 50 and height 100 give a top of 38, which is within 0 to 78.
            int focusedTop = FocusedIndex * DefaultDataHeight - ScrollBar.Value;
            if ((focusedTop < 0) || (focusedTop > Height - DefaultDataHeight)) return false;
            else return true;
        }

        #region handling events

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Repaints so the focus rectangle appears or disappears with keyboard focus.
            Invalidate(true);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate(true);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (ScrollBar == null) return;
            int sign = Math.Sign(e.Delta);
            // Moves one row per wheel event in the wheel's direction, whatever the size of the
            // delta, and is clamped to 0 through Maximum - 1. Example: at scroll 10, moving up
            // gives -12, which becomes 0.
            int nextValue = ScrollBar.Value - sign * DefaultDataHeight;
            if (nextValue > ScrollBar.Maximum - 1) nextValue = ScrollBar.Maximum - 1;
            ScrollBar.Value = Math.Max(0, nextValue);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Shift is only seen while this control has keyboard focus, so shift-clicks depend on
            // pressing Shift after it gets focus.
            if (e.KeyCode == Keys.ShiftKey) myShiftPressed = true;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.ShiftKey) myShiftPressed = false;
        }

        void ScrollBarValueChanged(object sender, EventArgs e)
        {
            Invalidate(true);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetupScrollBar();
            // The header follows the control's size and position so it stays directly above it.
            SetupHeader();
        }

        private void SetupHeader()
        {
            if (Header != null)
            {
                Header.Left = Left;
                Header.Width = Width;
                // The header sits directly above the control, with the same left edge and width.
                Header.Top = Top - Header.Height;
                Header.DataRepeater = this;
            }
        }

        private void UpdateTextField()
        {
            // This XML dump runs only in MainForm.TestMode; at other times Text is left unchanged.
            if (!MainForm.TestMode) return;
            if (DataSource == null)
            {
                Text = "";
                return;
            }
            // A sorted source is a List<object>, so the item types are named for the serializer.
            XmlSerializer serializer = new XmlSerializer(DataSource.GetType(), DataSource.Cast<object>().Select(o => o.GetType()).Distinct().ToArray());

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.Unicode;
            settings.Indent = true;
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb, settings);

            serializer.Serialize(writer, DataSource);
            writer.Close();
            // This first value is replaced below by the version with the Focused and Selected
            // attributes.
            Text = sb.ToString();

            XmlDocument xd = new XmlDocument();
            xd.LoadXml(sb.ToString());

            int i = 0;
            List<int> selectedIndexList = new List<int>();
            foreach (object o in SelectedItems)
            {
                selectedIndexList.Add(DataSource.IndexOf(o));
            }
            // ChildNodes[0] is the XML declaration, so [1] is the root and its children match
            // DataSource items in order, which lets i index both.
            foreach (XmlNode xn in xd.ChildNodes[1].ChildNodes)
            {
                XmlAttribute attributeFocused = xd.CreateAttribute("Focused");
                attributeFocused.Value = (i == FocusedIndex) ? "true" : "false";
                xn.Attributes.Append(attributeFocused);

                XmlAttribute attributeSelected = xd.CreateAttribute("Selected");
                attributeSelected.Value = selectedIndexList.Contains(i) ? "true" : "false";
                xn.Attributes.Append(attributeSelected);

                i++;
            }

            StringWriter stringWriter = new StringWriter();
            XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);
            xmlTextWriter.Formatting = Formatting.Indented;
            xd.WriteTo(xmlTextWriter);
            // Text holds the items plus a Focused and a Selected attribute per item, each set to
            // "true" or "false".
            Text = stringWriter.ToString();
        }

        #endregion

        #region helper funtions

        private ScreenBase FindScreen(Control parent)
        {
            // Recurses up Parent until it finds a ScreenBase; the result is null when none is
            // found.
            if (parent == null) return null;
            else if (parent is ScreenBase) return parent as ScreenBase;
            else return FindScreen(parent.Parent);
        }
        #endregion

        #region ICustomControlEvent implementation

        public List<string> ListCustomEvents()
        {
            // Only the external screen and focus events are listed; internal data loading uses its
            // own delegate.
            return new List<string>() { this.Name + EVENTSUFFIX_EXTERNAL_SCREEN_LOAD, this.Name + EVENTSUFFIX_FOCUSED_CHANGED };
        }
        #endregion

        #region ICustomControlField implementation

        public string CustomFieldName
        {
            get { return this.Name; }
        }

        public object CustomValue
        {
            get
            {
                // Returns null while there is no source.
                if (myElements == null || myDataSource == null) return null;
                Dictionary<string, List<object>> dataList = new Dictionary<string,List<object>>();
                foreach (BxDataRepeaterValueElement element in myElements)
                {
                    // Builds one list per data-bound element, keyed "Name.DataField" and holding
                    // that property for every item in DataSource order; the synthetic "@" element
                    // and elements without a field are skipped.
                    if (!string.IsNullOrEmpty(element.DataField) && element.DataField != INTERNAL_CUSTOM_DATA_FIELD)
                    {
                        string customFieldName = CustomFieldName + "." + element.DataField;
                        // Dictionary.Add throws if two elements share a DataField, because the key
                        // would repeat.
                        dataList.Add(customFieldName, new List<object>());
                        
                        foreach (object o in DataSource)
                        {
                            object value = o.GetType().GetProperty(element.DataField).GetValue(o, null);
                            dataList[customFieldName].Add(value);
                        }
                    }
                }
                return dataList;
            }
            // Writes are ignored; the value is rebuilt from the items on every read.
            set
            {
            }
        }

        public string CustomLabel
        {
            get;
            set;
        }

        /// <summary>
        /// No action is taken when clicked as a custom field.
        /// </summary>
        public void CustomClick()
        {
        }
        #endregion
    }
}
