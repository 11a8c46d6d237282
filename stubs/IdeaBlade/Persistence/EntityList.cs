// Stands in for DevForce Classic persistence (IdeaBlade.Persistence): the entity list types handed to and from the manager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace IdeaBlade.Persistence
{
    /// <summary>A list of entities that grids can bind to and sort; each change raises ListChanged, as the
    /// library's list does, so a BindingSource or grid bound to it follows its adds, removes and refills.</summary>
    public class EntityList<T> : List<T>, IBindingList, IList, IList<T> where T : Entity
    {
        ListChangedEventHandler listChanged;

        public EntityList() { }
        public EntityList(IEnumerable entities) { AddRange(entities); }

        /// <summary>Adds the entities of any enumerable (entities of other types are skipped).</summary>
        public void AddRange(IEnumerable entities)
        {
            if (entities == null) return;
            int count = Count;
            foreach (var o in entities) if (o is T) base.Add((T)o);
            if (Count != count) OnListChanged(ListChangedType.Reset, -1);
        }

        public new void Add(T item) { base.Add(item); OnListChanged(ListChangedType.ItemAdded, Count - 1); }
        public new void Insert(int index, T item) { base.Insert(index, item); OnListChanged(ListChangedType.ItemAdded, index); }
        public new void RemoveAt(int index) { base.RemoveAt(index); OnListChanged(ListChangedType.ItemDeleted, index); }
        public new bool Remove(T item)
        {
            int index = IndexOf(item);
            if (index < 0) return false;
            RemoveAt(index);
            return true;
        }
        public new void Clear() { base.Clear(); OnListChanged(ListChangedType.Reset, -1); }
        public new T this[int index]
        {
            get { return base[index]; }
            set { base[index] = value; OnListChanged(ListChangedType.ItemChanged, index); }
        }

        protected virtual void OnListChanged(ListChangedType type, int index)
        {
            listChanged?.Invoke(this, new ListChangedEventArgs(type, index));
        }

        /// <summary>Replaces the contents with the given entities.</summary>
        public void ReplaceRange(IEnumerable entities)
        {
            var items = new List<T>();
            if (entities != null) foreach (var o in entities) if (o is T) items.Add((T)o);
            base.Clear();
            base.AddRange(items);
            OnListChanged(ListChangedType.Reset, -1);
        }

        /// <summary>Sorts by the named property; nulls first when ascending.</summary>
        public void ApplySort(string propertyName, ListSortDirection direction, bool keepSorted)
        {
            PropertyDescriptor prop = TypeDescriptor.GetProperties(typeof(T)).Find(propertyName, true);
            if (prop == null) throw new ArgumentException("No property " + propertyName + " on " + typeof(T).Name);
            var items = new List<KeyValuePair<int, object>>();
            for (int i = 0; i < Count; i++) items.Add(new KeyValuePair<int, object>(i, prop.GetValue(this[i])));
            items.Sort((a, b) =>
            {
                int c = DbValues.Compare(a.Value, b.Value);
                if (direction == ListSortDirection.Descending) c = -c;
                return c != 0 ? c : a.Key.CompareTo(b.Key);   // stable: ties keep their order
            });
            var sorted = items.ConvertAll(kv => this[kv.Key]);
            base.Clear();
            base.AddRange(sorted);
            OnListChanged(ListChangedType.Reset, -1);
        }

        // Binding: a BindingSource over the list can search it (Find) and sort it by a column.
        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            return FindIndex(e => DbValues.Compare(property.GetValue(e), key) == 0);
        }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { ApplySort(property.Name, direction, false); }
        bool IBindingList.SupportsSearching { get { return true; } }
        bool IBindingList.SupportsSorting { get { return true; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        bool IBindingList.AllowNew { get { return false; } }
        bool IBindingList.AllowEdit { get { return true; } }
        bool IBindingList.AllowRemove { get { return true; } }
        object IBindingList.AddNew() { throw new NotSupportedException(); }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }
        event ListChangedEventHandler IBindingList.ListChanged { add { listChanged += value; } remove { listChanged -= value; } }

        // A BindingSource adds, removes and sets through IList (and generic callers through IList<T>): the same notices.
        int IList.Add(object value) { Add((T)value); return Count - 1; }
        void IList.Insert(int index, object value) { Insert(index, (T)value); }
        void IList.Remove(object value) { if (value is T) Remove((T)value); }
        void IList.RemoveAt(int index) { RemoveAt(index); }
        void IList.Clear() { Clear(); }
        object IList.this[int index] { get { return this[index]; } set { this[index] = (T)value; } }
        void ICollection<T>.Add(T item) { Add(item); }
        bool ICollection<T>.Remove(T item) { return Remove(item); }
        void ICollection<T>.Clear() { Clear(); }
        void IList<T>.Insert(int index, T item) { Insert(index, item); }
        void IList<T>.RemoveAt(int index) { RemoveAt(index); }
        T IList<T>.this[int index] { get { return this[index]; } set { this[index] = value; } }
    }

    public class ReadOnlyEntityList<T> : ReadOnlyCollection<T> where T : Entity
    {
        public ReadOnlyEntityList(IList<T> list) : base(list) { }
    }
}
