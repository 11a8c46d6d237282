/*
 * Edit outcomes: Close 0, Saved 1, then three conversions numbered 2 to 4.
 */
namespace FrontEnd;

public enum cEstimateEditReturn
{
	Close,
	Saved,
	ConvertToReceipt,
	ConvertToSalesOrder,
	ConvertToServiceOrder
}
