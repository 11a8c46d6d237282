/*
 * Four ratings numbered Good (0) through VeryBad (3); Good is the default.
 */
namespace FrontEnd;

public enum eAsyncBandwidth
{
	Good,
	Test,
	Bad,
	VeryBad
}
