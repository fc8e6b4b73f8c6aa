/*
 * Holds the shared team-follow settings as a singleton: scene and captain IDs, the captain's last
 * known position, and member distance limits. The distance limits scale with a member's follow
 * index.
 */
using UnityEngine;

namespace AIToolkit
{
    public class GroupFollowData : Singleton<GroupFollowData>
    {
        public uint iScnTableID;        //场景具体ID
        public uint iScnUniqueID;       //场景唯一ID
        public uint iCapTainObjID;      //队长ID
        public Vector3 CaptainPos;      //队长位置
        public uint iTargetID;          //锁定的目标（AI决定的）
        public uint iLogicServerID;
        public float MaxMemberDis;  //成员最远行走距离
        public float MinMemberDis;  //成员最近行走距离

        public float MinNeedStopDis;    //停止AI的距离
        public float fAutoFollowFightDis;  //自动跟随的时候，攻击目标的距离
        public bool bAutoFollowFight;

        public GroupFollowData()
        {
            InitGroupFollowData();
        }

        private void InitGroupFollowData()
        {
            iScnTableID = 0;
            iScnUniqueID = 0;
            iCapTainObjID = 0;
            CaptainPos = Vector3.zero;
            iTargetID = 0;
            iLogicServerID = 0;
            ResetFollowParam(1);
        }

        /// <summary>
        /// Indices of 1 or less are treated as 1, giving a minimum distance of 2 and a stop
        /// distance of 1.5. Index 3 gives 6 and 4.5. The maximum distance is always 20.
        /// </summary>
        public void ResetFollowParam(int memfollowIndex)
        {
            if (memfollowIndex <= 1)
            {
                memfollowIndex = 1;
            }

            MaxMemberDis = 20.0f;
            MinMemberDis = 2.0f * memfollowIndex;
            MinNeedStopDis = 1.5f * memfollowIndex;
        }
    }
}
