/*
 * Two results: Cancel (0), the default, and Save (1).
 */
namespace FrontEnd;

public enum eWebOrderShip
{
	Cancel,
	Save
}
