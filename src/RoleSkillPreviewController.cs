/*
 * Links a profession preview page to the skill preview battle. EnterSkillPreview opens the page
 * and passes the profession name into Init, which maps it to a Profession value. That value goes
 * to SkillPreviewLogic, which is then reset so it spawns a main player. OnBackToRoleCreate goes
 * the other way: it loads the role choose scene, reopens role creation with the stored name, and
 * cleans up the preview battle.
 */
using System;
using UnityEngine;
using GCGame;
using GCGame.Table;
using Games.GlobeDefine;

// 职业介绍预览页面
public class RoleSkillPreviewController : UIControllerBase<RoleSkillPreviewController>
{
    public GlobalDefine.Profession         PlayerProfession;
    protected string mProfessionName;
    void Awake()
    {
        UIControllerBase<RoleSkillPreviewController>.SetInstance(this);
    }

    /// <summary>
    /// Matching is by substring and checked in order. A name containing "DaoKe" gives
    /// PROFESSION_JIANKE, otherwise one containing "LiShi" gives PROFESSION_LISHI, and any other
    /// name gives PROFESSION_INVALID. A null name throws on Contains.
    /// </summary>
    public void Init(string professionName)
    {
        this.mProfessionName = professionName;
        if(this.mProfessionName.Contains("DaoKe"))
        {
            PlayerProfession = GlobalDefine.Profession.PROFESSION_JIANKE;
        }
        else if (this.mProfessionName.Contains("LiShi"))
        {
            PlayerProfession = GlobalDefine.Profession.PROFESSION_LISHI;
        }
        else
        {
            PlayerProfession = GlobalDefine.Profession.PROFESSION_INVALID;
        }
    }

    /// <summary>
    /// Runs when the role choose scene finishes loading. If the scene name has an entry in
    /// m_LoginRoleInfoDic, that entry's scene root is shown and m_DengLuRoot is hidden; otherwise
    /// nothing changes.
    /// </summary>
    void LoadSceneCallBack(string sceneName)
    {
        LoginUILogic.LoginRoleInfo roleInfo =  null;
        LoginUILogic.Instance().m_LoginRoleInfoDic.TryGetValue(sceneName,out roleInfo);
        if(null != roleInfo)
        {
            roleInfo.newPlayerSceneInfo.SceneRoot.SetActive(true);
            LoginUILogic.Instance().m_DengLuRoot.SetActive(false);
        }
    }
    public void OnBackToRoleCreate()
    {
        LoginUILogic.Instance().StartLoadRoleChooseScene("RenZu", new LoginUILogic.OnCreateRoleLoadSceneFinished(this.LoadSceneCallBack));

        // 角色创建
        UIManager.ShowUI(UIInfo.RoleCreate, (bool bSuccess, System.Object param) =>
        {
            RoleCreateController controller = UIControllerBase<RoleCreateController>.Instance();
            if (controller != null)
            {
                controller.Init();
                // param is mProfessionName, passed as the last ShowUI argument, so the create page
                // restarts the preview for the profession that was on view.
                controller.StartProfessionPreviewRoutin(param as string);
                controller.ShowProDetailDelay(0.1f);

                // 移除预览战斗
                if (SkillPreview.SkillPreviewLogic.Instance != null)
                {
                    SkillPreview.SkillPreviewLogic.Instance.CleanUp();
                }
            }
        },
        this.mProfessionName);
    }
    // 进入技能预览组件
    public static void EnterSkillPreview(string professoinName)
    {
        UIManager.ShowUI(UIInfo.RoleSkillPreview, (bool bSuccess, System.Object param) =>
        {
            RoleSkillPreviewController controller = UIControllerBase<RoleSkillPreviewController>.Instance();
            if (controller != null)
            {
                controller.Init(param as string);

                // 初始化预览战斗
                if (SkillPreview.SkillPreviewLogic.Instance != null)
                {
                    SkillPreview.SkillPreviewLogic.Instance.SetProfession(controller.PlayerProfession);
                    SkillPreview.SkillPreviewLogic.Instance.Reset();
                }
            }
        },
       professoinName);
    }
}
