// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers.Collections.PopsicleList): the list behind repeated fields.
using System.Collections;
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Collections
{
    public sealed class PopsicleList<T> : IPopsicleList<T>
    {
        private readonly List<T> items = new List<T>();

        public T this[int index] { get { return items[index]; } set { items[index] = value; } }
        public int Count { get { return items.Count; } }
        /// <summary>
        /// Always false, because this stub never freezes; the library's list reports true and
        /// throws on any change once it has been made read-only.
        /// </summary>
        public bool IsReadOnly { get { return false; } }
        public void Add(T item) { items.Add(item); }
        public void Add(IEnumerable<T> collection) { items.AddRange(collection); }
        public void Clear() { items.Clear(); }
        public bool Contains(T item) { return items.Contains(item); }
        public void CopyTo(T[] array, int arrayIndex) { items.CopyTo(array, arrayIndex); }
        public int IndexOf(T item) { return items.IndexOf(item); }
        public void Insert(int index, T item) { items.Insert(index, item); }
        public bool Remove(T item) { return items.Remove(item); }
        public void RemoveAt(int index) { items.RemoveAt(index); }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
