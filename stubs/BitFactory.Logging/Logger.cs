// Stand-in for BitFactory.Logging's Logger (the BitFactory.Logging library can't be had here).
// Only what this project calls: LogInfo (src/Logging.cs).
using System;

namespace BitFactory.Logging
{
    /// <summary>Base of the loggers: formats an entry and hands it to the concrete logger.</summary>
    public abstract class Logger
    {
        /// <summary>Logs an informational entry; true if it was written.</summary>
        public bool LogInfo(object message)
        {
            return WriteEntry("Info", message == null ? string.Empty : message.ToString());
        }

        /// <summary>Writes one entry of the given severity; true if it was written.</summary>
        protected abstract bool WriteEntry(string severity, string message);
    }
}
