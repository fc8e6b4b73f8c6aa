/*
 * A step that spawns a monster through MonsterGenerator from roleAttrId, pos, rotation and
 * aiGroup. It then finds a character with that attribute id, adds buff 67 to it with that
 * character as the second argument, and completes.
 */
using UnityEngine;

//------------
//生成云石
//------------
namespace NewbieLogicScripts
{
	public class Guide_GenYunShi : ILogicImpl
	{
		public int roleAttrId;
		public Vector3 pos;
		public Quaternion rotation;
		public int aiGroup;

		public Guide_GenYunShi()
		{

		}

		public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
		{
			GenMonsterInfo monsterInfo = new GenMonsterInfo(roleAttrId, pos, rotation, aiGroup, false, false);
			MonsterGenerator.Instance.GenMonster(monsterInfo);
			ClientCha cha = UtilsForLua.GetClientChaByAttrID(roleAttrId);
			cha.buffManager.AddBuff(BuffFactory.CreateBuff(67, cha));
			logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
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
