using GCGame.Table;

/// <summary>
/// Per-slot state for a skill bar button, its CD and gray overlays, and the group and effect it
/// uses.
/// </summary>
public struct SkillBarInfo
{
   /// <summary>
   /// 保存button
   /// </summary>
   public UnityEngine.GameObject buttonInfo;

   /// <summary>
   /// 保存CDpic
   /// </summary>
   public UISprite CDPicInfo;

   /// <summary>
   /// 保存灰色pic这是在采集的时候不斷改变透明度的转变，及以上的CDinfo
   /// </summary>
   public UnityEngine.GameObject grayPicInfo;

   /// <summary>
   /// 当不够蓝量的时候显示的不能使用按钮
   /// </summary>
   public UISprite cannotUsePic;

   /// <summary>
   /// 记录技能的序列id
   /// </summary>
   public int SkillIndex;

   /// <summary>
   /// 记录是否需要按下状态，这样为了在CD完之后还是需要tween回来
   /// </summary>
   public bool IsPress;

   /// <summary>
   /// 记录当前这个技能是哪个技能组
   /// </summary>
   public int iSkillGroupID;

   /// <summary>
   /// 层效果id，清空，可不用
   /// </summary>
   public int effectID;

   /// <summary>
   /// 存储effect ID 全局id
   /// </summary>
   public uint effectGlobalID;


   /// <summary>
   /// Resets the slot to empty. -1 means no skill index or group, and 0 means no effect. The struct
   /// is a value type, so this only changes the copy it is called on.
   /// </summary>
   public void CleanUp()
   {
        buttonInfo = null;
      CDPicInfo = null;
      grayPicInfo = null;
      SkillIndex = -1;
      IsPress = false;
      iSkillGroupID = -1;
      cannotUsePic = null;
      effectID = 0;
      effectGlobalID = 0;
   }
}
