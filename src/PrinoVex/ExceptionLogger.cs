using System;
using System.Runtime.CompilerServices;
using log4net;
using log4net.Config;

namespace PrinoVex
{
    class ExceptionLogger
    {
        static ILog m_objLogFile;

        /// <summary>
        /// Runs once, before first use of any member, so every method below shares this one named
        /// logger.
        /// </summary>
        static ExceptionLogger()
        {
            m_objLogFile = LogManager.GetLogger("LuceneSearchEngine");
        }

        #region Public Methods

        /// <summary>
        /// Function to configure log file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConfigureLogFile()
        {
            // XmlConfigurator.Configure reads the log4net settings from the application config
            // file; output goes where they say only after this has run.
            try
            {
                XmlConfigurator.Configure();
            }
            catch (System.Exception p_ExObj)
            {
                LogError(
                    "ExceptionLogger",
                    "ConfigureLogFile",
                    p_ExObj
                    );
            }
        }

        /// <summary>
        /// Function used to log error.
        /// </summary>
        /// <param name="p_ClassName">Displays the name of class whose method logged this exception.</param>
        /// <param name="p_MethodName">Displays the name of method in which this exception occurred.</param>
        /// <param name="p_ExObj">Object of exception.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogError(string p_ClassName, string p_MethodName, System.Exception p_ExObj)
        {
            // Every failure is swallowed so logging never throws into the caller, and the catch
            // blocks in the other methods can call this without recursing.
            try
            {
                // The blank entry separates one error's lines from the previous ones.
                m_objLogFile.Error("");
                // A null p_ExObj throws here and is swallowed, leaving only the blank entry.
                m_objLogFile.Error(p_ClassName + " -> " + p_MethodName + "() : " + p_ExObj.Message);
                m_objLogFile.Error("Stack Strace :: " + p_ExObj.StackTrace);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Function used to log debugging in log file.
        /// </summary>
        /// <param name="p_DebugInfo">Debug information.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogDebug(string p_DebugInfo)
        {
            try
            {
                // Written at Error level, so it shows under any threshold that keeps errors.
                m_objLogFile.Error("Debug -> " + p_DebugInfo);
            }
            catch (System.Exception p_ExObj)
            {
                LogError(
                    "ExceptionLogger",
                    "LogDebug",
                    p_ExObj
                    );
            }
        }

        /// <summary>
        /// Function used to log information in log file.
        /// </summary>
        /// <param name="p_Info">Any debugging information.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogInformation(string p_Info)
        {
            try
            {
                m_objLogFile.Error("Information  :: " + p_Info);
            }
            catch (System.Exception p_ExObj)
            {
                LogError(
                    "ExceptionLogger",
                    "LogInformation",
                    p_ExObj
                    );
            }
        }

        #endregion

    }
}
