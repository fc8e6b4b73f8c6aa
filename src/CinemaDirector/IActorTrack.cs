using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Track属于ActorTrack
    /// </summary>
    public interface IActorTrack
    {
        /// <summary>
        /// cutscene actor
        /// </summary>
        Transform Actor
        {
            get;
        }
    }
}
