/*
 * Sales screen outcomes; Close is 0, the default, and Xout is 3.
 */
namespace FrontEnd;

public enum cSalesScreenResult
{
	Close,
	SwitchLayout,
	Zout,
	Xout
}
