/*
 * Loads and saves the program's settings as one Key=Value line each. There are four fixed keys
 * and, through reflection, one key per public property of FormConfiguration.ClientConfiguration.
 * Load builds an instance for a folder and fills it line by line. Save writes every value back,
 * creating the folder first. SaveScreenPosition is an event handler that stores the window bounds
 * and saves at once. Rectangles pass through FormatRectangle and ParseRectangle in invariant
 * culture so they read back the same.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using QualeTro.UI;

namespace RalbeRix
{
    /// <summary>
    /// The program's settings: what FormConfiguration edits, the simple work-time mode and the window
    /// position. Kept as plain "Key=Value" lines in RalbeRix.settings in the data folder.
    /// </summary>
    public class Settings
    {
        public const string FileName = "RalbeRix.settings";
        /// <summary>
        /// Environment variable that names the data folder, e.g. a temp folder for tests.
        /// </summary>
        public const string DataFolderVariable = "RALBERIX_DATA";

        public Settings(string dataFolder)
        {
            DataFolder = dataFolder;
            Configuration = new FormConfiguration.ClientConfiguration();
        }

        #region Properties
        public string DataFolder { get; private set; }
        public string FilePath { get { return Path.Combine(DataFolder, FileName); } }
        public FormConfiguration.ClientConfiguration Configuration { get; private set; }
        public bool SimpleWorkTimeMode { get; set; }
        public Rectangle ScreenPosition { get; set; }
        public Rectangle ScreenPositionNormal { get; set; }
        public bool Maximized { get; set; }

        /// <summary>
        /// The variable when set, otherwise "RalbeRix" in the user's application-data folder.
        /// </summary>
        public static string DefaultDataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(DataFolderVariable);
                // An empty variable counts as unset, just like a missing one.
                return string.IsNullOrEmpty(folder) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RalbeRix") : folder;
            }
        }
        #endregion

        #region Load and save
        /// <summary>
        /// A missing file gives empty settings. Unknown keys and unreadable values are skipped.
        /// </summary>
        public static Settings Load(string dataFolder)
        {
            Settings settings = new Settings(dataFolder);
            if (!File.Exists(settings.FilePath)) return settings;
            foreach (string line in File.ReadAllLines(settings.FilePath))
            {
                int i = line.IndexOf('=');
                // Lines with no '=' (i is -1) or with '=' first (an empty key) are skipped. The
                // value is everything after the first '=', so it may itself contain '=' and keeps
                // its spaces, while the key is trimmed.
                if (i <= 0) continue;
                string key = line.Substring(0, i).Trim(), value = line.Substring(i + 1);
                // Only FormatException is caught, so a bad line is dropped and its property keeps
                // the value it had before.
                try
                {
                    switch (key)
                    {
                        // bool.Parse reads the "True" and "False" that Save writes, in any letter
                        // case.
                        case "SimpleWorkTimeMode": settings.SimpleWorkTimeMode = bool.Parse(value); break;
                        case "ScreenPosition": settings.ScreenPosition = ParseRectangle(value); break;
                        case "ScreenPositionNormal": settings.ScreenPositionNormal = ParseRectangle(value); break;
                        case "Maximized": settings.Maximized = bool.Parse(value); break;
                        default:
                            // Any other key is matched, case-sensitively, against the public
                            // properties of ClientConfiguration. Bool properties are parsed; every
                            // other one receives the raw string. Unknown keys fall through with no
                            // effect.
                            PropertyInfo property = typeof(FormConfiguration.ClientConfiguration).GetProperty(key);
                            if (property != null)
                                property.SetValue(settings.Configuration, property.PropertyType == typeof(bool) ? (object)bool.Parse(value) : value, null);
                            break;
                    }
                }
                catch (FormatException) { }
            }
            return settings;
        }

        public void Save()
        {
            List<string> lines = new List<string>();
            // Each value is written with its ToString. A null value therefore writes an empty
            // value, and Load reads that back as an empty string for string properties.
            foreach (PropertyInfo property in typeof(FormConfiguration.ClientConfiguration).GetProperties())
                lines.Add(property.Name + "=" + property.GetValue(Configuration, null));
            lines.Add("SimpleWorkTimeMode=" + SimpleWorkTimeMode);
            lines.Add("ScreenPosition=" + FormatRectangle(ScreenPosition));
            lines.Add("ScreenPositionNormal=" + FormatRectangle(ScreenPositionNormal));
            lines.Add("Maximized=" + Maximized);
            // Needed on the first save, when the data folder may not exist yet. WriteAllLines then
            // replaces the whole file.
            Directory.CreateDirectory(DataFolder);
            File.WriteAllLines(FilePath, lines.ToArray());
        }

        /// <summary>
        /// Handler for FormBase.SaveScreenPosition: keeps the window position and saves the file.
        /// </summary>
        public void SaveScreenPosition(object sender, FormBase.SaveScreenPositionEventArgs e)
        {
            ScreenPosition = e.ScreenPosition;
            ScreenPositionNormal = e.ScreenPositionNormal;
            Maximized = e.Maximized;
            Save();
        }

        // "X,Y,Width,Height" in invariant digits.
        static string FormatRectangle(Rectangle r)
        {
            // For example, Rectangle(10, 20, 800, 600) becomes "10,20,800,600", and ParseRectangle
            // turns that back into the same rectangle.
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", r.X, r.Y, r.Width, r.Height);
        }

        static Rectangle ParseRectangle(string value)
        {
            // A piece that is not an integer makes int.Parse throw FormatException. Spaces around
            // a number are accepted. A count other than four, such as "10,20,800", throws
            // FormatException too, so Load skips the line.
            int[] parts = Array.ConvertAll(value.Split(','), s => int.Parse(s, CultureInfo.InvariantCulture));
            if (parts.Length != 4) throw new FormatException();
            return new Rectangle(parts[0], parts[1], parts[2], parts[3]);
        }
        #endregion
    }
}
