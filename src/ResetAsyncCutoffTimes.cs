/*
 * Parameterless void delegate; shares its name with an eMainFormTrigger member.
 */
namespace FrontEnd;

public delegate void ResetAsyncCutoffTimes();
