using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Track属于MultiActorTrack
    /// </summary>
    public interface IMultiActorTrack
    {
        /// <summary>
        /// cutscene actors
        /// </summary>
        List<Transform> Actors
        {
            get;
        }
    }
}
