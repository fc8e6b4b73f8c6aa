namespace EvveMex
{
    public class TAny
    {
        public TAny() { }

        /// <summary>
        /// 将当前this转换为T类型并返回
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T As<T>() where T : TAny
        {
            // The cast goes through object so the compiler accepts it. A T that this instance is
            // not throws InvalidCastException.
            return (T)(object)this;
        }
    }
}
