using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace FrontEnd.net.valutec.www;

[GeneratedCode("System.Web.Services", "4.8.4084.0")]
public delegate void SaleCompletedEventHandler(object sender, SaleCompletedEventArgs e);
