using System.CodeDom.Compiler;

namespace FrontEnd.net.valutec.www;

[GeneratedCode("System.Web.Services", "4.8.4084.0")]
public delegate void ActivateCardCompletedEventHandler(object sender, ActivateCardCompletedEventArgs e);
