/*
 * Callback signature that receives one evMainForm argument and returns nothing.
 */
namespace FrontEnd;

public delegate void MainFormTrigger(evMainForm e);
