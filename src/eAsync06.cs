/*
 * TimeClock, Employee and EmpAssignStore as values 0, 1 and 2.
 */
namespace FrontEnd;

public enum eAsync06
{
	TimeClock,
	Employee,
	EmpAssignStore
}
