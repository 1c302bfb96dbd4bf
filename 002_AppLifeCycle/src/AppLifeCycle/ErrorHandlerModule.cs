namespace AppLifeCycle
{
    /// <summary>
    /// Errors reaches the error handling here; the native side reaches the same object as
    /// ErrorManager_t.Instance.
    /// </summary>
    internal static class ErrorHandlerModule
    {
        public static ErrorManager_t GetInstance()
        {
            return ErrorManager_t.Instance;
        }
    }
}
