/*
 * Embedded COM enum of send methods; pickup is 1, port follows as 2.
 */
using System.Runtime.InteropServices;

namespace CDO;

[TypeIdentifier("cd000000-8b95-11d1-82db-00c04fb1625d", "CDO.CdoSendUsing")]
public enum CdoSendUsing
{
	cdoSendUsingPickup = 1,
	cdoSendUsingPort
}
