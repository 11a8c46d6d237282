using System;
using System.Xml.Serialization;

namespace FrontEnd.net.valutec.www;

/// <summary>
/// The gift/loyalty host's answer to any transaction. Amounts and totals come as the host's
/// text; Authorized is false and ErrorMsg says why when the host declines.
/// </summary>
[Serializable]
[XmlType(Namespace = "https://www.valutec.net/")]
public class TransactionResponse
{
	public bool Authorized { get; set; }
	public string ErrorMsg { get; set; }
	public string TransactionType { get; set; }
	public string AuthorizationCode { get; set; }
	public string Balance { get; set; }
	public string PointBalance { get; set; }
	public string CardAmountUsed { get; set; }
	public string AmountDue { get; set; }
	public string TotalSales { get; set; }
	public string TotalSales_Amount { get; set; }
	public string TotalActivations { get; set; }
	public string TotalActivations_Amount { get; set; }
	public string TotalAddValues { get; set; }
	public string TotalAddValues_Amount { get; set; }
	public string TotalVoids { get; set; }
	public string TotalVoids_Amount { get; set; }
	public string TotalDeactivations { get; set; }
	public string TotalDeactivations_Amount { get; set; }
}
