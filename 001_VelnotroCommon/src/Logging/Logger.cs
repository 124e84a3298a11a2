/*
 * Wraps a log4net logger for a given type behind ILogger, and derives names and a log file path
 * from the entry executable once, in the static constructor. Each logger made through GetLogger
 * points the file appenders named RollingFileAppender, or unnamed, at that path and reactivates
 * them. Debug, Info, Warn and Error check whether their level is enabled before formatting the
 * message with its arguments.
 */
using System.IO;
using System;
using System.Reflection;

using log4net;
using log4net.Appender;
using log4net.Repository;

namespace Velnotro.Common.Logging
{
    public class Logger : ILogger
    {
        private static readonly string exeName;
        private static readonly string exeFolder;
        private static readonly string fullName;
        private static readonly string shortName;
        private static readonly string tempFolder;
        private static readonly string filename;

        static Logger()
        {
            // Handle to Test Suite.
            if (Assembly.GetEntryAssembly() == null)
            {
                // Without an entry assembly both values become Unit.Testing, so the log file is
                // named Unit.Testing.Log.txt.
                exeName = "Unit.Testing";
                exeFolder = "Unit.Testing";
            }
            else
            {
                exeName = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
                exeFolder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }

            // For example, an entry assembly Velnotro.Designer.App gives ShortName App and
            // FullName VelnoTro Designer App; a name without dots gives the same text for both,
            // apart from the VelnoTro replacement.
            string[] parts = exeName.Split('.');
            shortName = parts[parts.Length - 1];
            fullName = string.Join(" ", parts).Replace("Velnotro", "VelnoTro");

            tempFolder = Path.Combine(Path.GetTempPath(), "Velnotro Design Suite");
            filename = Path.Combine(tempFolder, exeName + ".Log.txt");
        }

        readonly ILog logger;

        #region Properties
        public static string ExeName
        {
            get { return exeName; }
        }

        public static string ExeFolder
        {
            get { return exeFolder; }
        }

        public static string TempFolder
        {
            get { return tempFolder; }
        }

        public static string ShortName
        {
            get { return shortName; }
        }

        public static string FullName
        {
            get { return fullName; }
        }

        public static string Filename
        {
            get { return filename; }
        }
        #endregion

        private Logger(Type type)
        {
            logger = LogManager.GetLogger(type);

            // Runs for every logger created, so each GetLogger call reapplies the same path and
            // reactivates the matching appenders.
            ChangeLogFileName("RollingFileAppender", filename);
        }

        private static void ChangeLogFileName(string appenderName, string newFilename)
        {
            ILoggerRepository hierarchy = LogManager.GetRepository();

            foreach (IAppender appender in hierarchy.GetAppenders())
            {
                // A null appender name also matches, so unnamed file appenders are redirected too;
                // appenders that are not FileAppender are left alone.
                if (appender.Name == null || appender.Name.CompareTo(appenderName) == 0)
                {
                    if (appender is FileAppender)
                    {
                        FileAppender fileAppender = (FileAppender)appender;
                        fileAppender.File = newFilename;
                        // ActivateOptions is the log4net step that applies the changed File
                        // setting and opens that file.
                        fileAppender.ActivateOptions();
                    }
                }
            }
        }

        public static ILogger GetLogger(Type type)
        {
            return new Logger(type);
        }

        #region ILogger Members

        public void Debug(string message, params object[] args)
        {
            // Checking the level first skips formatting when debug output is off; Info, Warn and
            // Error follow the same pattern.
            if (logger.IsDebugEnabled)
            {
                logger.DebugFormat(message, args);
            }
        }

        public void Info(string message, params object[] args)
        {
            if (logger.IsInfoEnabled)
            {
                logger.InfoFormat(message, args);
            }
        }

        public void Warn(string message, params object[] args)
        {
            if (logger.IsWarnEnabled)
            {
                logger.WarnFormat(message, args);
            }
        }

        public void Error(string message, params object[] args)
        {
            if (logger.IsErrorEnabled)
            {
                logger.ErrorFormat(message, args);
            }
        }

        public void Error(string message, Exception exception, params object[] args)
        {
            if (logger.IsErrorEnabled)
            {
                try
                {
                    // If formatting throws, for example when braces in the message do not match
                    // args, the unformatted message is logged with the exception.
                    logger.Error(string.Format(message, args), exception);
                }
                catch
                {
                    logger.Error(message, exception);
                }
            }
        }
        #endregion
    }
}
