// Stand-in for tolua#'s ObjectTranslator: the C# objects that Lua userdata stand for, by slot number.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LuaInterface
{
    public class ObjectTranslator
    {
        // Reference types by identity; boxed enums by value (so one enum value is one userdata).
        class Same : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a.GetType().IsValueType ? a.Equals(b) : ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return o.GetType().IsValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }

        readonly List<object> objects = new List<object>();
        readonly Stack<int> free = new Stack<int>();
        readonly Dictionary<object, int> slots = new Dictionary<object, int>(new Same());

        internal int Add(object o, bool track)
        {
            int i;
            if (free.Count > 0) i = free.Pop();
            else { i = objects.Count; objects.Add(null); }
            objects[i] = o;
            if (track) slots[o] = i;
            return i;
        }

        internal bool TryGetSlot(object o, out int i) { return slots.TryGetValue(o, out i); }

        public object GetObject(int i) { return i >= 0 && i < objects.Count ? objects[i] : null; }

        internal void Set(int i, object o) { objects[i] = o; }

        // Called once per userdata, from its __gc.
        internal void Remove(int i)
        {
            if (i < 0 || i >= objects.Count || objects[i] == null) return;
            object o = objects[i];
            int j;
            if (slots.TryGetValue(o, out j) && j == i) slots.Remove(o);
            objects[i] = null;
            free.Push(i);
        }

        internal void Clear()
        {
            objects.Clear();
            free.Clear();
            slots.Clear();
        }
    }
}
