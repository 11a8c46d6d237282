/*
 * Two override targets: Discount (0) and Tax (1).
 */
namespace FrontEnd;

public enum cOverrideType
{
	Discount,
	Tax
}
