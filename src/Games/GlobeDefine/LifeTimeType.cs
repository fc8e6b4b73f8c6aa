/*
 * Lists how long a loaded item stays alive; Invalid (-1) marks no lifetime.
 */
using Games.FlasherDLL;

namespace Games.GlobeDefine
{
    public enum LifeTimeType
    {
        Invalid = -1,
        //从第一次使用，到未使用后加载
        ForFirstUse = 1,
        ForSceneLifeTime = 2,
        ForGameLifeTime = 3
    }
}
