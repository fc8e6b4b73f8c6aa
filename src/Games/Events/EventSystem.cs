namespace Games.Events
{
    /// <summary>
    /// Game event hub that GameManager initialises and pumps once a frame. No code in the project
    /// posts events to it, so both calls have nothing to do.
    /// </summary>
    public class EventSystem
    {
        public void Init()
        {
        }

        public void UpdateDelayEventQueue()
        {
        }
    }
}
