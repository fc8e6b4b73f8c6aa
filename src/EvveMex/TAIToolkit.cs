/*
 * A static Init/Uninit pair that starts and stops the shared TLogger instance.
 */
namespace EvveMex
{
    public class TAIToolkit
    {
        public TAIToolkit() { }

        public static void Init()
        {
            TSingleton<TLogger>.instance.Init();
        }

        public static void Uninit()
        {
            TSingleton<TLogger>.instance.Uninit();
        }
    }
}
