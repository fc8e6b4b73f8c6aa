namespace CinemaDirector
{
    /// <summary>
    /// 属性类型
    /// </summary>
    public enum PropertyTypeInfo
    {
        /// <summary>
        /// 颜色
        /// </summary>
        Color = 0,

        /// <summary>
        /// 双浮点数
        /// </summary>
        Double = 1,

        /// <summary>
        /// 浮点数
        /// </summary>
        Float = 2,

        /// <summary>
        /// 整数
        /// </summary>
        Int = 3,

        /// <summary>
        /// 长整型
        /// </summary>
        Long = 4,

        /// <summary>
        /// 无属性
        /// </summary>
        None = 5,

        /// <summary>
        /// 四元数
        /// </summary>
        Quaternion = 6,

        /// <summary>
        /// 二维向量
        /// </summary>
        Vector2 = 7,

        /// <summary>
        /// 三维向量
        /// </summary>
        Vector3 = 8,

        /// <summary>
        /// 四维向量
        /// </summary>
        Vector4 = 9
    }
}
