/*
 * Forwards every error-logging and reporting call unchanged to the object returned by
 * ErrorHandlerModule.GetInstance, fetched anew on each call, so callers need no reference to the
 * handler. The class holds no state of its own. Overloads cover managed exceptions, native
 * exception pointers and descriptions with a source file and line number. Some record an error,
 * others display or send the collected log.
 */
namespace AppLifeCycle
{
    using System;

    public static class Errors
    {
        public static void LogError()
        {
            ErrorHandlerModule.GetInstance().LogError();
        }

        public static void LogError(Exception aException)
        {
            ErrorHandlerModule.GetInstance().LogError(aException);
        }

        /// <summary>
        /// Pointer arguments are passed through untouched, so they must stay valid for the whole
        /// call; the line number is a ushort, limiting it to 0 through 65535.
        /// </summary>
        public static unsafe void LogError(sbyte* aFileName, ushort aLineNumber, sbyte* aWhat)
        {
            ErrorHandlerModule.GetInstance().LogError(aFileName, aLineNumber, aWhat);
        }

        public static unsafe void LogError(sbyte* aFileName, ushort aLineNumber, Windows2.StructuredException_t* aException)
        {
            ErrorHandlerModule.GetInstance().LogError(aFileName, aLineNumber, aException);
        }

        public static unsafe void LogError(@base.except.Exception_t* aException)
        {
            ErrorHandlerModule.GetInstance().LogError(aException);
        }

        /// <summary>
        /// Unlike the other logging overloads, this one also passes a log file name and path.
        /// </summary>
        public static void LogSimpleNonFatalError(Exception aException, string aDescription, string aLogFileName, string aLogFilePath)
        {
            ErrorHandlerModule.GetInstance().LogSimpleNonFatalError(aException, aDescription, aLogFileName, aLogFilePath);
        }

        public static unsafe void LogNonFatalError(@base.except.Exception_t* aException, sbyte* aFileName, ushort aLineNumber)
        {
            ErrorHandlerModule.GetInstance().LogNonFatalError(aException, aFileName, aLineNumber);
        }

        public static unsafe void LogNonFatalError(string aDescription, sbyte* aFileName, ushort aLineNumber)
        {
            ErrorHandlerModule.GetInstance().LogNonFatalError(aDescription, aFileName, aLineNumber);
        }

        public static void LogNonFatalError(Exception aException, string aDescription)
        {
            ErrorHandlerModule.GetInstance().LogNonFatalError(aException, aDescription);
        }

        public static unsafe void LogNonFatalError(Exception aException, sbyte* aFileName, ushort aLineNumber)
        {
            ErrorHandlerModule.GetInstance().LogNonFatalError(aException, aFileName, aLineNumber);
        }

        /// <summary>
        /// Each of these three reporting calls maps one-to-one to the handler method of the same
        /// name.
        /// </summary>
        public static void DisplayErrorAndReportLog()
        {
            ErrorHandlerModule.GetInstance().DisplayErrorAndReportLog();
        }

        public static void ReportLogWithoutDisplay()
        {
            ErrorHandlerModule.GetInstance().ReportLogWithoutDisplay();
        }

        public static void ReportErrorLog()
        {
            ErrorHandlerModule.GetInstance().ReportErrorLog();
        }

        /// <summary>
        /// The provider is handed to the handler as is.
        /// </summary>
        public static void AddErrorTextProvider(ErrorTextProviderIntf_t aTextProvider)
        {
            ErrorHandlerModule.GetInstance().AddErrorTextProvider(aTextProvider);
        }

        public static void ReportAdditionalData(string aData)
        {
            ErrorHandlerModule.GetInstance().ReportAdditionalData(aData);
        }
    }
}
