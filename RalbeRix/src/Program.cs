using System;
using System.Windows.Forms;
using NorreRio;
using QualeTro.UI;

namespace RalbeRix
{
    static class Program
    {
        /// <summary>
        /// "/config" opens the configuration first, as does a missing server address. The settings
        /// file lives in Settings.DefaultDataFolder.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Settings settings = Settings.Load(Settings.DefaultDataFolder);
            if (string.IsNullOrEmpty(settings.Configuration.ServerURL) || Array.Exists(args, a => string.Equals(a, "/config", StringComparison.OrdinalIgnoreCase)))
            {
                using (FormConfiguration form = new FormConfiguration(settings.Configuration, typeof(ElmeBex.L)))
                {
                    form.ShowDialog();
                    // OK has written the edited values into settings.Configuration.
                    if (form.SaveSettings) settings.Save();
                }
            }

            UIConnector connector = new UIConnector(settings);
            try
            {
                AppLogic.StartUp(connector);
            }
            catch (Exception ex)
            {
                // E.g. "Connection could not be established..." or the version check; the program ends.
                connector.ShowErrorMessageBox(ex.Message);
                return;
            }
            Application.Run(connector.MainForm);
        }
    }
}
