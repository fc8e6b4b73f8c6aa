/*
 * Lazily creates one shared T on the first read of instance and returns that same object
 * afterwards.
 */
namespace EvveMex
{
    /// <summary>
    /// 使用单例的类必须有一个无参构造函数
    /// </summary>
    /// <typeparam name="T">A class derives from TSingleton_</typeparam>
    public class TSingleton<T> where T : class, new() {
    
        private static T _instance;
    
        public static T instance {
            get {
                // The static field exists per closed generic type, so TSingleton<GameTimer> and
                // TSingleton<TLogger> hold separate instances.
                if (TSingleton<T>._instance == null)
                {
                    TSingleton<T>._instance = new T();
                }
                return TSingleton<T>._instance;
            }
        }
    }
}
