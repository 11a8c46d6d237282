/*
 * BasePrice is 0, PriceLevel1 to PriceLevel5 are 1 to 5, and Cancel is 6.
 */
namespace FrontEnd.Prompts;

public enum ePriceLevel
{
	BasePrice,
	PriceLevel1,
	PriceLevel2,
	PriceLevel3,
	PriceLevel4,
	PriceLevel5,
	Cancel
}
