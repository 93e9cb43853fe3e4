/*
 * Static wrapper over four named log4net loggers. SetConfig loads the log4net configuration, and
 * each Write method checks its logger's level before writing.
 */
using System;
using log4net;
using System.Reflection;
using log4net.Config;
using System.IO;

namespace WelnoRix.Models.MockModels
{
    public static class LogHelper
    {
        /// <summary>
        /// Each logger is fetched by name, so output depends on loggers with these names in the
        /// loaded log4net configuration.
        /// </summary>
        public static readonly ILog logdebug = LogManager.GetLogger("logdebug");
        public static readonly ILog loginfo = LogManager.GetLogger("loginfo");
        public static readonly ILog logwarn = LogManager.GetLogger("logwarn");
        public static readonly ILog logerror = LogManager.GetLogger("logerror");

        public static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public static void SetConfig()
        {
            // XmlConfigurator.Configure with no arguments reads the log4net section of the
            // application's configuration file.
            XmlConfigurator.Configure();
        }
        public static void SetConfig(FileInfo configFile)
        {
            XmlConfigurator.Configure(configFile);
        }

        public static void WriteInfoLog(string info)
        {
            if (loginfo.IsInfoEnabled)
            {
                loginfo.Info(info);
            }
        }

        public static void WriteDebugLog(string info)
        {
            if (logdebug.IsDebugEnabled)
            {
                logdebug.Debug(info);
            }
        }

        /// <summary>
        /// The warn and error writers pass the exception to log4net together with the message.
        /// </summary>
        public static void WriteWarnLog(string info, Exception se)
        {
            if (logwarn.IsWarnEnabled)
            {
                logwarn.Warn(info, se);
            }
        }

        public static void WriteErrorLog(string info, Exception se)
        {
            if (logerror.IsErrorEnabled)
            {
                logerror.Error(info, se);
            }
        }
    }
}
