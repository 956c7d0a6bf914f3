/*
 * Keeps recent messages in memory for display and appends the others to a per-day log file under
 * the user's application-data folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace QualeTro.Utilities
{
    public class Logger
    {
        const int MAX_LINES = 100;
        string LogPath { get; set; }
        public List<MessageItem> LogItems { get; set; }

        public Logger()
        {
            LogItems = new List<MessageItem>();
            LogPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"BX\Mobile\" + Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName));
            // The folder is named after the running application's friendly name without its
            // extension.
            Directory.CreateDirectory(LogPath);
        }

        public void Add(MessageItem mi, bool toUI)
        {
            while (LogItems.Count >= MAX_LINES) LogItems.RemoveAt(MAX_LINES - 1);
            // The list is first trimmed below 100 entries by dropping the last, oldest item, even
            // for file-only messages. toUI messages go in at index 0 so the newest comes first,
            // and they never reach the file.
            if (toUI) LogItems.Insert(0, mi);
            else try
                {
                    // There is one UTF-16 file per local day; a header line with time, type and
                    // source is followed by tab-indented message lines. Any failure is silently
                    // dropped.
                    String logFileName = Path.Combine(LogPath, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                    using (StreamWriter sw = new StreamWriter(logFileName, true, Encoding.Unicode))
                    {
                        string[] messages = mi.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                        sw.WriteLine(string.Format("{0} {1}: {2} - {3}", Utility.ToUIString(mi.Time), Utility.ToUIString(mi.Time - mi.Time.Date), mi.MessageType, mi.Source));
                        foreach (string messageLine in messages)
                        {
                            sw.WriteLine("\t" + messageLine);

                        }
                        sw.Close();
                    }
                }
                catch { }
            }
    }
}
