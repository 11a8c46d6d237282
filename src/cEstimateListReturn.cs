/*
 * Skips 1, so conversions keep cEstimateEditReturn's numbers 2 to 4.
 */
namespace FrontEnd;

public enum cEstimateListReturn
{
	Close,
	ConvertToReceipt = 2,
	ConvertToSalesOrder,
	ConvertToServiceOrder
}
