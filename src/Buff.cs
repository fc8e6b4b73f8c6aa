/*
 * Manages one pooled buff instance. Init reads the buff's table row and uses the Create methods to
 * fill lists of pooled effect, value and flag handlers. A BuffManager then calls OnEnter, OnUpdate
 * and OnExit, and each forwards to those handlers with the manager's owner character. The visual
 * effect kinds come from the enum list BuffStaticDataHolder builds per buff id, while value and
 * flag handlers are built from the row's ValueTableID entries and value handlers run only in
 * single-game mode. Reset stores every handler back into its BuffFactory pool and clears the lists
 * so the object can be initialized again.
 */
using System.Collections.Generic;
using GCGame.Table;
using UnityEngine;  

/// <summary>
/// Each instance comes from BuffFactory.BuffPool and must go through one of the Init overloads
/// before any lifecycle method runs, because the handler lists stay null until InitHandler creates
/// them.
/// </summary>
public class Buff : IResetable
{
    //是否由服务器创建
    public bool bCreatedFromServer;
    //buffID
    public int guid;
    //buff发出者
    public int fromChaSceneID;

    //是否可以更新Buff效果
    public bool enableTimeUpdate;

    //buff需要执行的所有Handler
    public List<LogicHandler> allEffectLogicHandler;

    //Buff关于数值与状态的处理
    public List<ChangeValueHandler> allValueChangeHandler;

    //buff 影响人物状态的值
    public LogicHandler flagStateLogicHandler;

    // 只执行一次的变化数值
    public ChangeValueHandler valueChangeHandlerForRunTime; 	


    //BuffID
    public int buffType;

    //buff分类标签
    public int buffGroupTag;

    //BuffAddType (enum)
    public GlobalDefine.BuffAddType buffAddType;

    //BuffAddType 当AddType为Exclude类型时有值
    public int[] excludeBuffList;

    //持续时间，如果是永续Buff 为 0
    public float time;

    //配置表对象
    public Tab_BuffTable buffTable;
    /// <summary>
    /// Reset puts this back to JustClientRemove; nothing else in this class assigns it.
    /// </summary>
    public BuffRemoveType removeType;

    /// <summary>
    /// 给UI用的，程序内部暂不用
    /// </summary>
    public int buff_runtime_value;
    //buff需要更新Handler
    List<LogicHandler> needUpdateEffect;

    //回收进池子
    public void Reset()
    {
        // Handlers go back to their pools before the list is cleared, and the list object itself
        // is kept so InitHandler can refill it without allocating a new one.
        if (allEffectLogicHandler != null)
        {
            for (int i = 0; i < allEffectLogicHandler.Count; i++)
            {
                allEffectLogicHandler[i].Store();
            }
            allEffectLogicHandler.Clear();
        }

        // The flag handler is nulled after storing because CreateFlagLogicHandler takes a fresh
        // one from the pool on every Init.
        if (flagStateLogicHandler != null)
        {
            flagStateLogicHandler.Store();
            flagStateLogicHandler = null;
        }

        if (allValueChangeHandler != null)
        {
            for (int i = 0; i < allValueChangeHandler.Count; i++)
            {
                allValueChangeHandler[i].Store();
            }
            allValueChangeHandler.Clear();
        }

        if (valueChangeHandlerForRunTime != null)
        {
            valueChangeHandlerForRunTime.Store();
            valueChangeHandlerForRunTime = null;
        }

        // Scalar fields return to defaults so a reused buff carries no id, source, duration or
        // table row from its previous use.
        bCreatedFromServer = false;
        guid = 0;
        fromChaSceneID = 0;

        enableTimeUpdate = false;

        buffType = 0;
        buffGroupTag = 0;
        buffAddType = GlobalDefine.BuffAddType.Replace;
        excludeBuffList = null;
        time = 0;
        buffTable = null;
        removeType = BuffRemoveType.JustClientRemove;
        // needUpdateEffect only holds references that are also in allEffectLogicHandler and were
        // already stored above, so it is just cleared here.
        if (needUpdateEffect != null)
        {
            needUpdateEffect.Clear();
        }
    }

