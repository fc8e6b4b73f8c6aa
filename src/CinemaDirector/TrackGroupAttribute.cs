using System;
using System.Collections.Generic;

namespace CinemaDirector
{
    /// <summary>
    /// This attribute determines what type of track group the editor should draw as TrackGroup Templates.
    /// </summary>
    [AttributeUsage( AttributeTargets.Class )]
    public class TrackGroupAttribute : Attribute
    {
        /// <summary>
        /// The label and allowed genres are fixed when the attribute is applied, and nothing
        /// changes them afterwards.
        /// </summary>
        private string label;
        private List<TimelineTrackGenre> trackGenres = new List<TimelineTrackGenre>();

        /// <summary>
        /// Constructor.
        /// </summary>
        public TrackGroupAttribute( string label, params TimelineTrackGenre[] TrackGenres )
        {
            this.label = label;
            // The params array is copied into the list. If no genres are passed, the list is
            // empty.
            trackGenres.AddRange( TrackGenres );
        }

        /// <summary>
        /// The label of the track this class represents.
        /// </summary>
        public string Label
        {
            get { return label; }
        }

        /// <summary>
        /// Gets the TimelineTrackGenre that this track group is allowed to occupy.
        /// </summary>
        public TimelineTrackGenre[] AllowedTrackGenres
        {
            // Each call returns a new array, so a caller editing it does not change the attribute.
            get { return trackGenres.ToArray(); }
        }
    }
}
