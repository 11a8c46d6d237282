/*
 * Service order actions; Cancel is 0 and PickTicket is 4.
 */
namespace FrontEnd.ServiceOrder;

public enum ServiceOptions
{
	Cancel,
	ApplyCoupon,
	ViewComments,
	VoidServiceOrder,
	PickTicket
}
