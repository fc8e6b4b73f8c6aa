
/*
 * Makes the online-reward panel the singleton instance while it is enabled and clears it on
 * disable. IsRefresh wraps a flag that starts as true.
 */
namespace Games.DJReward
{
    class RewardOnlineUI : UIControllerBase<RewardOnlineUI>
    {
        private bool m_IsRefresh = true;

        public bool IsRefresh
        {
            get { return m_IsRefresh; }
            set { m_IsRefresh = value; }
        }



        protected void OnEnable()
        {
            SetInstance(this);
        }

        protected void OnDisable()
        {
            SetInstance(null);
        }
    }
}