    //外部接口
    public void Store()
    {
        // After this call the pool may hand the same object out again, so callers must drop their
        // reference.
        BuffFactory.BuffPool.Store(this);
    }

    #region 初始化

    //传入技能发送者  buff类型 持续时间  创建buff
    public void Init(int fromChaSceneId, int buffType, float time)
    {
        // InitBuff sets time from the table first, and this assignment overrides it before
        // InitHandler runs. InitHandler uses it as the fallback duration for foot and attach-point
        // effects whose configured time is 0. For example, with table Time 5 and passed time 8, a
        // foot effect with FootEffectTime 0 lasts 8.
        InitBuff(fromChaSceneId, buffType);

        this.time = time;

        InitHandler();
    }

    //传入技能发送者  buff类型 持续时间  创建buff
    public void Init(ClientCha fromCha, int buffType, float time)
    {
        InitBuff(fromCha.objID, buffType);

        this.time = time;

        InitHandler();
    }

    //传入技能发送者  buff类型 创建buff
    public void Init(ClientCha fromCha, int buffType)
    {
        // Without a time argument, the table's Time set by InitBuff stays in force.
        InitBuff(fromCha.objID, buffType);

        InitHandler();
    }

    //传入技能发送者  buff类型 创建buff
    public void Init(int fromChaSceneId, int buffType)
    {
        InitBuff(fromChaSceneId, buffType);

        InitHandler();
    }

    /// <summary>
    /// 用来保证单机下 BuffGUID 和服务器上ClientManager 中buff的编号一致
    /// 服务器网络协议中就不会有buff相关的慢了
    /// </summary>
    public void SetBuffGUID(int buffGUID)
    {
        // The guid is set separately from Init; Reset puts it back to 0.
        guid = buffGUID;
    }

    void InitBuff(int fromChaSceneId, int buffType)
    {
        // GetBuffTable logs and returns null for an unknown id. In that case only the source id
        // and enableTimeUpdate are set, and buffType keeps its previous value (0 after Reset).
        buffTable = GetBuffTable(buffType);

        fromChaSceneID = fromChaSceneId;
        enableTimeUpdate = false;

        // If the buff ID is missing, buffTable is null; return here so InitHandler can skip the
        // null table.
        if (buffTable == null)
        {
            return;
        }
        // These copies happen only when the row exists, so an unknown id leaves time, type, add
        // type and group tag at their reset values.
        time = buffTable.Time;
        this.buffType = buffType;
        buffAddType = (GlobalDefine.BuffAddType)buffTable.AddType;
        buffGroupTag = buffTable.GroupTag;
    }

    void InitHandler()
    {
        if (buffTable == null)
        {
            return;
        }

        //初始化全部的BuffEffectHandler
        excludeBuffList = buffTable.ExcludBuffIDs;

        // Lists are created once per object and then reused across pool cycles; the Create methods
        // clear them before filling.
        if (allEffectLogicHandler == null)
        {
            allEffectLogicHandler = new List<LogicHandler>();
        }
        // CreateEffectLogicHandler reads this.buffType and time, so it must run after InitBuff and
        // after the caller's time override.
        CreateEffectLogicHandler(buffTable, allEffectLogicHandler);


        // Outside single-game mode allValueChangeHandler may stay null, which is why OnUpdate and
        // OnExit check it before looping.
        if (GameManager.gameManager.ClientNetType == GlobalDefine.GameType.SingleGame)
        {
            if (allValueChangeHandler == null)
            {
                allValueChangeHandler = new List<ChangeValueHandler>();
            }
            CreateBuffValueLogicHandler(buffTable, allValueChangeHandler);

        }

        // A flag handler is always produced here, even when the row has no flag values, so
        // flagStateLogicHandler is non-null after a successful Init.
        CreateFlagLogicHandler(buffTable, out flagStateLogicHandler);
    }
    #endregion

