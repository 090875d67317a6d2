/*
 * Builds an NLog configuration in code that sends Info-and-above events from every logger to a
 * single file under the application base directory, then makes it the active configuration.
 */
using NLog;
using NLog.Config;
using NLog.Layouts;
using NLog.Targets;

namespace LANBENEX.ZSMOPLMsg.Gui.Infrastructure
{
    /// <summary>
    /// Konfiguracja NLoga.
    /// </summary>
    public static class NLogConfig
    {
        /// <summary>
        /// Jakie zdarzenia chcemy rejestrować?
        /// </summary>
        private static readonly LogLevel minLevel = LogLevel.Info;

        /// <summary>
        /// The onexception part renders only when an exception is attached, adding its type,
        /// message and method plus up to five inner exceptions.
        /// </summary>
        private const string DefaultLayout = "${longdate}|${level:uppercase=true}|${message}" +
            "|${onexception:EXCEPTION OCCURRED\\:${exception:format=type,message,method:maxInnerExceptionLevel=5:innerFormat=shortType,message,method}}";
        
        public static void Configure()
        {
            LoggingConfiguration config = new LoggingConfiguration();

            FileTarget fileTarget = new FileTarget("file") { FileName = "${basedir}/logs/log.log", Layout = DefaultLayout };

            // "*" matches every logger name.
            LoggingRule fileRule = new LoggingRule("*", minLevel, fileTarget);
            config.AddTarget(fileTarget);
            config.LoggingRules.Add(fileRule);
            
            // Assigning replaces any configuration loaded earlier.
            LogManager.Configuration = config;
        }
    }
}
