/*
 * Hosts a stack of screens inside one content panel and draws the header, status bar and title
 * around whichever screen is on top. RegisterScreen pushes a screen and hides the previous one;
 * CloseCurrentScreen, GoBackToScreen and GoBackToScreenAndRegisterNewOne pop screens and
 * reactivate what remains, and the form closes itself once the stack empties. Each change of top
 * screen runs InitByScreen, which reloads the timeouts, header label, title, extra-data and
 * customize buttons, and focus. Show must run after construction, because it creates the timers
 * that SetStatusBarMessage uses. A one-second timer then counts the timeouts down while SuspendUI
 * and ResumeUI, called in pairs, pause them.
 */
using BLServicesBaseInterfaces;
using QualeTro.Controls;
using QualeTro.Properties;
using QualeTro.Utilities;
using BxServiceCommon.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace QualeTro.UI
{
  public partial class MainForm : FormBase
  {
    /// <summary>
    /// Set after the first InitByScreen so the hidden test buttons are added to the panel only
    /// once.
    /// </summary>
    bool myAreTestButtonsInitialized;

    public static bool TestMode
    {
      get;
      set;
    }

    public static bool CustomizationDebugMode { get; set; }

    Timer MessageTimer { get; set; }
    Timer MainTimer { get; set; }
    /// <summary>
    /// Used as a stack: the last element is the visible top screen, and earlier ones are hidden
    /// screens to return to.
    /// </summary>
    List<ScreenBase> Screens { get; set; }

    public Logger Logger { get; private set; }

    public string Company { get; set; }
    public string TerminalID { get; set; }

    /// <summary>
    /// Idle and screen timeouts hold remaining seconds and are counted down by OnMainTimerTick;
    /// zero means that timeout is off or has already fired.
    /// </summary>
    int IdleTimeOut { get; set; }
    int ScreenTimeOut { get; set; }

    bool TimeOutEnabled { get; set; }
    /// <summary>
    /// SuspendUI pushes the previous timeout flag and cursor here, and ResumeUI pops them back, so
    /// nested suspends restore the outer state.
    /// </summary>
    Stack<bool> TempTimeOutEnabled { get; set; }
    Stack<Cursor> TempCursor { get; set; }

    string EmployeeName { get; set; }

    public Bitmap ProductLogo { get; set; }
    protected int ProductLogoWidth { get { return ProductLogo == null ? 0 : ProductLogo.Width; } }
    public Bitmap CompanyLogo { get; set; }
    protected int CompanyLogoWidth { get { return CompanyLogo == null ? 0 : CompanyLogo.Width; } }
    public Bitmap LineStatus { get; set; }

    public ScreenBase CurrentScreen
    {
      get
      {
        if (Screens.Count == 0)
          return null;

        return Screens[Screens.Count - 1];
      }
    }

    public MainForm()
    {
      Screens = new List<ScreenBase>();

      Logger = new Logger();
      
      TempTimeOutEnabled = new Stack<bool>();
      TempCursor = new Stack<Cursor>();

      InitializeComponent();
      BackColor = ControlDefaults.WindowBackground;
    }

    public void Show(AdminInfo adminInfo, Type translator, Version serverVersion, Version clientVersion)
    {
      // Maximizes only when no debugger is attached and neither test nor desktop mode is set.
      if (!System.Diagnostics.Debugger.IsAttached && !TestMode && !DesktopMode)
        Maximized = true;
        
      ControlDefaults.InitializeTranslatorEngine(translator, adminInfo.Language);

      ControlDefaults.LayoutSize = LayoutSize;

      Utility.Initialize(adminInfo);

      Text = ControlDefaults.GetTranslatedText(adminInfo.ApplicationName);

      // Both dates are computed even on the numeric branch, where they go unused.
      var serverDate = GetDateTimeFromVersion(serverVersion.Build, serverVersion.Revision);
      var clientDate = GetDateTimeFromVersion(clientVersion.Build, clientVersion.Revision);
      if (serverVersion.Major > 12 && clientVersion.Major > 12)
      {
        LabelServerVersion.Text = String.Format("Server: {0}.{1}.{2}.{3}", serverVersion.Major.ToString("D2"), serverVersion.Minor.ToString("D2"), serverVersion.Build.ToString("D5"), serverVersion.Revision);
        LabelClientVersion.Text = String.Format("Client: {0}.{1}.{2}", clientVersion.Major.ToString("D2"), clientVersion.Minor.ToString("D2"), clientVersion.Build.ToString("D5"));
      }
      else
      {
        LabelServerVersion.Text = string.Format(ControlDefaults.GetTranslatedText("ServerVersionInfo"),
        serverVersion.Major, serverVersion.Minor, serverDate.ToUIString(), (serverDate - serverDate.Date).ToUIString());
        LabelClientVersion.Text = string.Format(ControlDefaults.GetTranslatedText("ClientVersionInfo"),
          clientVersion.Major, clientVersion.Minor, clientDate.ToUIString(), (clientDate - clientDate.Date).ToUIString());
      }
      LineStatus = adminInfo.OnLine ? Resources.Online : Resources.Offline;

      Company = adminInfo.CompanyName;

      ResizeContentPanel();

      TimeOutEnabled = true;

      // Created but not started here; SetStatusBarMessage starts it each time a message appears,
      // and its tick blanks the status bar after five seconds.
      MessageTimer = new Timer() { Interval = 5000 };
      MessageTimer.Tick += OnMessageTimerTick;

      MainTimer = new Timer() { Interval = 1000 };
      MainTimer.Tick += OnMainTimerTick;
      MainTimer.Start();

      Application.AddMessageFilter(new MessageFilter(this));

      base.Show();

      // Exception handlers are attached only after the form is shown, so errors are reported into
      // a visible status bar.
      Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
      AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
    }

    /// <summary>
    /// Build counts days from the base date and revision counts two-second steps; e.g. build 100
    /// and revision 1800 give 100 days plus 3600 seconds past the base, then one more hour.
    /// </summary>
    private DateTime GetDateTimeFromVersion(int build, int revision)
    {
      var startTime = new DateTime(2000, 1, 1);
      startTime = startTime.AddDays(build);
      startTime = startTime.AddSeconds(revision * 2);
      //in UTC there is  one hour difference
      return startTime.AddHours(1);
    }

    void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      // May come on any thread, with any object thrown.
      this.InvokeIfRequired(f =>
      {
        f.SetStatusBarMessage(MessageType.Error, e.ExceptionObject is Exception ? ((Exception)e.ExceptionObject).Message : e.ExceptionObject.ToString());
        f.Log(MessageType.Error, e.ExceptionObject.ToString());
      });
    }

    /// <summary>
    /// Reports UI-thread exceptions both in the status bar (message only) and in the log (full
    /// ToString with stack).
    /// </summary>
    void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
    {
      SetStatusBarMessage(MessageType.Error, e.Exception.Message);
      Log(MessageType.Error, e.Exception.ToString());
    }

    void OnMessageTimerTick(object sender, EventArgs e)
    {
      LabelStatus.Text = "";
      LabelStatus.BackColor = Color.Transparent;
    }

    public void SetStatusBarMessage(MessageType type, string message)
    {
      Color backColor, foreColor;

      // Colors are chosen, and the error sound played, even when the message is empty and nothing
      // else happens.
      switch (type)
      {
        case MessageType.Error:
          backColor = Color.FromArgb(207, 33, 48);
          foreColor = Color.White;
          SystemSounds.Hand.Play();
          break;
        case MessageType.Warning:
          backColor = Color.FromArgb(35, 29, 75);
          foreColor = Color.White;
          break;
        default: //info
          backColor = Color.FromArgb(25, 200, 141);
          foreColor = Color.White;
          break;
      }

      if (!string.IsNullOrEmpty(message))
      {
        // Stopping before restarting gives every new message a full five seconds, even if an
        // earlier one was still showing.
        MessageTimer.Stop();
        LabelStatus.BackColor = backColor;
        LabelStatus.ForeColor = foreColor;
        LabelStatus.Text = message;
        MessageTimer.Start();

        // Logged with toUI set, unlike the two-argument Log overload, which passes false.
        Log(type, message, true);
      }
    }

    public void Log(MessageType messageType, string text)
    {
      Log(messageType, text, false);
    }

    public void Log(MessageType messageType, string text, bool toUI)
    {
      // Source is the caption of the top screen at the moment of logging, or empty when no screen
      // is registered.
      var item = new MessageItem
      {
        MessageType = messageType,
        Text = text,
        Time = DateTime.Now,
        Source = CurrentScreen == null ? "" : CurrentScreen.Caption
      };
      Logger.Add(item, toUI);
    }

    void OnMainTimerTick(object sender, EventArgs e)
    {
      LabelDate.Text = DateTime.Today.ToUIString() + " " + (DateTime.Now - DateTime.Today).ToUIString();

      // Timeouts count only while a screen is shown and no SuspendUI is in effect.
      if (CurrentScreen != null && TimeOutEnabled)
      {
        var nextTimeOut = Int32.MaxValue;

        // Each running timeout drops by one and the smaller remaining value decides; e.g. idle 5
        // and screen 2 give 1, then 0 on the next tick, which fires OnTimeOut; after that the
        // screen timeout stays 0 and is skipped, so the next tick gives idle 2.
        if (IdleTimeOut > 0)
          nextTimeOut = --IdleTimeOut;

        if (ScreenTimeOut > 0)
          nextTimeOut = Math.Min(nextTimeOut, --ScreenTimeOut);

        if (nextTimeOut != Int32.MaxValue)
        {
          if (nextTimeOut == 0)
            CurrentScreen.OnTimeOut();

          UpdateScreenLabel();
        }
      }
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      base.OnKeyDown(e);

      // Stops at the first hotkey owner that reports it handled the keys, so earlier controls win
      // over later ones with the same hotkey.
      if (CurrentScreen != null)
        foreach (IHotkeyOwner hotKeyControl in CurrentScreen.HotKeyControls)
          if (hotKeyControl.PerformClickIfHotKeyPressed(e.KeyData))
            return;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);

      if (ProductLogo != null)
        DrawHeaderImage(e.Graphics, ProductLogo, 4, true);

      // Each logo is placed after the previous one plus a 16-pixel gap; e.g. a 100-pixel product
      // logo puts the next image at 120.
      if (CompanyLogo != null)
        DrawHeaderImage(e.Graphics, CompanyLogo, 4 + AddIfNotZero(ProductLogoWidth, 16), true);

      DrawHeaderImage(e.Graphics, LineStatus, 4 + AddIfNotZero(ProductLogoWidth, 16) + AddIfNotZero(CompanyLogoWidth, 16), false);
    }

    /// <summary>
    /// Returns zero for a missing logo, so an absent image adds neither its width nor the gap.
    /// </summary>
    private int AddIfNotZero(int a, int b)
    {
      if (a == 0)
        return a;

      return a + b;
    }

    private void DrawHeaderImage(Graphics g, Bitmap image, int left, bool separator)
    {
      // Images are clamped to 256 by 62 and centered vertically in a 62-pixel band below the top
      // edge; e.g. height 40 gives top 4 + 11 = 15.
      var width = Math.Min(image.Width, 256);
      var height = Math.Min(image.Height, 62);
      g.DrawImage(image, new Rectangle(left, 4 + (62 - height) / 2, width, height));

      if (separator)
      {
        using (var p = new Pen(Color.FromArgb(64, Color.White), 2))
        {
          // The separator line is drawn 8 pixels right of the image, with a 64-alpha white.
          g.DrawLine(p, left + width + 8, 8, left + width + 8, 61);
        }
      }
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      ResizeContentPanel();
    }

    private void ResizeContentPanel()
    {
      // Returns early while the panel is not yet created, so the resize handler can run at any
      // point of construction.
      if (PanelContent == null)
        return;

      PanelContent.Left = 4;
      // The panel fills the space between the header and footer images, with a 4-pixel margin on
      // the sides and the top.
      PanelContent.Top = 4 + Resources.HeaderBackground.Height;
      PanelContent.Width = Width - 8;
      PanelContent.Height = Height - 8 - Resources.HeaderBackground.Height - Resources.FooterBackground.Height;
    }

    void TitleClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
      base.OnFormClosed(e);

      // Tells the server-notification object to quit, if one was registered, before ending the
      // application.
      if (myServerNotification != null)
      {
        myServerNotification.Quit();
      }
      Application.Exit();
    }

    void TitleMinimize_Click(object sender, EventArgs e)
    {
      WindowState = FormWindowState.Minimized;
    }

    void TitleMaximize_Click(object sender, EventArgs e)
    {
      Maximized = !Maximized;
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      base.OnFormClosing(e);

      // In test mode the form closes without asking; otherwise answering No cancels the close.
      if (!TestMode)
      {
        if (MessageBox.Show(ControlDefaults.GetTranslatedText("DoYouReallyWantToQuit"), Text,
          MessageBoxButtons.YesNo) == DialogResult.No)
          e.Cancel = true;
      }
    }

    public void RegisterScreen(ScreenBase screen)
    {
      RegisterScreen(screen, null);
    }

    public void RegisterScreen(ScreenBase screen, Control focusOnReactivate)
    {
      screen.OnInitialize(this);
      screen.OnScreenLoad();
      screen.CustomEvent_Load();

      // Captured before the push, because CurrentScreen returns the new screen once it has been
      // added.
      var active = CurrentScreen;

      screen.PerformLayoutChange(screen.Controls);
      Screens.Add(screen);

      screen.OnSystemActivate();
      screen.OnScreenActivate();
      screen.Dock = DockStyle.Fill;
      PanelContent.Controls.Add(screen);
      // Runs after the panel add, so the focus calls inside InitByScreen target controls that are
      // already on the form.
      InitByScreen(CurrentScreen);

      // The old top is hidden and deactivated only if it was visible; the control passed in is
      // stored for focus when this screen comes back.
      if (active != null && active.Visible)
      {
        active.Visible = false;
        active.FocusedControlOnReactivate = focusOnReactivate;
        active.OnScreenDeactivate();
      }
    }

    void InitByScreen(ScreenBase screen, bool reactivate = false /*or activating first time*/)
    {
      IdleTimeOut = screen.IdleTimeoutInSeconds;
      ScreenTimeOut = screen.ScreenTimeoutInSeconds;

      UpdateScreenLabel();
      UpdateTitle();

      if (screen.HasExternalData)
      {
        ButtonExtraData.Enabled = true;
        ButtonExtraData.BackColor = Color.FromArgb(252, 185, 19);
      }
      else
      {
        ButtonExtraData.Enabled = false;
        ButtonExtraData.BackColor = Color.Silver;
      }

      ButtonCustomize.Visible = screen.IsCustomizable;
      
      // A focus target stored for reactivation takes precedence over the screen's own activate
      // target.
      if (screen.FocusedControlOnReactivate != null)
        screen.FocusedControlOnReactivate.Focus();
      else if (screen.FocusedControlOnActivate != null)
        screen.FocusedControlOnActivate.Focus();

      if (!myAreTestButtonsInitialized)
      {
        AddHiddenButtonForMenuTesting();
        myAreTestButtonsInitialized = true;
      }

      // The flag decides whether the screen gets its reactivate event or its first-activate event.
      if (reactivate)
        screen.CustomEvent_ReActivate();
      else
        screen.CustomEvent_Activate();
    }

    private void AddHiddenButtonForMenuTesting()
    {
      if(TestMode)
      {
        // Four one-pixel buttons at x 0 to 3 stay on the panel behind the docked screens, found by
        // name rather than seen.
        int left = 0;
        Button button;
        var buttonControlNames = new List<string>();
        buttonControlNames.Add(ControlDefaults.TESTDATAREPEATERBUTTON_SELECTFIRST);
        buttonControlNames.Add(ControlDefaults.TESTDATAREPEATERBUTTON_SELECTLAST);
        buttonControlNames.Add(ControlDefaults.TESTDATAREPEATERBUTTON_MOVEDOWN);
        buttonControlNames.Add(ControlDefaults.TESTDATAREPEATERBUTTON_MOVEUP);
        foreach (var buttonControlName in buttonControlNames)
        {
          button = new Button();
          button.Name = buttonControlName;
          button.Text = buttonControlName;
          button.Top = 0;
          button.Left = left++;
          button.Height = 1;
          button.Width = 1;
          button.TabStop = false;
            
          button.Click += OnTestButtonClicked;
          PanelContent.Controls.Add(button);
        }
      }
    }
    private void OnTestButtonClicked(object sender, EventArgs e)
    {
      var button = sender as Button;
      
      if(button.Name == ControlDefaults.TESTDATAREPEATERBUTTON_SELECTFIRST || button.Name == ControlDefaults.TESTDATAREPEATERBUTTON_SELECTLAST ||
         button.Name == ControlDefaults.TESTDATAREPEATERBUTTON_MOVEDOWN || button.Name == ControlDefaults.TESTDATAREPEATERBUTTON_MOVEUP)
      {
        // Acts only on the top screen's direct child controls, and the break after the switch
        // limits it to the first data repeater found.
        foreach (Control screenControl in CurrentScreen.Controls)
        {
          if(screenControl is BxDataRepeater)
          {
            var dataRepeater = (BxDataRepeater) screenControl;
            switch (button.Name)
            {
              case ControlDefaults.TESTDATAREPEATERBUTTON_SELECTFIRST:
              {
                dataRepeater.FocusedIndex = 0;
                break;
              }
              case ControlDefaults.TESTDATAREPEATERBUTTON_SELECTLAST:
              {
                if(dataRepeater.DataSource.Count > 0)
                  dataRepeater.FocusedIndex = dataRepeater.DataSource.Count -1;
                break;
              }
              case ControlDefaults.TESTDATAREPEATERBUTTON_MOVEUP:
              {
                if(dataRepeater.FocusedIndex > 0)
                  dataRepeater.FocusedIndex--;
                break;
              }
              case ControlDefaults.TESTDATAREPEATERBUTTON_MOVEDOWN:
              {
                if(dataRepeater.FocusedIndex < dataRepeater.DataSource.Count-1)
                  dataRepeater.FocusedIndex++;
                break;
              }
            }
            break;
          }
        }
      }

    }

    private void UpdateTitle()
    {
      // Builds, e.g., "C (T1) - E" from company C, terminal T1 and employee E, leaving out parts
      // that are empty; this replaces the title set in Show.
      Text = Company + (string.IsNullOrEmpty(TerminalID) ? "" : " (" + TerminalID + ")")
             + (string.IsNullOrEmpty(EmployeeName) ? "" : " - " + EmployeeName);
      // Invalidates child controls too, so the header texts and images are repainted.
      Invalidate(true);
    }

    private void UpdateScreenLabel()
    {
      var text = CurrentScreen.Caption;
      // Shows the sooner of the two running timeouts, with zero treated as off; e.g. idle 125 and
      // screen 0 append " (02:05)".
      var timeOut = Math.Min(IdleTimeOut == 0 ? int.MaxValue : IdleTimeOut, ScreenTimeOut == 0 ? int.MaxValue : ScreenTimeOut);

      if (timeOut != int.MaxValue)
        text += string.Format(" ({0:D2}:{1:D2})", timeOut / 60, timeOut % 60);

      LabelScreenName.Text = text;
    }

    public void GoBackToScreen(ScreenBase jumpToScreen)
    {
      if (CurrentScreen == jumpToScreen)
        return;

      // At least the top screen is closed; with a target it keeps popping until the target is on
      // top, and if the target is not in the stack every screen is closed and the form closes.
      CloseCurrentScreen();

      if (jumpToScreen != null)
        while (CurrentScreen != null && jumpToScreen != CurrentScreen)
          CloseCurrentScreen();

      // The screen now on top was hidden by RegisterScreen, so it is activated, made visible and
      // reinitialized in reactivate mode.
      if (CurrentScreen != null)
      {
        CurrentScreen.OnScreenActivate();
        CurrentScreen.Visible = true;
        InitByScreen(CurrentScreen, true);
      }
      else
      {
        Close();
      }
    }

    public void GoBackToScreenAndRegisterNewOne(ScreenBase jumpToScreen, ScreenBase newScreen)
    {
      // A target on top is kept; a null target closes only the top screen. A kept target stays
      // hidden and gets no activate call before the new screen is pushed.
      if (CurrentScreen != jumpToScreen)
        CloseCurrentScreen();

      if (jumpToScreen != null)
        while (CurrentScreen != null && jumpToScreen != CurrentScreen)
          CloseCurrentScreen();

      // The new screen is pushed if something is left, or if the target was null; a target that
      // was never found empties the stack and closes the form instead.
      if (CurrentScreen != null || jumpToScreen == null)
      {
        RegisterScreen( newScreen );
      }
      else
      {
        Close();
      }
    }

    /// <summary>
    /// Unloads, detaches, removes from the stack and disposes the top screen, in that order;
    /// callers make sure one exists.
    /// </summary>
    private void CloseCurrentScreen()
    {
      var screen = CurrentScreen;
      screen.OnScreenUnload();
      PanelContent.Controls.Remove(screen);
      Screens.Remove(screen);
      screen.Dispose();
    }

    /// <summary>
    /// Passing null makes GoBackToScreen close just the top screen and reactivate the one below, or
    /// close the form if none remains.
    /// </summary>
    public void DeRegisterScreen()
    {
      GoBackToScreen(null);
    }

    public void SuspendUI()
    {
      // Called on the top screen first, before the timeouts stop and the wait cursor is shown.
      if (CurrentScreen != null)
        CurrentScreen.CustomEvent_Suspend();

      TempTimeOutEnabled.Push(TimeOutEnabled);
      TempCursor.Push(Cursor);

      TimeOutEnabled = false;
      // Cursor changes go through InvokeIfRequired, so suspend and resume work from other threads.
      this.InvokeIfRequired(c =>  c.Cursor = Cursors.WaitCursor);
    }

    /// <summary>
    /// Each call must match an earlier SuspendUI, since both stacks are popped without a check.
    /// </summary>
    public void ResumeUI()
    {
      TimeOutEnabled = TempTimeOutEnabled.Pop();
      this.InvokeIfRequired(c => c.Cursor = TempCursor.Pop());
    }

    public void RestartIdleTimer()
    {
      // Only the idle countdown restarts; the screen timeout keeps running.
      IdleTimeOut = CurrentScreen.IdleTimeoutInSeconds;
      UpdateScreenLabel();
    }

    internal void EnableLogButton(bool enabled)
    {
      ButtonLogs.Enabled = enabled;
    }

    void ButtonLogs_Click(object sender, EventArgs e)
    {
      RegisterScreen(new LogScreen());
    }

    public void SetEmployeeName(string employeeName)
    {
      EmployeeName = employeeName;
      UpdateTitle();
    }

    void CustomizeButton_Click(object sender, EventArgs e)
    {
      CurrentScreen.Customization_OnDebugClicked();
    }

    void ButtonExtraData_Click(object sender, EventArgs e)
    {
      RegisterCustomExternalDataScreen(null);
    }

    public void RegisterCustomExternalDataScreen(BxDataRepeater dataRepeater)
    {
      var screen = new CustomExternalDataScreen();
      // A null repeater is passed when the header button opens this screen; the new screen is
      // built from the current top screen.
      screen.InitializeScreenFromParent(CurrentScreen, dataRepeater);
      RegisterScreen(screen);
    }

    protected override RectangleF TextRectangle
    {
      get 
      {
        // Title text starts 36 pixels in, shifted past the logos, and keeps at least 1 pixel of
        // width; e.g. width 1280 with a 100-pixel product logo gives left 152 and width 862.
        var left = 36 + AddIfNotZero(ProductLogoWidth, 16) + AddIfNotZero(CompanyLogoWidth, 16);
        return new RectangleF(left, 23, Math.Max(1, Width - 266 - left), 21);
      }
    }

    #region Server Notification

    /// <summary>
    /// Set through RegisterServerNotification and used only when the form closes.
    /// </summary>
    private IBLServerNotification myServerNotification = null;
    public void RegisterServerNotification(IBLServerNotification serverNotification)
    {
      myServerNotification = serverNotification;
    }

    #endregion
  }
}
