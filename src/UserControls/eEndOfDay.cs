/*
 * End-of-day choices from ReviewSales (0) through ZoutStore (7).
 */
namespace FrontEnd.UserControls;

public enum eEndOfDay
{
	ReviewSales,
	EpsLog,
	TillAdjust,
	ActiveStaff,
	Xout,
	Zout,
	ZoutPast,
	ZoutStore
}
