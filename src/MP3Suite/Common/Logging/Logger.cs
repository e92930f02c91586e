/*
 * Appends timestamped lines, tagged with a severity, to a text file per application name and day
 * under a fixed directory, with every write serialized by one shared lock.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

namespace MP3Suite.Common.Logging
{
    public static class Logger
    {
        private static readonly object _lock = new object();

        private static readonly string baseDir = @"C:\MP3Suite\logs";
        private static readonly string sessionStamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
        private static readonly ConcurrentDictionary<string, string> appLogFiles =
            new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private static string GetDailyLogFile(string appName)
        {
            Directory.CreateDirectory(baseDir);
            // The date is read on each call, so logging that runs past midnight switches to a new
            // day's file.
            var dateStamp = DateTime.Now.ToString("yyyyMMdd");
            return Path.Combine(baseDir, $"{appName}_Log_{dateStamp}.txt");
        }

        public static void Log(string appName, string message, LogSeverity severity)
        {
            var logFile = GetDailyLogFile(appName);

            // The single lock covers all applications' files, so concurrent appends never
            // interleave within a line.
            lock (_lock)
            {
                File.AppendAllText(logFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{severity}] - {message}{Environment.NewLine}");
            }
        }
    }
}