    //根据buffType 找到BuffTable
    public Tab_BuffTable GetBuffTable(int buffType)
    {
        var tableData = TableManager.GetBuffTableByID(buffType, 0);

        if (tableData == null)
        {
            // Returning null instead of throwing lets Init finish with an empty buff; callers see
            // this as a null buffTable.
            DebugLogger.LogError("buff {0} is not in buff table", buffType.ToString());
            return null;
        }

        return tableData;
    }

    #region BUff 生命周期
    public void OnModelLoadFinish(BuffManager manager)
    {
        // Requires allEffectLogicHandler from InitHandler; a buff whose table lookup failed has no
        // list here.
        for (int i = 0; i < allEffectLogicHandler.Count; i++)
        {
            allEffectLogicHandler[i].OnChaModelLoadedFinish(manager.ownerCha, this);
        }
    }

    //Buff进入
    public virtual void OnEnter(BuffManager manager)
    {
        #region Effect
        // Effect handlers enter first, then value handlers, then the flag handler; OnExit uses the
        // same order.
        for (int i = 0; i < allEffectLogicHandler.Count; i++)
        {
            allEffectLogicHandler[i].Enter(manager.ownerCha, this);
        }
        #endregion

        #region ValueChangeHandler
        // The value list is not null-checked here because InitHandler creates it under the same
        // single-game condition.
        if (GameManager.gameManager.ClientNetType == GlobalDefine.GameType.SingleGame)
        {
            for (int i = 0; i < allValueChangeHandler.Count; i++)
            {
                allValueChangeHandler[i].Enter(manager.ownerCha, this);
            }
            List<Tab_BuffValue> recordBuffs = BuffStaticDataHolder.Instance.GetRecordBuffByBuffId(buffType);
            // GetRecordBuffByBuffId returns an empty list rather than null for buffs with no
            // recorded values, so only the count is tested.
            if (recordBuffs.Count > 0)
            {
                manager.AddRecordLogicHandler(recordBuffs);
            }
        }
        #endregion

        #region FlagStateLogicHandler
        if (flagStateLogicHandler != null)
        {
            flagStateLogicHandler.Enter(manager.ownerCha, this);
        }
        #endregion
    }
    //Buff循环更新
    public virtual void OnUpdate(BuffManager manager, float delta)
    {
        // Only handlers registered through AddNeedUpdateEffect are ticked, which in this class are
        // ChangeStateHandler and RimLightTwoColorHandler; other effect handlers get no per-frame
        // call.
        if (needUpdateEffect != null)
        {
            for (int i = 0; i < needUpdateEffect.Count; i++)
            {
                needUpdateEffect[i].Update(manager.ownerCha, delta, this);
            }
        }
        // Value handlers receive the frame delta every update, and each carries its own fInterval
        // copied from the value row.
        if (GameManager.gameManager.ClientNetType == GlobalDefine.GameType.SingleGame)
        {
            if (allValueChangeHandler != null)
            {
                for (int i = 0; i < allValueChangeHandler.Count; i++)
                {
                    allValueChangeHandler[i].Update(manager.ownerCha, delta, this);
                }
            }
        }
    }
    //Buff离开
    public virtual void OnExit(BuffManager manager)
    {
        for (int i = 0; i < allEffectLogicHandler.Count; i++)
        {
            allEffectLogicHandler[i].Exit(manager.ownerCha, this);
        }
        if (GameManager.gameManager.ClientNetType == GlobalDefine.GameType.SingleGame)
        {
            if (allValueChangeHandler != null)
            {
                for (int i = 0; i < allValueChangeHandler.Count; i++)
                {
                    allValueChangeHandler[i].Exit(manager.ownerCha, this);
                }
                // The same recorded list that OnEnter passed to AddRecordLogicHandler is looked up
                // again by buffType and removed.
                List<Tab_BuffValue> recordBuffs = BuffStaticDataHolder.Instance.GetRecordBuffByBuffId(buffType);
                if (recordBuffs.Count > 0)
                {
                    manager.RemoveRecordLogicHandler(recordBuffs);
                }
            }
        }
        //flag要特殊处理一下
        if (flagStateLogicHandler != null)
        {
            flagStateLogicHandler.Exit(manager.ownerCha, this);
        }
    }
    #endregion


