/*
 * Builds two lookups keyed by buff id from the buff table: the value rows with ValueType between
 * 4000 and 5000 that must be recorded, and the list of effect kinds each buff's effect row calls
 * for. Access goes through Instance, which creates the single object and runs Init on first use.
 * Buff queries the effect list when building handlers and the record list on enter and exit.
 * Misses return a fresh empty list rather than null, and calling Init again clears and rebuilds
 * both lookups.
 */
using System;
using System.Collections.Generic;
using GCGame.Table;
using GCGame;

public class BuffStaticDataHolder
{

    /// <summary>
    /// This is set at the start of Init so the Instance getter runs Init only once per object.
    /// </summary>
    public bool bHasInit;
    static BuffStaticDataHolder _Instance = null;

    //key buffId  Value BuffEffectEnum
    Dictionary<int, List<GlobalDefine.BuffEffectEnum>> BuffId2BuffEffectDic = new Dictionary<int, List<GlobalDefine.BuffEffectEnum>>();
    //key buffId  Value Tab_BuffValue
    Dictionary<int, List<Tab_BuffValue>> BuffId2RecordBuffValueDic = new Dictionary<int, List<Tab_BuffValue>>();

    /// <summary>
    /// The private constructor means Instance is the only way to obtain the object.
    /// </summary>
    BuffStaticDataHolder()
    {
    }

