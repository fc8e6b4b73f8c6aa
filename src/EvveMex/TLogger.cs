// Replacement for the behaviour-tree toolkit's logger (outside code renamed EvveMex), written from its callers.
using System.Collections.Generic;

namespace EvveMex
{
    public interface TILoggerListener
    {
        void log(string msg);
    }

    /// <summary>
    /// Hands each message to the listeners added while it is initialised.
    /// </summary>
    public class TLogger
    {
        private readonly List<TILoggerListener> _listeners = new List<TILoggerListener>();
        private bool _inited;

        public void Init()
        {
            _inited = true;
        }

        public void Uninit()
        {
            _inited = false;
            _listeners.Clear();
        }

        public void AddLogListener(TILoggerListener listener)
        {
            _listeners.Add(listener);
        }

        private void Log(string level, string msg)
        {
            if (!_inited)
            {
                return;
            }
            foreach (TILoggerListener listener in _listeners)
            {
                listener.log(level + msg);
            }
        }

        public static void INFO(string msg)
        {
            TSingleton<TLogger>.instance.Log("[INFO] ", msg);
        }

        public static void WARNING(string msg)
        {
            TSingleton<TLogger>.instance.Log("[WARNING] ", msg);
        }
    }
}
