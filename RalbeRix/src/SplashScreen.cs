using NorreRio;
using NorreRio.Screens;
using NorreRio.EventInterfaces;
using QualeTro.UI;

namespace RalbeRix.Screens
{
    public partial class SplashScreen : ScreenBase, ISplashScreen
    {
        #region Managed Objects & Instances
        private System.Windows.Forms.Timer SplashTimer { get; set; }
        protected ISplashEvents ScreenEvents { get; set; }
        #endregion

        public SplashScreen()
            : base()
        {
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetSplashEvents(this);
            // A shorter wait of 1000 ms when a debugger is attached, 2500 ms otherwise.
            SplashTimer = new System.Windows.Forms.Timer()
            {
                Interval = System.Diagnostics.Debugger.IsAttached ? 1000 : 2500
            };
            SplashTimer.Tick += OnSplashTimerTick;
        }
        private void OnSplashTimerTick(object sender, System.EventArgs e)
        {
            // Stopping first makes the timer fire once, so OnFinished is never raised twice if the
            // next screen is slow to appear.
            SplashTimer.Stop();
            ScreenEvents.OnFinished();
        }
        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }
        public override void OnScreenActivate()
        {
            // The countdown starts only after the load event, so loading time does not eat into
            // the display time. Shown again (Main Menu on login), the splash goes on to login as
            // at the start.
            SplashTimer.Start();
        }
        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }
    }
}
