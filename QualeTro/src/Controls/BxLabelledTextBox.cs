/*
 * Combines a caption label, a borderless text box, an optional "..." choose-from-list button, an
 * input-pad button and an arrow picture on one row, and paints the borders itself. Value holds a
 * typed object, and setting Value, UoM or UoMAlignment rewrites Text through Utility.ToUIString.
 * Leaving the text box runs Validating, which parses Text back into Value according to ValueType
 * and cancels the focus change when parsing fails. CustomEventHandler can then veto under the
 * "_validate" name before the TextBoxValidating subscribers run, and Validated later raises
 * "_validate_after" and may click AutoClickButtonOnTabPress. The LabelWidth and CFLButtonEnabled
 * setters and OnResize all call RearrangeControls to place the children.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QualeTro;
using QualeTro.UI;
using QualeTro.Utilities;
using QualeTro.InputForms;
using System.Diagnostics;
using System.Linq;
using QualeTro.Properties;

namespace QualeTro.Controls
{
  public class BxLabelledTextBox : UserControl, ICustomLayoutChanger, ICustomControlEvent, ICustomControlField
  {
    public BxLabelledTextBox()
    {
      // Backing fields are set directly because the setters call RearrangeControls or
      // ShowYellowArrowIfNeeded, which touch inner controls that InitializeComponent has not
      // created yet.
      myLabelWidth = ControlDefaults.DefaultLabelledControlLabelWidth;
      myValueType = Types.String;
      myDisplayType = DisplayTypes.None;
      myUoMAlignment = Utilities.UoMAlignment.None;

      InitializeComponent();

      //custom colors
      InnerInputButton.BackColor = ControlDefaults.ControlBackground;
      InnerInputButton.ForeColor = ControlDefaults.ControlText;
      InnerCFLButton.BackColor = ControlDefaults.ControlBackground;
      InnerCFLButton.ForeColor = ControlDefaults.ControlText;

      // Replaces the designer's fixed positions with ones computed from LabelWidth and the
      // control's size.
      RearrangeControls();

      Margin = ControlDefaults.DefaultControlMargin;
    }


    /// <summary>
    /// The text box fills the space between the label and the buttons. With Width 500, LabelWidth
    /// 250 and 33-pixel buttons, it gets Left 251 and width 182 with the CFL button shown, or 215
    /// without it, and the CFL button gets Left 433. The input button is not moved here; its
    /// Top|Right anchor keeps it at the right edge.
    /// </summary>
    private void RearrangeControls()
    {
      this.InnerCFLButton.Visible = this.CFLButtonEnabled;
      // Leaves one pixel free at x = LabelWidth, where OnPaint draws the text box's left border.
      InnerLabel.Width = LabelWidth - 1;

      InnerTextBox.Left = LabelWidth + 1;
      // Must run after InnerTextBox.Left is set, because the arrow is placed relative to it.
      this.ShowYellowArrowIfNeeded();
      InnerTextBox.Width = (this.Width - LabelWidth - 2) - (this.CFLButtonEnabled ? InnerCFLButton.Width : 0) - InnerInputButton.Width;
      // A single-line text box keeps its own height; only a multiline one is stretched to the
      // control.
      if(this.MultiLine)
      {
        InnerTextBox.Height = this.Height - 2;
      }
       
      InnerCFLButton.Left = this.Width - InnerCFLButton.Width - 1 - InnerInputButton.Width;

      // The borders and background in OnPaint depend on LabelWidth and Width, so they must be
      // repainted as well.
      Invalidate(true);
    }

    private void ShowYellowArrowIfNeeded()
    {
      // The arrow is a square of side Height - 1 that ends 2 pixels left of the text box. With
      // Height 35 and text box Left 251, it is 34 by 34 at Left 215, inside the label area. It is
      // visible for exactly the cases that InnerYellowArrow_Click acts on.
      this.InnerYellowArrow.Width = this.InnerYellowArrow.Height = (this.Height - 1);
      this.InnerYellowArrow.Left = InnerTextBox.Left - this.InnerYellowArrow.Width - 2;

      this.InnerYellowArrow.Visible = (this.ValueType == Types.FileName) || (this.ValueType == Types.Folder)
        || ((this.ValueType == Types.String) && (this.DisplayType != DisplayTypes.None))
        ;
    }

    public bool Focused
    {
      // Also counts focus on the inner children, so OnPaint picks the focused border colour while
      // the caret is in the text box.
      get { return (base.Focused || InnerCFLButton.Focused || InnerTextBox.Focused); }
    }

    #region Properties

    #region CustomProperties

    private int myLabelWidth;
    [DefaultValue(ControlDefaults.DefaultLabelledControlLabelWidth)]
    [Category("Bx")]
    public int LabelWidth
    {
      get { return myLabelWidth; }
      set { myLabelWidth = value; RearrangeControls(); }
    }

    private bool myCFLButtonEnabled;
    [DefaultValue(false)]
    [Category("Bx")]
    public bool CFLButtonEnabled              
    {
      get { return myCFLButtonEnabled; }
      set { myCFLButtonEnabled = value; RearrangeControls(); }
    }


    private Types myValueType;
    [DefaultValue(Types.String)]
    [Category("Bx")]
    public Types ValueType
    {
      get { return myValueType; }
      set 
      { 
        myValueType = value; 
        // The null check lets ValueType be assigned before the inner text box exists. Alignment
        // comes from Utility.GetHorizontalAlignmentForType.
        if (InnerTextBox != null) InnerTextBox.TextAlign= Utility.GetHorizontalAlignmentForType(myValueType);
        ShowYellowArrowIfNeeded();
      }
    }

    /// <summary>
    /// Clicked after validation when focus left the text box by Tab; null disables the feature.
    /// </summary>
    public BxButton AutoClickButtonOnTabPress { get; set; }

    private DisplayTypes myDisplayType;
    [DefaultValue(DisplayTypes.None)]
    [Category("Bx")]
    public DisplayTypes DisplayType
    {
      get { return myDisplayType; }
      set
      {
        myDisplayType = value;
        ShowYellowArrowIfNeeded();
      }
    }


    /// <summary>
    /// Validating stores a string, DateTime, TimeSpan, decimal, int, double or null here, depending
    /// on ValueType. Setting Value only reformats Text and does not validate.
    /// </summary>
    private object myValue;
    [Browsable(false)]
    public object Value
    {
      get { return myValue; }
      set
      {
        myValue = value;
        UpdateText();
      }
    }

    private Utilities.UoMAlignment myUoMAlignment;
    [DefaultValue(Utilities.UoMAlignment.None)]
    [Category("Bx")]
    public Utilities.UoMAlignment UoMAlignment
    {
      get { return myUoMAlignment; }
      set { myUoMAlignment = value; UpdateText(); }
    }

    /// <summary>
    /// Used both for formatting through UpdateText and for parsing Decimal-style and Integer values
    /// in Validating. The Double case ignores it.
    /// </summary>
    private string myUoM;
    [DefaultValue("")]
    [Category("Bx")]
    public string UoM
    {
      get { return myUoM; }
      set { myUoM = value; UpdateText(); }
    }

    #endregion

    #region TextBoxProperties

    [Browsable(false)]
    public string Text
    {
      // Reads and writes the inner text box directly. Setting it does not change Value until the
      // next validation.
      get { return InnerTextBox.Text; }
      set { InnerTextBox.Text = value; }
    }

    public bool Enabled
    {
      get { return InnerTextBox.Enabled; }
      set 
      {
        InnerTextBox.Enabled = value;
        // Keeps a disabled control out of the tab order. InnerTextBox_EnabledChanged recolours the
        // children.
        TabStop = value;
      }
    }

    public bool ReadOnly
    {
      get { return InnerTextBox.ReadOnly; }
      set { InnerTextBox.ReadOnly = value; }
    }

    public int MaxLength
    {
      get { return InnerTextBox.MaxLength; }
      set { InnerTextBox.MaxLength = value; }
    }

    [DefaultValue("")]
    [Category("Bx")]
    public string Caption
    {
      get { return InnerLabel.Text; }
      set 
      {
        // Text is translated unless the control is a custom control. SetCaptionWithoutTranslation
        // always bypasses translation.
        if (!IsCustomControl) InnerLabel.Text = ControlDefaults.GetTranslatedText(value); else InnerLabel.Text = value;
      }
    }

    [DefaultValue("")]
    [Category("Bx")]
    public char PasswordChar
    {
      get { return InnerTextBox.PasswordChar; }
      set { InnerTextBox.PasswordChar = value; }
    }

    [DefaultValue(false)]
    [Category("Bx")]
    public bool MultiLine
    {
      get { return InnerTextBox.Multiline; }
      // Changing this does not rearrange the children, so the new height applies at the next
      // resize or at the next LabelWidth or CFLButtonEnabled change.
      set { InnerTextBox.Multiline = value; }
    }

    [Browsable(false)]
    public HorizontalAlignment TextAlign
    {
      get { return InnerTextBox.TextAlign; }
      set { InnerTextBox.TextAlign = value; }
    }


    #endregion

    #region LayoutProperties
    [DefaultValue(false)]
    [Category("Bx")]
    public string Name
    {
      get { return base.Name; }
      // The children get prefixed copies of the name, so their names stay distinct for each
      // instance.
      set { base.Name = value; InnerTextBox.Name = "tb" + value; InnerLabel.Name = "lb" + value; InnerInputButton.Name = "bt" + value; InnerCFLButton.Name = "cfl" + value; }
    }
    #endregion

    #region Layout Designer
    [Browsable(false)]
    public bool IsCustomControl { get; set; }

    [Browsable(false)]
    public ScreenBase ParentScreen => FindScreen(Parent);

    #endregion

    #endregion


    #region Events
    /// <summary>
    /// The inner handlers raise these. TextBoxValidating, TextBoxKeyUp, TextBoxKeyPress and
    /// TextBoxPreviewKeyDown pass the inner text box as sender, while TextBoxValidated,
    /// TextBoxValueChanged and TextBoxKeyDown pass this control.
    /// </summary>
    public event EventHandler CFLClick;
    public event System.ComponentModel.CancelEventHandler TextBoxValidating;
    public event EventHandler TextBoxValidated;
    public event EventHandler TextBoxValueChanged;
    public event KeyEventHandler TextBoxKeyDown;
    public event KeyEventHandler TextBoxKeyUp;
    public event KeyPressEventHandler TextBoxKeyPress;
    public event PreviewKeyDownEventHandler TextBoxPreviewKeyDown;
    #endregion

    #region Public functions

    /// <summary>
    /// Sends F11 to the focused window and waits until it is processed, and InnerTextBox_KeyUp
    /// turns that key into a CFL click. The flag stops Validating from parsing while this runs, and
    /// the finally clears it even if sending throws.
    /// </summary>
    public void DoCFL()
    {
      myDoNotPerformValidate = true;
      try
      {
        SendKeys.SendWait("{F11}");
      }
      finally
      {
        myDoNotPerformValidate = false;
      }
    }

    #region Resizing and location change
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      this.RearrangeControls();
    }
    #endregion

    public void SetCaptionWithoutTranslation(string caption)
    {
      InnerLabel.Text = caption;
    }

    public void Select(int start, int length)
    {
      InnerTextBox.Select(start, length);
    }


    /// <summary>
    /// Scales position and width by the layout ratio. Height uses the fixed labelled-item height.
    /// With ratio 1.5, parent width 1000, Left 100 and Right 600, newRight = 1000 - 400*1.5 =
    /// 400. A control anchored left and right then gets Left 150 and Width 250.
    /// </summary>
    public void PerformLayoutChange()
    {
      // Parent must be set, because the new right and bottom edges are measured from the parent's
      // size.
      float ratio = ControlDefaults.GetLayoutRatio();
      int newLeft = Convert.ToInt32(this.Left * ratio);
      int newTop = Convert.ToInt32(this.Top * ratio);
      int newWidth = Convert.ToInt32(this.Width * ratio);
      // Height is not scaled; all labelled items get the same layout height.
      int newHeight = ControlDefaults.GetLayoutHeightForLabelledItems();
      int newRight = Convert.ToInt32(this.Parent.Width - (this.Parent.Width - this.Right) * ratio);
      int newBottom = Convert.ToInt32(this.Parent.Height - (this.Parent.Height - this.Bottom) * ratio);
      if (((this.Anchor & AnchorStyles.Left) != 0) && ((this.Anchor & AnchorStyles.Right) != 0))
      {
        this.Left = newLeft;
        this.Width = newRight - newLeft;
      }
      else
      {
        if ((this.Anchor & AnchorStyles.Right) != 0)
        {
          this.Left = newRight - newWidth;
          this.Width = newWidth;
        }
        else
        {
          this.Left = newLeft;
          this.Width = newWidth;
        }
      }
      if (((this.Anchor & AnchorStyles.Top) != 0) && ((this.Anchor & AnchorStyles.Bottom) != 0))
      {
        this.Top = newTop;
        this.Height = newBottom - newTop;
      }
      else
      {
        if ((this.Anchor & AnchorStyles.Bottom) != 0)
        {
          this.Top = newBottom - newHeight;
          this.Height = newHeight;
        }
        else
        {
          this.Top = newTop;
          this.Height = newHeight;
        }
      }
      // Only a font that differs from the parent's is scaled here.
      if (this.Font != this.Parent.Font) this.Font = new Font(this.Font.FontFamily, this.Font.Size * ratio, this.Font.Style, this.Font.Unit);
      // The LabelWidth setter already calls RearrangeControls, with the old button sizes.
      this.LabelWidth = Convert.ToInt32(this.LabelWidth * ratio);
      // Both buttons become squares of side newHeight - 2. With newHeight 40 and Width 600,
      // buttonSize is 38, the CFL button gets Left 523 and the input button gets Left 561.
      int buttonSize = newHeight - 2;
      InnerCFLButton.Left = Width - buttonSize * 2 - 1;
      InnerCFLButton.Width = buttonSize;
      InnerCFLButton.Height = buttonSize;
      InnerInputButton.Left = Width - buttonSize - 1;
      InnerInputButton.Width = buttonSize;
      InnerInputButton.Height = buttonSize;
      InnerLabel.Height = buttonSize;

      // Recomputes the text box width now that the buttons have their new widths.
      RearrangeControls();
    }

    private ScreenBase FindScreen(Control parent)
    {
      // Recursion stops at the top of the tree, so a control outside any ScreenBase yields null.
      if (parent == null) return null;

      if (parent is ScreenBase) return (parent as ScreenBase);
      return FindScreen(parent.Parent);
    }
    #endregion

    #region Mobile events

    private void InnerTextBox_Enter(object sender, EventArgs e)
    {
      InnerTextBox.BackColor = ControlDefaults.ControlSelectedBackground;
      InnerCFLButton.BackColor = ControlDefaults.ControlSelectedBackground;
      InnerInputButton.BackColor = ControlDefaults.ControlSelectedBackground;
      // No mouse button is down, so focus arrived by keyboard and the whole text is selected at
      // once. On mouse entry, selection waits for InnerTextBox_MouseUp, so the click does not undo
      // it.
      if (Control.MouseButtons == MouseButtons.None)
      {
        InnerTextBox.SelectAll();
        myAlreadyFocused = true;
      }
      Invalidate(true); //Borders needs to be redrawn
    }

    private void InnerTextBox_Leave(object sender, EventArgs e)
    {
      InnerTextBox.BackColor = ControlDefaults.ControlBackground;
      InnerCFLButton.BackColor = ControlDefaults.ControlBackground;
      InnerInputButton.BackColor = ControlDefaults.ControlBackground;
      // Resetting the flag lets the next mouse entry select all again.
      myAlreadyFocused = false;

      Invalidate(true); //Borders needs to be redrawn
    }

    private void InnerTextBox_EnabledChanged(object sender, EventArgs e)
    {
      // Enabled here is the inner text box's Enabled, which is the value that just changed.
      InnerTextBox.BackColor = Enabled ? ControlDefaults.ControlBackground : ControlDefaults.ControlDisabledBackground;
      InnerCFLButton.BackColor = Enabled ? ControlDefaults.ControlBackground : ControlDefaults.ControlDisabledBackground;
      InnerInputButton.BackColor = Enabled ? ControlDefaults.ControlBackground : ControlDefaults.ControlDisabledBackground;
      InnerTextBox.ForeColor = ControlDefaults.ControlText;
    }

    private void InnerCFLButton_Click(object sender, EventArgs e)
    {
      if (Enabled)
      {
        // The designer sets CausesValidation to false on the CFL button, so clicking it does not
        // run Validating first. Focus then returns to the text box.
        InnerTextBox.Focus();
        // File and folder values are picked here and written through Value, which reformats Text.
        // The other types are left to CFLClick subscribers, with the button as sender.
        if (ValueType == Types.FileName)
        {
          using (OpenFileDialog d = new OpenFileDialog())
            if (d.ShowDialog() == DialogResult.OK) Value = d.FileName;
        }
        else if (ValueType == Types.Folder)
        {
          using (FolderBrowserDialog d = new FolderBrowserDialog())
            if (d.ShowDialog() == DialogResult.OK) Value = d.SelectedPath;

        }
        else if (CFLClick != null) CFLClick(sender, e);
      }
    }

    private void InnerInputButton_Click(object sender, EventArgs e)
    {
      if (Enabled)
      {
        InnerTextBox.Focus();
        // Opens a modal pad owned by this control, chosen by ValueType. A type outside these cases
        // throws.
        switch (ValueType)
        {
          case Types.String:
          case Types.FileName:
          case Types.Folder:
            KeyPad keypad = new KeyPad();
            keypad.ShowDialog(this);
            break;
          case Types.Date:
            DatePad datepad = new DatePad();
            datepad.ShowDialog(this);
            break;
          case Types.Time:
            TimePad timepad = new TimePad();
            timepad.ShowDialog(this);
            break;
          case Types.Value:
          case Types.Measurement:
          case Types.Quantity:
          case Types.Percent:
          case Types.Price:
          case Types.Integer:
          case Types.Double:
            NumericPad numpad = new NumericPad();
            numpad.ShowDialog(this);
            break;
          default:
            throw new Exception("Invalid value type: " + ValueType.ToString());
        }
      }
    }



    private void InnerTextBox_KeyUp(object sender, KeyEventArgs e)
    {
      // Subscribers see the key first, and the shortcuts still run even if they set Handled. F11
      // opens the choose-from-list only when that button is enabled, while F12 always opens the
      // input pad.
      if (TextBoxKeyUp != null) TextBoxKeyUp(sender, e);

      if ((e.KeyCode == Keys.F11) && (CFLButtonEnabled))
      {
        InnerCFLButton.DoClick();
        e.Handled = true;
      }

      if (e.KeyCode == Keys.F12)
      {
        InnerInputButton.DoClick();
        e.Handled = true;
      }
    }

    #region InnerTextBoxValidate
    /// <summary>
    /// Stops a nested call from parsing and firing handlers again while one run is in progress. The
    /// finally clears it even when a parser or handler throws.
    /// </summary>
    private bool myIsAlreadyInnerTextboxValidating;

    private void InnerTextBox_Validating(object sender, CancelEventArgs e)
    {
      if (!myIsAlreadyInnerTextboxValidating)
      {
        try
        {
          myIsAlreadyInnerTextboxValidating = true;

          // Parsing is skipped while DoCFL is sending its key and while the control is hidden.
          if (!myDoNotPerformValidate && this.Visible)
          {
            switch (ValueType)
            {
              case Types.String:
              case Types.FileName:
              case Types.Folder:
                this.Value = Text;
                break;
              case Types.Date:
                DateTime? forDateTime;
                if (Utility.DateParseable(Text, out forDateTime))
                {
                  // A parse that succeeds with a null result clears Value. Text that cannot be
                  // parsed cancels, which keeps focus in the box and leaves Value unchanged.
                  if (forDateTime == null) this.Value = null;
                  else this.Value = (DateTime)forDateTime;
                }
                else
                {
                  e.Cancel = true;
                }
                break;
              case Types.Time:
                TimeSpan? forTimeSpan;
                if (Utility.TimeParseable(Text, out forTimeSpan))
                {
                  if (forTimeSpan == null) this.Value = null;
                  else this.Value = (TimeSpan)forTimeSpan;
                }
                else
                {
                  e.Cancel = true;
                }
                break;
              case Types.Value:
              case Types.Measurement:
              case Types.Quantity:
              case Types.Percent:
              case Types.Price:
                decimal? forDecimal;
                // Value, Measurement, Quantity, Percent and Price share one decimal parser, which
                // is given the type and the unit of measure.
                if (Utility.DecimalParseable(Text, this.ValueType, this.UoM, this.UoMAlignment, out forDecimal))
                {
                  if (forDecimal == null) this.Value = null;
                  else this.Value = (decimal)forDecimal;
                }
                else
                {
                  e.Cancel = true;
                }
                break;
              case Types.Integer:
                int? forInt;
                if (Utility.IntegerParseable(Text, this.UoM, this.UoMAlignment, out forInt))
                {
                  if (forInt == null) this.Value = null;
                  else this.Value = (int)forInt;
                }
                else
                {
                  e.Cancel = true;
                }
                break;
              case Types.Double:
                double forDouble;
                // Parses with the current culture and ignores UoM, and there is no null case, so
                // any text that double.TryParse rejects cancels.
                if (double.TryParse(Text, out forDouble))
                {
                  this.Value = forDouble;
                }
                else
                {
                  e.Cancel = true;
                }
                break;
              default:
                throw new System.Exception("Invalid value type: " + ValueType.ToString());
            }
            // Runs even when parsing has already cancelled. Returning false vetoes the change, and
            // in that case the TextBoxValidating subscribers are not called.
            if (this.CustomEventHandler != null && !this.CustomEventHandler(this, this.Name + EVENTSUFFIX_VALIDATE, this.ParentScreen))
            {
              e.Cancel = true;
              return;
            }
            // Subscribers run only after a successful parse, and Value already holds the new
            // result when they do.
            if (TextBoxValidating != null && !e.Cancel) TextBoxValidating(sender, e);
          }
        }
        finally
        {
          myIsAlreadyInnerTextboxValidating = false;
        }
      }
    }

    /// <summary>
    /// Re-entrancy guard for Validated, working like myIsAlreadyInnerTextboxValidating.
    /// </summary>
    private bool myIsAlreadyInnerTextboxValidated;

    private void InnerTextBox_Validated(object sender, EventArgs e)
    {
      if (!myIsAlreadyInnerTextboxValidated)
      {
        myIsAlreadyInnerTextboxValidated = true;
        try
        {
          if (TextBoxValidated != null) TextBoxValidated(this, e);

          // A false result from the custom handler stops the auto-click below.
          if (this.CustomEventHandler != null && !this.CustomEventHandler(this, this.Name + EVENTSUFFIX_VALIDATEAFTER, this.ParentScreen))
          {
            return;
          }
          //Handle autoclick on tab press execution, once the value has been validated and the
          //focus change has ended (the click may open another screen)
          if (this.AutoClickButtonOnTabPress != null && myTabPressedBefore)
          {
            // Cleared before posting, so one Tab produces exactly one click.
            myTabPressedBefore = false;
            BeginInvoke(new Action(this.AutoClickButtonOnTabPress.PerformClick));
          }
        }
        finally
        {
          myIsAlreadyInnerTextboxValidated = false;
        }
      }
    }

    #endregion

    private void InnerTextBox_TextChanged(object sender, EventArgs e)
    {
      // Also fires when UpdateText rewrites Text after a Value, UoM or UoMAlignment change, not
      // only on typing.
      if (TextBoxValueChanged != null) TextBoxValueChanged(this, e);
    }

    private void InnerTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      this.myTabPressedBefore = false;
      if (TextBoxKeyPress != null) TextBoxKeyPress(sender, e);
      if (!e.Handled)
      {
        // In a single-line box, Enter becomes a Tab that moves focus and so triggers validation,
        // unless a subscriber handled the key. SendKeys.Send queues the key without waiting.
        if ((e.KeyChar == (char)Keys.Enter) && !MultiLine)
        {
          SendKeys.Send("{TAB}");
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// Tab sets the flag, and any other command key clears it. Typed characters clear it in
    /// KeyPress. Validated clicks AutoClickButtonOnTabPress only when focus left by Tab.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      this.myTabPressedBefore = false;
      //Remember a Tab press; InnerTextBox_Validated then clicks AutoClickButtonOnTabPress
      if (keyData == Keys.Tab)
      {
        this.myTabPressedBefore = true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    private void InnerTextBox_KeyDown(object sender, KeyEventArgs e)
    {
      if (TextBoxKeyDown != null) TextBoxKeyDown(this, e);
    }

    private void InnerTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if (TextBoxPreviewKeyDown != null) TextBoxPreviewKeyDown(sender, e);
    }
    #endregion


    private void UpdateText()
    {
      // Assigning Text raises TextChanged and so TextBoxValueChanged.
      Text = Utility.ToUIString(Value, ValueType, UoMAlignment, UoM);
    }

    /// <summary>
    /// True only while DoCFL is running.
    /// </summary>
    private bool myDoNotPerformValidate;

    /// <summary>
    /// Draws a line under the label and fills the text area with the text box's back colour. It
    /// then outlines that area, using the focused colour while Focused is true. With Width 500,
    /// Height 35 and LabelWidth 250, the fill is 248 by 32 at (252, 1), and the border runs from x
    /// 250 to x 499 and from y 0 to y 34.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      using (Pen p = new Pen(ControlDefaults.LabelUnderline))
      {
        e.Graphics.DrawLine(p, 0, InnerLabel.Top + InnerLabel.Height, LabelWidth - 1, InnerLabel.Top + InnerLabel.Height);
      }
      using (Brush b = new SolidBrush(InnerTextBox.BackColor))
      {
        e.Graphics.FillRectangle(b, new Rectangle(LabelWidth + 2, 1, this.Width - LabelWidth - 2, this.Height - 3));
      }
      using (Pen p = new Pen(Focused ? ControlDefaults.TextBoxFocusedBorder : ControlDefaults.ControlBorder))
      {
        e.Graphics.DrawLine(p, LabelWidth + 1, 0, this.Width - 2, 0);
        e.Graphics.DrawLine(p, LabelWidth + 1, this.Height - 1, this.Width - 2, this.Height - 1);
        e.Graphics.DrawLine(p, LabelWidth, 1, LabelWidth, this.Height - 2);
        e.Graphics.DrawLine(p, this.Width - 1, 1, this.Width - 1, this.Height - 2);
      }
    }

    /// <summary>
    /// Set by ProcessCmdKey on Tab, cleared by other command keys and typed characters, and
    /// consumed in InnerTextBox_Validated.
    /// </summary>
    bool myTabPressedBefore;
    /// <summary>
    /// Ensures the text is selected all at once only on the first mouse-up after focus arrives.
    /// </summary>
    private bool myAlreadyFocused;

    #region ICustomControlEvent
    /// <summary>
    /// Event names are the control's Name plus these suffixes. ListCustomEvents reports the same
    /// strings, so renaming the control renames its events.
    /// </summary>
    protected const string EVENTSUFFIX_VALIDATE = "_validate";
    protected const string EVENTSUFFIX_VALIDATEAFTER = "_validate_after";

    /// <summary>
    /// Called with this control, the event name and ParentScreen; returning false vetoes validation
    /// or the auto-click.
    /// </summary>
    public CustomEventHandlerDelegate CustomEventHandler { get; set; }

    public List<string> ListCustomEvents()
    {
      return new List<string>() { Name + EVENTSUFFIX_VALIDATE, Name + EVENTSUFFIX_VALIDATEAFTER };
    }
    #endregion

    #region ICustomControlField
    public string CustomFieldName { get => Name; }
    public object CustomValue
    {
      // Falls back to the raw text while no value has been parsed yet.
      get { return Value ?? Text; }
      // Runs validation directly, which reparses the formatted text into Value and raises the
      // custom and subscriber events. Its Cancel result is not read.
      set { Value = value; InnerTextBox_Validating(this, new CancelEventArgs()); }
    }
    public string CustomLabel
    {
      get => Caption;
      set { Caption = value; }
    }
    public void CustomClick()
    {
      // Raises this control's Click as if it were clicked, then moves focus to it.
      base.OnClick(new EventArgs());
      this.Focus();
    }
    #endregion

    private void InnerLabel_Click(object sender, EventArgs e)
    {
      this.InnerTextBox.Focus();
    }

    /// <summary>
    /// A double-click acts like F11 and opens the choose-from-list.
    /// </summary>
    private void InnerTextBox_DoubleClick(object sender, EventArgs e)
    {
      this.DoCFL();
    }

    private void InnerTextBox_MouseUp(object sender, MouseEventArgs e)
    {
      //Handling aggressive selection behavior
      if (!this.myAlreadyFocused && this.InnerTextBox.SelectionLength == 0)
      {
        this.myAlreadyFocused = true;
        this.InnerTextBox.SelectAll();
      }
    }

    /// <summary>
    /// Hands the text to the shell according to ValueType and DisplayType. For a folder, quotes are
    /// stripped and the path is wrapped in new ones, so a path with spaces arrives as one argument.
    /// Address and coordinates are escaped into a map search query, and other display types build a
    /// mail or call URI.
    /// </summary>
    private void InnerYellowArrow_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.ValueType == Types.Folder)
        {
          Process.Start("explorer.exe", "\"" + Text.Replace("\"", string.Empty) + "\"");
        }
        else if (this.ValueType == Types.FileName)
        {
          Process.Start(Text);
        }
        else if ((this.ValueType == Types.String) && (this.DisplayType != DisplayTypes.None))
        {
          switch (this.DisplayType)
          {
            case DisplayTypes.Address:
            case DisplayTypes.GPSCoordinate:
              Process.Start(string.Format("https://maps.google.com/maps?f=q&q={0}&t=m&y&z=17", Uri.EscapeDataString(Text)));
              break;
            case DisplayTypes.Email:
              Process.Start(string.Format("mailto:{0}", Text));
              break;
            case DisplayTypes.LinkToWeb:
              Process.Start(Text);
              break;
            case DisplayTypes.Telephone:
              Process.Start("Skype:" + Text + "?call");
              break;
          }
        }
      }
      catch (Exception)
      {
      }
    }

    #region Component Designer generated code

    private System.ComponentModel.IContainer components = null;

    private Label InnerLabel;
    private TextBox InnerTextBox;
    private CFLButton InnerCFLButton;
    private InputButton InnerInputButton;
    private PictureBox InnerYellowArrow;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout for a 500 by 35 control; RearrangeControls later overrides the positions.
    /// The CFL button's CausesValidation is false so that clicking it does not validate the text.
    /// </summary>
    private void InitializeComponent()
    {
      this.InnerLabel = new System.Windows.Forms.Label();
      this.InnerTextBox = new System.Windows.Forms.TextBox();
      this.InnerYellowArrow = new System.Windows.Forms.PictureBox();
      this.InnerInputButton = new InputButton();
      this.InnerCFLButton = new CFLButton();
      ((System.ComponentModel.ISupportInitialize)(this.InnerYellowArrow)).BeginInit();
      this.SuspendLayout();
      // 
      // InnerLabel
      // 
      this.InnerLabel.AutoEllipsis = true;
      this.InnerLabel.BackColor = System.Drawing.Color.Transparent;
      this.InnerLabel.Location = new System.Drawing.Point(0, 1);
      this.InnerLabel.Name = "InnerLabel";
      this.InnerLabel.Size = new System.Drawing.Size(250, 33);
      this.InnerLabel.TabIndex = 0;
      this.InnerLabel.Click += new System.EventHandler(this.InnerLabel_Click);
      // 
      // InnerTextBox
      // 
      this.InnerTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.InnerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.InnerTextBox.Location = new System.Drawing.Point(251, 1);
      this.InnerTextBox.Name = "InnerTextBox";
      this.InnerTextBox.Size = new System.Drawing.Size(175, 13);
      this.InnerTextBox.TabIndex = 1;
      this.InnerTextBox.EnabledChanged += new System.EventHandler(this.InnerTextBox_EnabledChanged);
      this.InnerTextBox.TextChanged += new System.EventHandler(this.InnerTextBox_TextChanged);
      this.InnerTextBox.DoubleClick += new System.EventHandler(this.InnerTextBox_DoubleClick);
      this.InnerTextBox.Enter += new System.EventHandler(this.InnerTextBox_Enter);
      this.InnerTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InnerTextBox_KeyDown);
      this.InnerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InnerTextBox_KeyPress);
      this.InnerTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InnerTextBox_KeyUp);
      this.InnerTextBox.Leave += new System.EventHandler(this.InnerTextBox_Leave);
      this.InnerTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.InnerTextBox_MouseUp);
      this.InnerTextBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InnerTextBox_PreviewKeyDown);
      this.InnerTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.InnerTextBox_Validating);
      this.InnerTextBox.Validated += new System.EventHandler(this.InnerTextBox_Validated);
      // 
      // InnerYellowArrow
      // 
      this.InnerYellowArrow.BackColor = System.Drawing.Color.Transparent;
      this.InnerYellowArrow.Image = Resources.YellowArrow;
      this.InnerYellowArrow.Location = new System.Drawing.Point(216, 0);
      this.InnerYellowArrow.Name = "InnerYellowArrow";
      this.InnerYellowArrow.Size = new System.Drawing.Size(33, 33);
      this.InnerYellowArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.InnerYellowArrow.TabIndex = 4;
      this.InnerYellowArrow.TabStop = false;
      this.InnerYellowArrow.Click += new System.EventHandler(this.InnerYellowArrow_Click);
      // 
      // InnerInputButton
      // 
      this.InnerInputButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.InnerInputButton.Location = new System.Drawing.Point(466, 1);
      this.InnerInputButton.Name = "InnerInputButton";
      this.InnerInputButton.Size = new System.Drawing.Size(33, 33);
      this.InnerInputButton.TabIndex = 3;
      this.InnerInputButton.TabStop = false;
      this.InnerInputButton.Text = "inputButton1";
      this.InnerInputButton.Click += new System.EventHandler(this.InnerInputButton_Click);
      // 
      // InnerCFLButton
      // 
      this.InnerCFLButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.InnerCFLButton.CausesValidation = false;
      this.InnerCFLButton.Location = new System.Drawing.Point(433, 1);
      this.InnerCFLButton.Name = "InnerCFLButton";
      this.InnerCFLButton.Size = new System.Drawing.Size(33, 33);
      this.InnerCFLButton.TabIndex = 2;
      this.InnerCFLButton.TabStop = false;
      this.InnerCFLButton.Text = "\u009D\u009D";
      this.InnerCFLButton.Click += new System.EventHandler(this.InnerCFLButton_Click);
      // 
      // BxLabelledTextBox
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.InnerYellowArrow);
      this.Controls.Add(this.InnerInputButton);
      this.Controls.Add(this.InnerCFLButton);
      this.Controls.Add(this.InnerTextBox);
      this.Controls.Add(this.InnerLabel);
      this.Name = "BxLabelledTextBox";
      this.Size = new System.Drawing.Size(500, 35);
      ((System.ComponentModel.ISupportInitialize)(this.InnerYellowArrow)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
