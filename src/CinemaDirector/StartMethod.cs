namespace CinemaDirector
{
    /// <summary>
    /// 开始方式枚举
    /// </summary>
    public enum StartMethod
    {
        /// <summary>
        /// 在OnStart方法里开始
        /// </summary>
        OnStart = 0,

        /// <summary>
        /// 在OnTrigger方法里开始
        /// </summary>
        OnTrigger,

        /// <summary>
        /// 什么也不做
        /// </summary>
        None
    }
}
