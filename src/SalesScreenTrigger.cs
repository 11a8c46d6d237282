/*
 * Signature for a callback with no arguments and no return value.
 */
namespace FrontEnd;

public delegate void SalesScreenTrigger();