    #region create(one time create)
    void CreateFlagLogicHandler(Tab_BuffTable buffTable, out LogicHandler handler)
    {
        // Flag entries come from the same ValueTableID rows as value handlers; the ValueType band
        // decides which handler a row feeds.
        ChaFlagStateLogicHandler resultHandler = BuffFactory.ChaFlagStateLogicHandlerPool.New();
        int[] values = buffTable.ValueTableID;
        int valueId = -1;
        for (int i = 0; i < values.Length; i++)
        {
            valueId = values[i];

            var tableData = TableManager.GetBuffValueByID(valueId, 0);
            // Only rows whose ValueType lies strictly between 1000 and 1030 become flags, using
            // the type as a RoleFlagType key and Value as on/off. For example, ValueType 1005 with
            // Value 0 adds key 1005 mapped to false. Missing rows are skipped.
            if (tableData != null && tableData.ValueType > 1000 && tableData.ValueType < 1030)
            {
                //修改flag状态
                GlobalDefine.RoleFlagType flag = (GlobalDefine.RoleFlagType)tableData.ValueType;

                resultHandler.affectFunction.Add((int)flag, tableData.Value != 0);
            }
        }

        handler = resultHandler;
    }

    void CreateBuffValueLogicHandler(Tab_BuffTable buffTable, List<ChangeValueHandler> result)
    {
        if (result == null)
        {
            result = new List<ChangeValueHandler>();
        }
        else
        {
            result.Clear();
        }

        // Each row outside the flag band becomes one pooled ChangeValueHandler that copies the
        // row's Time, IsCent, Value and ValueType. For example, a row with ValueType 50 yields one
        // handler, while 1010 is left to the flag handler.
        int[] values = buffTable.ValueTableID;
        int valueId = -1;
        for (int i = 0; i < values.Length; i++)
        {
            valueId = values[i];

            var tableData = TableManager.GetBuffValueByID(valueId, 0);
            if (tableData != null)
            {
                if (tableData.ValueType > 1030 || tableData.ValueType < 1000)
                {
                    //修改数值
                    ChangeValueHandler valueHandler = BuffFactory.ChangeValueHandlerPool.New();
                    valueHandler.fInterval = tableData.Time;
                    valueHandler.isCent = tableData.IsCent;
                    valueHandler.value = tableData.Value;
                    valueHandler.valueType = tableData.ValueType;
                    result.Add(valueHandler);
                }
            }
        }
    }

