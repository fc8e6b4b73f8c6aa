/*
 * A string-keyed store of untyped values. SetValue creates an entry on the first write and
 * overwrites it on later writes. GetValue returns the caller's default for a missing key and
 * otherwise casts the stored object to T.
 */
using System.Collections.Generic;

namespace EvveMex
{
    /// <summary>
    /// 黑板类
    /// </summary>
    public class TBlackBoard
    {
        private class TBlackboardItem
        {
            private object _value;

            public TBlackboardItem()
            {

            }

            public void SetValue(object v)
            {
                _value = v;
            }

            public T GetValue<T>()
            {
                // The cast throws InvalidCastException when the stored type differs, for example
                // an int that was stored and is read as float.
                return (T)_value;
            }
        }

        private Dictionary<string, TBlackboardItem> _items;

        public TBlackBoard()
        {
            _items = new Dictionary<string, TBlackboardItem>();
        }

        public void SetValue(string key, object v)
        {
            TBlackboardItem item;
            // A null key makes the Dictionary calls throw ArgumentNullException.
            if (!_items.ContainsKey(key))
            {
                item = new TBlackboardItem();
                _items.Add(key, item);
            }
            else
            {
                item = _items[key];
            }

            item.SetValue(v);
        }

        public T GetValue<T>(string key, T defaultValue)
        {
            if (!_items.ContainsKey(key))
            {
                return defaultValue;
            }
            return _items[key].GetValue<T>();
        }

        public void Clear()
        {
            if (_items != null)
            {
                _items.Clear();
            }
        }

        public bool Remove(string key)
        {
            // False when the key was not present.
            return _items.Remove(key);
        }
    }
}
