/*
 * Declares application startup and shutdown: Initialize returns an outcome code paired with a
 * string, and Shutdown takes an exit code that defaults to zero.
 */
using System;

namespace Common.Services
{
    public enum InitializationResult_t
    {
        eSuccess,
        eSettingsCorruptedAndDeleted,
        eSettingsCorruptedAndCouldntDelete,
        eFailedToInitializeAssemblies,
    }

    public interface IApplicationLifetimeService
    {
        Tuple<InitializationResult_t, string> Initialize();
        void Shutdown(int aErrorCode = 0);
    }
}
