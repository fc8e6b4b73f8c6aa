using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Effect类型
    /// </summary>
    public enum EffectType
    {
        /// <summary>
        /// Nothing.
        /// </summary>
        None,

        /// <summary>
        /// 冰冻
        /// </summary>
        Ice,

        /// <summary>
        /// rimlight
        /// </summary>
        Rimlight,

        /// <summary>
        /// 溶解
        /// </summary>
        Dissolve
    }
}