    void CreateEffectLogicHandler(Tab_BuffTable buffTable, List<LogicHandler> result)
    {
        if (result == null)
        {
            result = new List<LogicHandler>();
        }
        else
        {
            result.Clear();
        }

        // Without an effect row no effect handlers are created, even if the enum list for this
        // buff is non-empty.
        var dataEffect = TableManager.GetBuffEffectByID(buffTable.EffectID, 0);

        if (dataEffect == null)
        {
            return;
        }

        // BuffStaticDataHolder precomputes the enum list per buff id from the same effect row, so
        // each case builds only what that scan found. List order becomes the order in which
        // handlers enter and exit.
        List<GlobalDefine.BuffEffectEnum> allBuffEffectEnums = BuffStaticDataHolder.Instance.GetBuffEffectEnumByBuffId(this.buffType);
        for (int i = 0; i < allBuffEffectEnums.Count; i++)
        {
            switch (allBuffEffectEnums[i])
            {
                case GlobalDefine.BuffEffectEnum.AnimStopEffect:
                    AnimStopHandler animStopHandler = BuffFactory.AnimStopHandlerPool.New();
                    result.Add(animStopHandler);
                    break;
                case GlobalDefine.BuffEffectEnum.ChangeStateEffect:
                    ChangeStateHandler changeState = BuffFactory.ChangeStateHandlerPool.New();
                    // The handler's state and duration come straight from the effect row, and
                    // registering it for updates also sets enableTimeUpdate.
                    changeState.Init((GlobalDefine.PlayActType)dataEffect.StateToChange, dataEffect.StateTime);
                    result.Add(changeState);
                    AddNeedUpdateEffect(changeState);
                    break;
                case GlobalDefine.BuffEffectEnum.FootEffect:
                    float footTime = dataEffect.FootEffectTime;//如果配表里为0，表示持续整个buff
                    ObjectFootEffect footEffectHandler = BuffFactory.ObjectFootEffectPool.New();
                    footEffectHandler.Init(dataEffect.FootEffect, footTime == 0 ? time : footTime);
                    result.Add(footEffectHandler);
                    break;
                case GlobalDefine.BuffEffectEnum.IceEffect:
                    IceEffectHandler iceEffectHandler = BuffFactory.IceEffectHandlerPool.New();
                    iceEffectHandler.Init(dataEffect.FrozenTime);
                    if (iceEffectHandler != null)
                    {
                        result.Add(iceEffectHandler);
                    }
                    break;
                case GlobalDefine.BuffEffectEnum.ObjectAttachFirstPointEffect:
                    // Attach point 0 and attach point 1 share one helper, which returns null for
                    // an empty point name, so nothing is added in that case.
                    ObjectPlayEffectByAttachPoint firstPointHandler = CreateAttachPointEffect(dataEffect, 0);
                    if (firstPointHandler != null)
                    {
                        result.Add(firstPointHandler);
                    }
                    break;
                case GlobalDefine.BuffEffectEnum.ObjectAttachSecondPointEffect:
                    ObjectPlayEffectByAttachPoint secondPointHandler = CreateAttachPointEffect(dataEffect, 1);
                    if (secondPointHandler != null)
                    {
                        result.Add(secondPointHandler);
                    }
                    break;
                case GlobalDefine.BuffEffectEnum.RimLightEffect:
                    int[] colors1 = dataEffect.Discolor1;
                    //单色
                    RimLightEffectHandler rimlightEffectHandler = BuffFactory.RimLightEffectHandlerPool.New();
                    // A single Discolor1 entry gives a fixed rim colour, so this handler needs no
                    // per-frame update.
                    rimlightEffectHandler.Init(CreateColor(colors1));
                    result.Add(rimlightEffectHandler);

                    break;
                case GlobalDefine.BuffEffectEnum.RimLightTwoColorEffect:
                    int[] curColors = dataEffect.Discolor1;
                    int[] lastColors = dataEffect.Discolor2;
                    //两个颜色渐变
                    RimLightTwoColorHandler TwoColorHandler = BuffFactory.RimLightTwoColorHandlerPool.New();
                    // Two colours with DiscolorTime give a changing rim colour, which is why this
                    // handler is also added to the update list.
                    TwoColorHandler.Init(CreateColor(curColors), CreateColor(lastColors), dataEffect.DiscolorTime);
                    result.Add(TwoColorHandler);
                    AddNeedUpdateEffect(TwoColorHandler);
                    break;
                case GlobalDefine.BuffEffectEnum.ChangeModelEffect:

                    ChangeModelEffectHandler changeModelHandler = BuffFactory.ChangeModelEffectHandlerPool.New();
                    changeModelHandler.Init(dataEffect.ChangeModelRoleID);
                    result.Add(changeModelHandler);
                    break;
                case GlobalDefine.BuffEffectEnum.DuelStartEffect:
                    PlayDuelStartEffectByAttachPoint duelStartEffectHandler = CreateDuelStartEffect(dataEffect, 0);
                    if (duelStartEffectHandler != null)
                    {
                        result.Add(duelStartEffectHandler);
                    }
                    break;
                case GlobalDefine.BuffEffectEnum.GoldEffect:
                    GoldEffectHandler goldEffectHandler = BuffFactory.GoldEffectHandlerPool.New();
                    if (goldEffectHandler != null)
                    {
                        result.Add(goldEffectHandler);
                    }
                    break;
                case GlobalDefine.BuffEffectEnum.HighLightEffect:
                    HighLightEffectHandler highLightHandler = BuffFactory.HighLightEffectHandlerPool.New();
                    highLightHandler.Init(dataEffect.HighLightSkillID, dataEffect.HighLightEffectID);
                    if (highLightHandler != null)
                    {
                        result.Add(highLightHandler);
                    }
                    break;
                default:
                    // An enum with no case here is logged and skipped, for example a value cast
                    // from the effect row's EffectType field that no branch handles.
                    DebugLogger.LogError("Buff Effect Add Error， do not have create case in switch {0}", allBuffEffectEnums[i].ToString());
                    break;
            }
        }
    }

