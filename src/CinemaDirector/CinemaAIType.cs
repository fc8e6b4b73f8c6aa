namespace CinemaDirector
{
    /// <summary>
    /// AI Node Type
    /// </summary>
    public enum CinemaAIType
    {
        /// <summary>
        /// AI游戏战斗行为
        /// </summary>
        autobattle = 0,

        /// <summary>
        /// AI自由乱走行为
        /// </summary>
        walkaround
    }
}
