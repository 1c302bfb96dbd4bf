using System;
using System.Collections.Generic;
using System.Threading;
using Overlays;
using Velmevex.Model;
using VelmevexShared;

namespace Velmevex.Service.Telemetry
{
    /// <summary>
    /// Builds overlay data providers and loads telemetry for clips on a timeline.
    /// </summary>
    public interface TrackManagementServiceIntf_t
    {
        /// <summary>
        /// Given a dictionary of clips and their abstract time definition on a movie,
        /// loads any telemetry applicable to the clips and returns a data provider
        /// that adheres to the abstract movie definition.
        /// </summary>
        /// <exception cref="OperationCanceledException">Thrown when the CancellationToken is cancelled</exception>
        ManagedOverlayDataProvider_t LoadAndCreateDataProvider(
            IDictionary<ClipIntf_t, ClipMovieTime_t> aClipTimes,
            CancellationToken aCancellationToken);

        /// <summary>
        /// Creates the managed clip metadata based on the data in the application 'session'.
        /// </summary>
        /// <returns>Null if no clip times are given</returns>
        ManagedOverlayDataProvider_t CreateDataProvider(
            IDictionary<ClipIntf_t, ClipMovieTime_t> aClipTimes,
            IDictionary<MediaIntf_t, Telemetry_t> aTelemetryData,
            CancellationToken aCancellationToken);

        /// <summary>
        /// Merges the time ranges of clips that use the same log into one range per shared
        /// descriptor.
        /// </summary>
        IDictionary<SharedTelemetryDesc_t, SharedTelemetryData_t> GetSharedStartAndEndTimes(IEnumerable<ClipIntf_t> aClips,
                                                                                  IDictionary<MediaIntf_t, Telemetry_t> aTelemetryData);

        IDictionary<MediaIntf_t, GpsFiles_t> GetGpsFiles(MediaIntf_t aMedia);

        IDictionary<MediaIntf_t, GpsFiles_t> GetGpsFiles(IEnumerable<ClipIntf_t> aClips);

        /// <summary>
        /// This function returns a dict with one set of telemetry per media,
        /// in the order given.
        /// </summary>
        /// <exception cref="OperationCanceledException">Thrown when the CancellationToken is cancelled</exception>
        IDictionary<MediaIntf_t, Telemetry_t> LoadTelemetry(IDictionary<MediaIntf_t, GpsFiles_t> aMediaFilesMap,
            CancellationToken aCancellationToken);

        /// <summary>
        /// Returns telemetries with unique names from the given files.  Any
        /// telemetry whose name was already found is ignored.
        /// </summary>
        IEnumerable<NamedTelemetry_t> GetUniqueTelemetries(CancellationToken aCancellationToken, params string[] aFilePaths);
    }
}
