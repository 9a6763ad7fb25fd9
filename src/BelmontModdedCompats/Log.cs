/*
 * Static wrapper around a BepInEx ManualLogSource that prefixes each message with the caller's
 * source file name and line number. Init must store a source before any level method is called,
 * since each one dereferences it directly. The compiler fills in file and line at every call site
 * through the caller-info attributes.
 */
using BepInEx.Logging;
using System.IO;
using System.Runtime.CompilerServices;

namespace BelmontModdedCompats
{
    internal static class Log
    {
        private static ManualLogSource _logSource;

        internal static void Init(ManualLogSource logSource)
        {
            _logSource = logSource;
        }

        private static string Format(object data, string file, int line)
        {
            var name = Path.GetFileName(file);
            return $"[{name}:{line}] {data}";
        }

        /// <summary>
        /// The empty and zero defaults are only used if the compiler supplies nothing, so callers
        /// pass just the data.
        /// </summary>
        internal static void Debug(object data,
            [CallerFilePath] string file = "",
            [CallerLineNumber] int line = 0)
        {
            _logSource.LogDebug(Format(data, file, line));
        }

        internal static void Error(object data,
            [CallerFilePath] string file = "",
            [CallerLineNumber] int line = 0)
        {
            _logSource.LogError(Format(data, file, line));
        }

        internal static void Fatal(object data,
            [CallerFilePath] string file = "",
            [CallerLineNumber] int line = 0)
        {
            _logSource.LogFatal(Format(data, file, line));
        }

        internal static void Info(object data,
            [CallerFilePath] string file = "",
            [CallerLineNumber] int line = 0)
        {
            _logSource.LogInfo(Format(data, file, line));
        }

        internal static void Message(object data,
            [CallerFilePath] string file = "",
            [CallerLineNumber] int line = 0)
        {
            _logSource.LogMessage(Format(data, file, line));
        }

        internal static void Warning(object data,
            [CallerFilePath] string file = "",
            [CallerLineNumber] int line = 0)
        {
            _logSource.LogWarning(Format(data, file, line));
        }
    }
}
