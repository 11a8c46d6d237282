/*
 * Three prompt outcomes; OpenDrawer is the zero default and Cancel is 2.
 */
namespace FrontEnd.Prompts;

public enum cOpenDrawerPrompt
{
	OpenDrawer,
	TimeClock,
	Cancel
}
