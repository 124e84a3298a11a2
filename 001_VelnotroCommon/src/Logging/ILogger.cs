/*
 * Declares four severity levels, each taking a format string with arguments; only Error has a
 * second overload that also carries the exception that caused it.
 */
using System;

namespace Velnotro.Common.Logging
{
    /// <summary>
    /// Writes formatted messages to the application log.
    /// </summary>
    public interface ILogger
    {
        void Debug(string message, params object[] args);

        void Info(string message, params object[] args);

        void Warn(string message, params object[] args);

        void Error(string message, params object[] args);

        void Error(string message, Exception exception, params object[] args);
    }
}
