/*
 * Fill choices where Cancel is 0, so an unset value reads as Cancel.
 */
namespace FrontEnd.Prompts;

public enum cSoFill
{
	Cancel,
	PurchaseOrder,
	TransferOrder,
	Stock,
	PoOutOfStock
}
