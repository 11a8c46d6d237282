/*
 * Five trigger kinds, Pm_Reconnect (0) to LoginSuccess (4); one shares the ResetAsyncCutoffTimes
 * delegate's name.
 */
namespace FrontEnd;

public enum eMainFormTrigger
{
	Pm_Reconnect,
	ResetAsyncCutoffTimes,
	timerControlStart,
	timerControlStop,
	LoginSuccess
}
