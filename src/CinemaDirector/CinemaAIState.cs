namespace CinemaDirector
{
    /// <summary>
    /// AI Node State
    /// </summary>
    public enum CinemaAIState
    {
        /// <summary>
        /// Default idle pose. Stand or Invincible
        /// </summary>
        idle = 0,

        /// <summary>
        /// Fast walk.
        /// </summary>
        pathfinding,

        /// <summary>
        /// battle using skills.
        /// </summary>
        battle,

        /// <summary>
        /// Walk around.
        /// </summary>
        randomwalk
    }
}
