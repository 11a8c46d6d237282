// Stands in for DevForce Classic persistence (IdeaBlade.Persistence): the entity list types handed to and from the manager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace IdeaBlade.Persistence
{
    /// <summary>A list of entities that grids can bind to and sort.</summary>
    public class EntityList<T> : List<T>, IBindingList where T : Entity
    {
        public EntityList() { }
        public EntityList(IEnumerable entities) { AddRange(entities); }

        /// <summary>Adds the entities of any enumerable (entities of other types are skipped).</summary>
        public void AddRange(IEnumerable entities)
        {
            if (entities == null) return;
            foreach (var o in entities) if (o is T) Add((T)o);
        }

        /// <summary>Replaces the contents with the given entities.</summary>
        public void ReplaceRange(IEnumerable entities)
        {
            var items = new List<T>();
            if (entities != null) foreach (var o in entities) if (o is T) items.Add((T)o);
            Clear();
            base.AddRange(items);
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
            Clear();
            base.AddRange(sorted);
        }

        // Binding: a BindingSource over the list can search it (Find) and sort it by a column.
        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            return FindIndex(e => DbValues.Compare(property.GetValue(e), key) == 0);
        }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { ApplySort(property.Name, direction, false); }
        bool IBindingList.SupportsSearching { get { return true; } }
        bool IBindingList.SupportsSorting { get { return true; } }
        bool IBindingList.SupportsChangeNotification { get { return false; } }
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
        event ListChangedEventHandler IBindingList.ListChanged { add { } remove { } }
    }

    public class ReadOnlyEntityList<T> : ReadOnlyCollection<T> where T : Entity
    {
        public ReadOnlyEntityList(IList<T> list) : base(list) { }
    }
}
