/// <summary>
/// Holds static object pools for buffs and for every handler type a buff builds, and offers
/// CreateBuff overloads that take a buff from its pool and run the matching Buff.Init. Buff's
/// Create methods draw handlers from these pools and Buff.Reset stores them back, so pool state is
/// shared across all buffs. Enum-typed overloads cast to int and forward to the int versions.
/// </summary>
public class BuffFactory
{
    //static method to operate
    public static ObjectPoolWithReset<Buff> BuffPool = new ObjectPoolWithReset<Buff>(100, 200);
    /// <summary>
    /// Handler pools are shared by all buffs; Buff.Reset returns each handler through Store, which
    /// pairs every New here with a later return.
    /// </summary>
    public static ObjectPoolWithReset<RimLightEffectHandler> RimLightEffectHandlerPool = new ObjectPoolWithReset<RimLightEffectHandler>(10, 20);
    public static ObjectPoolWithReset<RimLightTwoColorHandler> RimLightTwoColorHandlerPool = new ObjectPoolWithReset<RimLightTwoColorHandler>(10, 20);
    public static ObjectPoolWithReset<ObjectFootEffect> ObjectFootEffectPool = new ObjectPoolWithReset<ObjectFootEffect>(10, 20);
    public static ObjectPoolWithReset<ObjectPlayEffectByAttachPoint> ObjectPlayEffectByAttachPointPool = new ObjectPoolWithReset<ObjectPlayEffectByAttachPoint>(10, 20);
    /// <summary>
    /// The flag handler pool is sized differently from the others, and every successful Init takes
    /// one flag handler from it.
    /// </summary>
    public static ObjectPoolWithReset<ChaFlagStateLogicHandler> ChaFlagStateLogicHandlerPool = new ObjectPoolWithReset<ChaFlagStateLogicHandler>(30, 30);
    public static ObjectPoolWithReset<ChangeValueHandler> ChangeValueHandlerPool = new ObjectPoolWithReset<ChangeValueHandler>(10, 20);
    public static ObjectPoolWithReset<ChangeStateHandler> ChangeStateHandlerPool = new ObjectPoolWithReset<ChangeStateHandler>(10, 20);
    public static ObjectPoolWithReset<AnimStopHandler> AnimStopHandlerPool = new ObjectPoolWithReset<AnimStopHandler>(10, 20);
    public static ObjectPoolWithReset<IceEffectHandler> IceEffectHandlerPool = new ObjectPoolWithReset<IceEffectHandler>(10, 20);
    public static ObjectPoolWithReset<ChangeModelEffectHandler> ChangeModelEffectHandlerPool = new ObjectPoolWithReset<ChangeModelEffectHandler>(10, 20);
    public static ObjectPoolWithReset<PlayDuelStartEffectByAttachPoint> PlayDuelStartEffectByAttachPointPool = new ObjectPoolWithReset<PlayDuelStartEffectByAttachPoint>(10, 20);
    public static ObjectPoolWithReset<GoldEffectHandler> GoldEffectHandlerPool = new ObjectPoolWithReset<GoldEffectHandler>(10, 20);
    public static ObjectPoolWithReset<HighLightEffectHandler> HighLightEffectHandlerPool = new ObjectPoolWithReset<HighLightEffectHandler>(10, 20);

    #region create Buff
    /// <summary>
    /// Casts the enum to its int buff id and forwards to the int overload with the same time.
    /// </summary>
    public static Buff CreateBuff(GlobalDefine.BuffType buffType, ClientCha fromCha, float time)
    {
        return CreateBuff((int)buffType, fromCha, time);
    }

    public static Buff CreateBuff(GlobalDefine.BuffType buffType, ClientCha fromCha)
    {
        return CreateBuff((int)buffType, fromCha);
    }

    /// <summary>
    /// The passed time overrides the table's Time for the new buff. A null from the pool is passed
    /// through without Init, so callers should check the result.
    /// </summary>
    public static Buff CreateBuff(int buffType, ClientCha fromCha, float time)
    {
        var buff = BuffPool.New();
        if (buff != null)
        {
            buff.Init(fromCha, buffType, time);
        }
        return buff;
    }

    /// <summary>
    /// Without a time argument, the buff keeps the duration configured in its table row.
    /// </summary>
    public static Buff CreateBuff(int buffType, ClientCha fromCha)
    {
        var buff = BuffPool.New();
        if (buff != null)
        {
            buff.Init(fromCha, buffType);
        }
        return buff;
    }
    #endregion
}
