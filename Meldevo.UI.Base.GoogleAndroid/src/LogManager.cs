using System;
using System.IO;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class LogManager
    {
        /// <summary>
        /// Appends a timestamped line to the file in the external storage root.
        /// </summary>
        public static void WriteLogToSdCard(string tag, string text, string fileName)
        {
            var path = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, fileName);
            File.AppendAllText(path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {tag}: {text}{System.Environment.NewLine}");
        }
    }
}