    public ObjectPlayEffectByAttachPoint CreateAttachPointEffect(Tab_BuffEffect buffEffect, int PointIndex)
    {
        // A null or empty point name means the row defines no effect at that index, and null is
        // returned.
        string name = buffEffect.GetAttachPointNamebyIndex(PointIndex);
        if (name != null && name.Length > 0)
        {
            int bufEffectId = buffEffect.GetEffectIDbyIndex(PointIndex);
            float EffectTime = buffEffect.GetEffectTimebyIndex(PointIndex);
            ObjectPlayEffectByAttachPoint FirstPointHandler = BuffFactory.ObjectPlayEffectByAttachPointPool.New();
            // An effect time of 0 falls back to the buff's own time, so the effect lasts as long
            // as the buff.
            FirstPointHandler.Init(name, bufEffectId, EffectTime == 0 ? time : EffectTime);
            return FirstPointHandler;
        }
        return null;
    }
    /// <summary>
    /// Uses the same per-index lookups as CreateAttachPointEffect, but takes its handler from the
    /// duel-start pool.
    /// </summary>
    public PlayDuelStartEffectByAttachPoint CreateDuelStartEffect(Tab_BuffEffect buffEffect, int PointIndex)
    {
        string name = buffEffect.GetAttachPointNamebyIndex(PointIndex);
        if (name != null && name.Length > 0)
        {
            int bufEffectId = buffEffect.GetEffectIDbyIndex(PointIndex);
            float EffectTime = buffEffect.GetEffectTimebyIndex(PointIndex);
            PlayDuelStartEffectByAttachPoint FirstPointHandler = BuffFactory.PlayDuelStartEffectByAttachPointPool.New();
            FirstPointHandler.Init(name, bufEffectId, EffectTime == 0 ? time : EffectTime);
            return FirstPointHandler;
        }
        return null;
    }

    /// <summary>
    /// The list is created lazily on the first registration, and enableTimeUpdate marks the buff as
    /// having per-frame handlers until Reset clears it.
    /// </summary>
    public void AddNeedUpdateEffect(LogicHandler logicHandler)
    {
        if (needUpdateEffect == null)
        {
            needUpdateEffect = new List<LogicHandler>();
        }
        needUpdateEffect.Add(logicHandler);
        enableTimeUpdate = true;
    }

    /// <summary>
    /// Table values are 0–255 integers scaled to Unity's 0–1 range. For example, {255, 128, 0}
    /// gives (1, about 0.502, 0) with Unity's default alpha of 1, and a fourth entry supplies
    /// alpha.
    /// </summary>
    static Color CreateColor(int[] colorStr)
    {
        int[] colorInt = colorStr;
        if (colorInt.Length == 3)
        {
            return new Color((float)colorInt[0] / 255f, (float)colorInt[1] / 255f, (float)colorInt[2] / 255f);
        }
        else if (colorInt.Length == 4)
        {
            return new Color((float)colorInt[0] / 255f, (float)colorInt[1] / 255f, (float)colorInt[2] / 255f, (float)colorInt[3] / 255f);
        }
        // Any other array length yields the default Color struct, with every component 0.
        return new Color();
    }
    #endregion
    void OutPutLogInfo<T>(string log, T objs)
    {
        DebugLogger.Log(log, objs);
    }
}
