/*
 * Four connection levels, from NoConnection (0) up to HighSpeed (3).
 */
namespace FrontEnd.Enums;

public enum NetworkStatusEnum
{
	NoConnection,
	LimitedConnectivity,
	Connected,
	HighSpeed
}
