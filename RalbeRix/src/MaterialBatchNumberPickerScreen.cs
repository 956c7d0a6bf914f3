namespace RalbeRix.Screens
{
    using System;
    using AppLogicBaseInterfaces;
    using NorreRio.Screens;

    public partial class MaterialBatchNumberPickerScreen
    {
        #region IBXMWScreenBase Members
        /// <summary>
        /// Closes the screen
        /// </summary>
        void IBXMWScreenBase.Close() => base.Close();

        /// <summary>
        /// Gets the screens Type
        /// </summary>
        Type IBXMWScreenBase.GetType() => base.GetType();
        #endregion

        #region IMScreen Members

        ScreenMode IMScreenServices.ScreenMode { get => base.ScreenMode; set => base.ScreenMode = value; }

        ScreenState IMScreenServices.ScreenState { get => base.ScreenState; set => base.ScreenState = value; }

        int IMScreenServices.IdleTimeoutInSeconds { get => base.IdleTimeoutInSeconds; set => base.IdleTimeoutInSeconds = value; }

        int IMScreenServices.ScreenTimeoutInSeconds { get => base.ScreenTimeoutInSeconds; set => base.ScreenTimeoutInSeconds = value; }

        #endregion
    }
}
