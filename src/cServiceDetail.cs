/*
 * Looks up a service detail line's category and department names through its inventory item,
 * giving an empty string for null-like lines or lines without an item number.
 */
namespace FrontEnd
{
public class cServiceDetail
	{
		public static string CategoryName(Model.ServiceDetail item)
		{
			if (isNullEntity(item)) return "";
			else if (!item.ItemNum.HasValue) return "";
			else return Helper_Classes.cInventory.CategoryName(item.Inventory);
		}

		public static string DepartmentName(Model.ServiceDetail item)
		{
			if (isNullEntity(item)) return "";
			else if (!item.ItemNum.HasValue) return "";
			else return Helper_Classes.cInventory.DepartmentName(item.Inventory);
		}



		/// <summary>
		/// A record lacking a company code also counts as null.
		/// </summary>
		public static bool isNullEntity(Model.ServiceDetail pItem)
		{
			if ((object)pItem == null) return true;
			else if (pItem.IsNullEntity) return true;
			else if (!pItem.CompanyCode.HasValue) return true;
			else return false;
		}
	}
}
