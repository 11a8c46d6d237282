/*
 * Four members numbered 0 to 3, from Wkst through TenderType.
 */
namespace FrontEnd;

public enum eAsync10
{
	Wkst,
	CompanyLocation,
	InvGroup,
	TenderType
}
