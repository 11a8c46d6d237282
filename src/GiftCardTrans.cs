/*
 * Gift card operations plus Cancel, numbered zero through seven.
 */
namespace FrontEnd;

public enum GiftCardTrans
{
	GiftActivate,
	GiftAddValue,
	GiftBalance,
	GiftReplace,
	GiftDeactivate,
	GiftVoid,
	GiftHostTotals,
	Cancel
}
