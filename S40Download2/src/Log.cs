/*
 * Writes the tool's log as one shared object. Each event is appended as a line to a file named
 * after the current day in the folder logPath under the user's application data folder, the
 * folder that MainWindow.deleteLogFiles prunes. Nothing is written while the user setting
 * EnableLogFile is off. The lock keeps lines from the BackgroundWorker thread and the UI thread
 * apart, and a failure to write is ignored so that logging never stops the program.
 */
using System;
using System.IO;

namespace S40_Download2
{
    public class Log
    {
        public enum EventType { ERROR, NOTICE }

        //singleton
        private static volatile Log _instance;
        private static object sync = new Object();

        private Log() { }

        public static Log Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (sync)
                    {
                        if (_instance == null)
                        {
                            _instance = new Log();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Writes the message as a new entry that starts with the date and time.
        /// </summary>
        public void LogEvent(EventType type, String message)
        {
            LogEvent(type, message, true);
        }

        /// <summary>
        /// timeStamp true starts a new entry with the date and time; false writes a line that
        /// belongs to the entry before it, such as a response to a logged command.
        /// </summary>
        public void LogEvent(EventType type, String message, bool timeStamp)
        {
            if (!Properties.Settings.Default.EnableLogFile)
            {
                return;
            }
            DateTime now = DateTime.Now;
            String line = type.ToString() + ": " + message;
            if (timeStamp)
            {
                line = now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + line;
            }
            String folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Properties.Resources.logPath);

            lock (sync)
            {
                try
                {
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, now.ToString("yyyy-MM-dd") + ".log"), line + Environment.NewLine);
                }
                catch (Exception)
                {
                    // A log that cannot be written must not break a download.
                }
            }
        }
    }
}
