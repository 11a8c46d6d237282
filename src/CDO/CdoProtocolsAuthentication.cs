/*
 * Embedded COM enum of authentication modes, numbered 0 to 2 in order.
 */
using System.Runtime.InteropServices;

namespace CDO;

[TypeIdentifier("cd000000-8b95-11d1-82db-00c04fb1625d", "CDO.CdoProtocolsAuthentication")]
public enum CdoProtocolsAuthentication
{
	cdoAnonymous,
	cdoBasic,
	cdoNTLM
}
