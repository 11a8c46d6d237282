/*
 * Three screen variants; SalesScreen is 0, the default value.
 */
namespace FrontEnd;

public enum eSalesScreen
{
	SalesScreen,
	SalesScreenV2,
	SpeedMenuV2
}
