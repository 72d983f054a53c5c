/*
 * Appends one timestamped line per call, tagged Info, Error or Exception, to the log file the
 * filesystem provider names. A shared lock keeps calls from several threads from writing at once.
 */
using System;
using System.IO;

namespace Fenrevel.SignaLink
{
    public class EventLogger : ILogger
    {
        private readonly IApplicationFilesystem _filesystem;
        private readonly object _sync = new object();
        public EventLogger(IApplicationFilesystem fs)
        {
            _filesystem = fs;
        }
        public void LogInfo(string info)
        {
            lock (_sync)
            {
                File.AppendAllText(_filesystem.LogFilePath, $"Info: {DateTime.Now} {info}{Environment.NewLine}");
            }
        }
        public void LogError(string error)
        {
            lock (_sync)
            {
                File.AppendAllText(_filesystem.LogFilePath, $"Error: {DateTime.Now} {error}{Environment.NewLine}");
            }
        }
        public void LogException(Exception ex)
        {
            lock (_sync)
            {
                // The exception's full text, stack trace included, may span several lines.
                File.AppendAllText(_filesystem.LogFilePath, $"Exception: {DateTime.Now} {ex}{Environment.NewLine}");
            }
        }

    }
}