    /// <summary>
    /// 第一次调用的时候会自动调用init()方法进行初始化    
    /// </summary>
    public static BuffStaticDataHolder Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new BuffStaticDataHolder();
            }

            // Init runs on any access while bHasInit is false, so the first caller pays the full
            // table scan.
            if (!_Instance.bHasInit)
            {
                _Instance.Init();
            }

            return _Instance;
        }
    }
    /// <summary>
    /// 初始化所有的buff，分析哪些Buff需要特效显示，哪些需要记录数据
    /// </summary>
    public void Init()
    {
        bHasInit = true;
        // Both dictionaries are cleared rather than replaced, so lists handed out earlier keep
        // their old contents.
        if (BuffId2RecordBuffValueDic == null)
        {
            BuffId2RecordBuffValueDic = new Dictionary<int, List<Tab_BuffValue>>();
        }
        else
        {
            BuffId2RecordBuffValueDic.Clear();
        }

        if (BuffId2BuffEffectDic == null)
        {
            BuffId2BuffEffectDic = new Dictionary<int, List<GlobalDefine.BuffEffectEnum>>();
        }
        else
        {
            BuffId2BuffEffectDic.Clear();
        }

        var buffTable = TableManager.GetBuffTable();
        //遍历每一个Buff
        if (buffTable != null)
        {
            // Each key is a buff id mapped to a list of rows, and only the first row of each list
            // is examined.
            foreach (var dic in buffTable)
            {
                if (dic.Value != null && dic.Value.Count > 0)
                {
                    var buff = dic.Value[0];
                    var values = buff.ValueTableID;
                    if (values != null)
                    {
                        for (int j = 0; j < values.Length; j++)
                        {
                            Tab_BuffValue table = TableManager.GetBuffValueByID(values[j], 0);
                            // Only ValueType values strictly between 4000 and 5000 are recorded.
                            // For example, a row with 4500 is stored, while 4000 and 5000 are not.
                            if (table != null && table.ValueType > 4000 && table.ValueType < 5000)
                            {
                                if (!BuffId2RecordBuffValueDic.ContainsKey(dic.Key))
                                {
                                    BuffId2RecordBuffValueDic[dic.Key] = new List<Tab_BuffValue>();
                                }
                                BuffId2RecordBuffValueDic[dic.Key].Add(table);
                            }

                        }
                    }
                    // Keys come from the table dictionary, so this Add never sees a duplicate
                    // within one Init. Every buff with a row gets an entry even when its effect
                    // row is missing.
                    BuffId2BuffEffectDic.Add(dic.Key, new List<GlobalDefine.BuffEffectEnum>());
                    var buffEffectId = buff.EffectID;
                    var bufEffect = TableManager.GetBuffEffectByID(buffEffectId, 0);
                    if (bufEffect != null)
                    {
                        //animStop
                        if (bufEffect.AnimStop > 0)
                        {
                            BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.AnimStopEffect);
                        }

                        //RimLight
                        int[] colors1 = bufEffect.Discolor1;
                        int[] colors2 = bufEffect.Discolor2;

                        // A first colour alone selects the single rim light; a second colour
                        // switches to the two-colour variant, and only one of the two is added.
                        if (colors1.Length > 0)
                        {
                            if (colors2.Length == 0)
                            {
                                BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.RimLightEffect);
                            }
                            else
                            {
                                //两个颜色闪闪闪闪闪
                                BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.RimLightTwoColorEffect);
                            }
                        }

                        //ObjectPlayEffectByAttachPoint
                        string name = bufEffect.GetAttachPointNamebyIndex(0);
                        // Point names at indexes 0 and 1 decide the two attach-point effects
                        // independently, so a buff can have both.
                        if (name != null && name.Length > 0)
                        {
                            BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.ObjectAttachFirstPointEffect);
                        }

                        name = bufEffect.GetAttachPointNamebyIndex(1);
                        if (name != null && name.Length > 0)
                        {
                            BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.ObjectAttachSecondPointEffect);
                        }


                        //ObjectFootEffect
                        if (bufEffect.FootEffect > 0)
                        {
                            BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.FootEffect);
                        }


                        //ChangeState
                        if (bufEffect.StateToChange > 0)
                        {
                            BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.ChangeStateEffect);
                        }

                        //IceEffect
                        if (bufEffect.FrozenTime > 0)
                        {
                            BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.IceEffect);
                        }
                        //ChangeModel
                        if (bufEffect.ChangeModelRoleID > 0)
                        {
                            BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.ChangeModelEffect);
                        }


                        // EffectType is cast directly to the enum. Values Buff has no case for are
                        // later logged and skipped there.
                        if (bufEffect.EffectType > 0)
                        {
                            //新系统，以后所有的效果都用这个字段来标记
                            BuffId2BuffEffectDic[dic.Key].Add((GlobalDefine.BuffEffectEnum)bufEffect.EffectType);
                        }

                        if(bufEffect.GoldEffect!=0)
                        {
                            BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.GoldEffect);  
                        }

                        // The highlight effect needs a skill id list with a positive first entry
                        // and a positive effect id; an empty list fails the first test before any
                        // index is read.
                        if (bufEffect.HighLightSkillIDLength > 0 && bufEffect.HighLightSkillID[0] > 0 && bufEffect.HighLightEffectID > 0)
                        {
                            BuffId2BuffEffectDic[dic.Key].Add(GlobalDefine.BuffEffectEnum.HighLightEffect);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// 根据buffId 获得 需要记录的属性buff表数据 
    /// </summary>
    /// <returns>if 配置表不存在 返回空列表</returns>
    public List<Tab_BuffValue> GetRecordBuffByBuffId(int buffId)
    {
        // Returns the cached list itself, so any change a caller makes persists for later lookups.
        if (BuffId2RecordBuffValueDic.ContainsKey(buffId))
        {
            return BuffId2RecordBuffValueDic[buffId];
        }

        // A new empty list is allocated on each miss, so callers can rely on a non-null result.
        return new List<Tab_BuffValue>();
    }
    public List<GlobalDefine.BuffEffectEnum> GetBuffEffectEnumByBuffId(int buffId)
    {
        // Every buff with a table row got an entry during Init, possibly empty, so this branch
        // covers all known ids.
        if (BuffId2BuffEffectDic.ContainsKey(buffId))
        {
            return BuffId2BuffEffectDic[buffId];
        }

        return new List<GlobalDefine.BuffEffectEnum>();
    }
}
