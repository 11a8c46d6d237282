/*
 * Holds a column name paired with a value, set through the constructor or the public setters.
 */
using System.Windows.Forms;

namespace FrontEnd.Helper_Classes
{
    public class cEntityChange
    {
        public cEntityChange(string columnName, object value)
        {
            ColumnName = columnName;
            Value = value;
        }

        public string ColumnName { get; set; }
        public object Value { get; set; }
    }
}
