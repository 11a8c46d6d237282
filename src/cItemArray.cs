/*
 * Reads one column of a dynamic query row by position, turning a null entity, a null item array,
 * an index past the end, or DBNull into null.
 */
using System;
using IdeaBlade.Persistence;

namespace FrontEnd
{
    public class cItemArray
    {
        /* *************************** */

        #region functions

        public static object getItem(DynamicEntity entity, int index)
        {
            object O = null;
            if (entity != null)
                if (entity.ItemArray != null)
                    O = getItem(entity.ItemArray, index);
            return O;
        }
        public static object getItem(object[] itemArray, int index)
        {
            // The index must not be negative; index 3 on a three-item array gives null.
            object O = itemArray.Length > index ? itemArray[index] : null;
            if (O == System.DBNull.Value)
                return null;
            else
                return O;
        }
        #endregion functions

    }
}
