/*
 * Four members numbered 0 to 3, from SpeedPage through SpeedMenu.
 */
namespace FrontEnd;

public enum eAsync08
{
	SpeedPage,
	GiftCardHeader,
	SaleCoupon,
	SpeedMenu
}
