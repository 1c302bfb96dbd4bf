/*
 * Declares how model objects are created: raw movies and audio files from file paths, video clips
 * from their full state, music tracks from an audio file, transitions, and projects. Callers
 * depend only on these signatures and never construct the concrete types themselves.
 */
using System;

using Common.Utilities;

namespace Velmevex.Model
{
    public interface FactoryIntf_t
    {
        RawMovieIntf_t CreateRawMovie(string aVideoFilePath);

        VideoClipIntf_t CreateVideoClip(ProjectIntf_t aProject, Guid aGuid, Guid aMediaId, bool aShowOverlays,
                                        TimeSpan aStartPosition, TimeSpan aEndPosition, DateTime? aStatsStartPointTime,
                                        double aVolume, TimeModifier_t aPlaybackSpeed, bool aIsMultiCam);

        MusicTrack_t CreateRawAudioFile(string aAudioFilePath, string aTitle, string aArtist);

        MusicTrack_t CreateMusic(MusicTrack_t aRawAudioFile, double aVolume, TimeSpan aDuration);
        ClipTransition_t CreateTransition(ClipTransition_t.TransitionType_t aType, TimeSpan aDuration);
        ProjectIntf_t CreateProject(string aName);
    }
}
