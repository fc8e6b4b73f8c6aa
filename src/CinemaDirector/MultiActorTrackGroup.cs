/*
 * Track group registered for the multi-actor genre that serializes a list of actor transforms and
 * exposes it through a read-write property.
 */
using UnityEngine;
using System.Collections.Generic;

namespace CinemaDirector
{
    /// <summary>
    /// A TrackGroup holding a list of actors.
    /// </summary>
    [TrackGroup("MultiActor Track Group", TimelineTrackGenre.MultiActorTrack)]
    public class MultiActorTrackGroup : TrackGroup
    {
        [SerializeField]
        List<Transform> actors = new List<Transform>();

        public List<Transform> Actors
        {
            get
            {
                return actors;
            }
            set
            {
                // The setter replaces the list reference itself.
                actors = value;
            }
        }
    }
}
