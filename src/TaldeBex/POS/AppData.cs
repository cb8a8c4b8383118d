using Newtonsoft.Json;
using System;
using System.IO;
using TaldeBex.POS.Properties;

namespace TaldeBex.POS
{
    /// <summary>
    /// The terminal's settings, saved as JSON in the user profile beside the offline cache, and the
    /// log file kept there too.
    /// </summary>
    public class AppData
    {
        private static readonly string folder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        private static readonly string filePath = Path.Combine(folder, "taldebexappdata");
        private static readonly string logPath = Path.Combine(folder, "taldebexlog.txt");
        private static readonly object logLock = new object();

        public const string ProductName = "TaldeBex";

        /// <summary>
        /// Address of the central server, from the application settings.
        /// </summary>
        public static string BaseUrl => Settings.Default.BaseUrl;

        /// <summary>
        /// True in a stage test build, which says so on its windows.
        /// </summary>
        public static bool TestApp => Settings.Default.TestApp;

        public string TerminalId { get; set; }
        public string AuthToken { get; set; }
        public string PermenantToken { get; set; }

        public string PosPrinter { get; set; }
        public string TillCommand { get; set; }
        public string GateCommand { get; set; }
        public string GateComPort { get; set; }
        public string BarcodeDeviceId { get; set; }

        public string Net2Url { get; set; }
        public string Net2Username { get; set; }
        public string Net2Password { get; set; }
        public int? Net2DoorId { get; set; }
        public int? Net2DoorTime { get; set; }
        public int? Net2AccessLevel { get; set; }
        public int? Net2PinLength { get; set; }
        public int? Net2DepartmentId { get; set; }
        public PinType Net2PinType { get; set; }

        public static AppData Load()
        {
            try
            {
                if (File.Exists(filePath))
                {
                    return JsonConvert.DeserializeObject<AppData>(File.ReadAllText(filePath)) ?? new AppData();
                }
                return new AppData();
            }
            catch
            {
                return new AppData();
            }
        }

        public static void Save(AppData appData)
        {
            File.WriteAllText(filePath, JsonConvert.SerializeObject(appData));
        }

        /// <summary>
        /// Appends a line with the time to the log file. Callers on several threads take turns.
        /// </summary>
        public static void Log(string text)
        {
            lock (logLock)
            {
                File.AppendAllText(logPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {text}{Environment.NewLine}");
            }
        }
    }
}
