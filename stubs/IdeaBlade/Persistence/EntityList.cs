// Stands in for DevForce Classic persistence (IdeaBlade.Persistence): the entity list types handed to and from the manager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace IdeaBlade.Persistence
{
    /// <summary>A list of entities that grids can bind to and sort.</summary>
    public class EntityList<T> : List<T> where T : Entity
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
    }

    public class ReadOnlyEntityList<T> : ReadOnlyCollection<T> where T : Entity
    {
        public ReadOnlyEntityList(IList<T> list) : base(list) { }
    }
}
