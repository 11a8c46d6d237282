using System;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// One setting shown in a setup form: its name, its type, and how it is read and written.
    /// </summary>
    public class cSetupItem
    {
        public string Name { get; private set; }
        public Type ValueType { get; private set; }
        public Func<object> Get { get; private set; }
        public Action<object> Set { get; private set; }

        public static cSetupItem Of<T>(string pName, Func<T> pGet, Action<T> pSet)
        {
            return new cSetupItem { Name = pName, ValueType = typeof(T), Get = () => pGet(), Set = v => pSet((T)v) };
        }
    }
}
