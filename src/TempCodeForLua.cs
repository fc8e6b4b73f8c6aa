/*
 * Static helpers that reach into client singletons. One resets the local player's learned skill
 * list according to profession. The others spawn a client monster heap, show the function unlock
 * panel or toggle the mount button, and are skipped where a null check finds the instance missing.
 */
using UnityEngine;
using GCGame.Table;

public class TempCodeForLua
{
    public static void ConfigNewBieMainPlayerSkill()
    {
        ClientCI ci = ClientNetMng.GetInstance().clientCI;
        ClientCha cha = ObjManager.Instance.PlayerCha;
        // Nothing changes, not even the clear, unless both ClientNetMng's clientCI and
        // ObjManager's PlayerCha exist.
        if (ci != null && cha != null)
        {
            //先清理技能列表
            ci.SkillManager.SkillLearnList.Clear();

            //根据职业来确定开放技能的组
            GlobalDefine.Profession pro = GCGame.Utils.GetProfessionID(cha.objAttrID);
            Tab_PlayerLearnSkill learnGroup = null;
            // Profession picks the skill group row: JIANKE 1, SANXIAN 2, LISHI 3, YOUXIA 4. Any
            // other profession leaves learnGroup null.
            switch (pro)
            {
                case GlobalDefine.Profession.PROFESSION_JIANKE:
                    learnGroup = TableManager.GetPlayerLearnSkillByID(1, 0);
                    break;
                case GlobalDefine.Profession.PROFESSION_LISHI:
                    learnGroup = TableManager.GetPlayerLearnSkillByID(3, 0);
                    break;
                case GlobalDefine.Profession.PROFESSION_SANXIAN:
                    learnGroup = TableManager.GetPlayerLearnSkillByID(2, 0);
                    break;
                case GlobalDefine.Profession.PROFESSION_YOUXIA:
                    learnGroup = TableManager.GetPlayerLearnSkillByID(4, 0);
                    break;
            }

            if (learnGroup != null)
            {
                int[] skillIdList = null;

                if (skillIdList != null)
                {
                    for (int i = 0; i < skillIdList.Length; ++i)
                    {
                        ci.SkillManager.SkillLearnList.Add((short)skillIdList[i], new SkillLogicManager.SPlayerSkillUnit(1, 0));
                    }
                }

            }
        }

    }

    public static void CallGenMonsterInClient(int groupId)
    {
        // Without a MonsterGenerator instance, the request is dropped.
        if (MonsterGenerator.Instance != null)
        {
            MonsterGenerator.Instance.GenHeap(groupId);
        }
    }

    public static void OpenFunction(int buttonId)
    {
        UnlockUI.ShowFunctionUnLockUI(buttonId);
    }

    public static void SetMountButtonActive(bool isOpen)
    {
        // When the main menu logic has no instance, the call does nothing.
        if (MenuGroupInMainLogic.instance != null)
            MenuGroupInMainLogic.instance.SetMountButtonActive(isOpen);
    }
}
