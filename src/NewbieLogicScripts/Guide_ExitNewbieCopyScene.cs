/*
 * A step that reports EndNewBieCopyScene through SDKCallback and sends ClientNetMng a
 * select-character request for PlayerDataPool's CreateRoleSlot.
 */
using UnityEngine;
//--------------------
//退出新手场景
//--------------------
namespace NewbieLogicScripts
{
    public class Guide_ExitNewbieCopyScene : ILogicImpl
    {

        public Guide_ExitNewbieCopyScene()
        {

        }

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.EndNewBieCopyScene);
			ClientNetMng.SendSelectChar(GameManager.gameManager.PlayerDataPool.CreateRoleSlot);
			// It never pops itself. With LogicGroup as owner it therefore stays the current step,
			// and no later step in the group starts.
			return true;
        }

        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
        }

        public override void Release(ILogicOwner logicOwner)
        {

        }
    }
}
