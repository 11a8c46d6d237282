/*
 * Turns either a receipt tender or a service-order payment into one cash-drawer entry with tender
 * type, employee user name, prefixed document number and decimal amount, so both payment kinds can
 * be handled the same way.
 */
using FrontEnd.Helper_Classes;

namespace FrontEnd.Helper_Classes
{
	public class cCashDrawerData
	{
		string tendertype;
		string username;
		string receiptnum;
		decimal amount;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public cCashDrawerData()
		{
			tendertype = "";
			username = "";
			receiptnum = "";
			amount = 0;

		}

		/// <summary>
		/// Init for Receipts
		/// </summary>
		public cCashDrawerData(Model.ReceiptTender pTender)
		{
			tendertype = pTender.TenderType;
			username = pTender.Employee.UserName;
			// The "Receipt-" prefix keeps receipt numbers apart from the "SO-" service-order
			// numbers in the same list.
			receiptnum = "Receipt-" + cConvert.ToString((pTender.ReceiptNum));
			amount = cConvert.ToDecimal(pTender.Amount);
		}
		/// <summary>
		/// Init Service Orders
		/// </summary>
		public cCashDrawerData(Model.SOPayment pTender)
		{
			tendertype = pTender.TenderType;
			// The employee is taken from the order header, not from the payment itself.
			username = pTender.SOHeader.Employee.UserName;
			receiptnum = "SO-" + cConvert.ToString(pTender.SOHeader.SONum);
			amount = cConvert.ToDecimal(pTender.Amount);
		}
		




		#region Property
		public string TenderType
		{
			get { return tendertype; }
			set { tendertype = value; }
		}

		public string Username
		{
			get { return username; }
			set { username = value; }
		}

		public string ReceiptNum
		{
			get { return receiptnum; }
			set { receiptnum = value; }
		}

		public decimal Amount
		{
			get { return amount; }
			set { amount = value; }
		}
		#endregion

	}
}
