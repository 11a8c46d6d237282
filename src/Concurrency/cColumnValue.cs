namespace FrontEnd.Concurrency
{
    /// <summary>
    /// One changed column of a row in conflict: its name with the current (edited) and original
    /// values, kept so the edit can be written back after the row is refetched.
    /// </summary>
    public class cColumnValue
    {
        public cColumnValue(string pColumnName, object pCurrentValue, object pOriginalValue)
        {
            ColumnName = pColumnName;
            CurrentValue = pCurrentValue;
            OriginalValue = pOriginalValue;
        }

        public string ColumnName { get; private set; }
        public object CurrentValue { get; private set; }
        public object OriginalValue { get; private set; }
    }
}
