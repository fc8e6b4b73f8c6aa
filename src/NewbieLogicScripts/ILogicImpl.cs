/*
 * Defines the steps of the newbie-scene script and the data passed to them. An ILogicOwner runs a
 * step through Excute. A step either advances at once by calling
 * PopCurrentLogicImplAndExcuteNextImpl or registers an environment sensor and advances later from
 * OnEvent. ShowStoryDialog and ShowInitUI advance immediately, while WaitStoryDialogClose waits
 * for the story dialog to close.
 */
using System;
using UnityEngine;

namespace NewbieLogicScripts
{
    /// <summary>
    /// Two integer arguments, both 0 by default; none of the steps shown here read them.
    /// </summary>
    public class DataContext
    {
       public int arg1;
       public int arg2;

       public DataContext()
       {
           this.arg1 = 0;
           this.arg2 = 0;
       }
    }

    public abstract class ILogicImpl
    {
        private string gameEventId;
        public string GameEventId
        {
            get { return gameEventId; }
            set { gameEventId = value; }
        }
        public abstract bool  Excute(ILogicOwner logicOwner, DataContext dataContext);

        public abstract void OnEvent(ILogicOwner logicOwner,  Environment_Sensor.Environment_Sensor_Type sensor_type);
        
        public abstract void Release(ILogicOwner logicOwner);
    }
                                                                
    public class WaitStoryDialogClose : ILogicImpl
    {
        public WaitStoryDialogClose()
        {
        }

        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            // Only registers the sensor; this step stays current until the dialog-closed event
            // arrives.
            logicOwner.Register_Environment_Sensor(Environment_Sensor.Environment_Sensor_Type.Sensor_StoryDialogEnded);

            return true;
        }
        
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            // Other sensor types are ignored, so the step keeps waiting.
            if(sensor_type == Environment_Sensor.Environment_Sensor_Type.Sensor_StoryDialogEnded)
            {
                logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            }
        }

        public override void Release(ILogicOwner logicOwner)
        {
            ;
        }
    }

    public class ShowStoryDialog : ILogicImpl
    {
        public int storyId;
        public ShowStoryDialog()
        {
        }
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
        {
            // Three story ids also send a user-behavior event through SDKCallback; any other id
            // only shows the dialog.
            if( storyId == 111)
            {
                SDKCallback.Instance().gameEvent( UserBehaviorDefine.EnumIndex.MainPlayerTalkToCaiHua );
            }
            else if( storyId == 112 )
            {
                SDKCallback.Instance().gameEvent( UserBehaviorDefine.EnumIndex.MainPlayerTalkToSelf );
            }
            else if( storyId == 113 )
            {
                SDKCallback.Instance().gameEvent( UserBehaviorDefine.EnumIndex.MainPlayerTalkToSelfFindZhouMo );
            }
            Int32 wrap_storyId = storyId;
            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "StoryDialogLogic", null, "ShowStoryNoNetWorkCheck", wrap_storyId);
            // Advances without waiting for the dialog to close; to wait for it, follow this step
            // with WaitStoryDialogClose.
            logicOwner.PopCurrentLogicImplAndExcuteNextImpl();
            return true;
        }
       
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            ;
        }

        public override void Release(ILogicOwner logicOwner)
        {
            ;
        }
    }

    /// <summary>
    /// Show相关的ui
    /// </summary>
    public class ShowInitUI : ILogicImpl
    {
        public ShowInitUI()
        {
        }
        public override bool Excute(ILogicOwner logicOwner, DataContext dataContext)
       {
           //完成天气刷新功能
           NewbieLogic.instance.EnableGlobalTOD();

            //显示主界面
            UIManager.ShowUI(UIInfo.PlayerFrameRoot,(bSuccess,param) => { LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "PlayerFrameLogic", null, "NewbieSceneHideUI"); });
           UIManager.ShowUI(UIInfo.JoyStickRoot); 

           UIManager.ShowUI(UIInfo.NewBieSkillBarRoot);
           // Removes the buff with id 66 from the player; PlayerCha is used without a null check.
           Singleton<ObjManager>.Instance.PlayerCha.buffManager.RemoveBuff(66, true);

           logicOwner.PopCurrentLogicImplAndExcuteNextImpl();

            return true;
        }
       
        public override void OnEvent(ILogicOwner logicOwner, Environment_Sensor.Environment_Sensor_Type sensor_type)
        {
            ;
        }

        public override void Release(ILogicOwner logicOwner)
        {
            ;
        }
    }
}
