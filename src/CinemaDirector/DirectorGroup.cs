using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// A TrackGroup that holds global tracks.
    /// </summary>
    [TrackGroup("Director Group", TimelineTrackGenre.GlobalTrack)]
    sealed public class DirectorGroup : TrackGroup
    {

    }
}
