/*
 * Signature for a callback that takes no arguments and returns nothing.
 */
namespace FrontEnd;

public delegate void LoginAttempted();
