using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace FrontEnd.net.valutec.www;

[Serializable]
[GeneratedCode("System.Xml", "4.8.4084.0")]
[XmlType(Namespace = "https://www.valutec.net/")]
public enum TransactionCode
{
	Sale,
	Activation,
	AddValue,
	Void,
	Balance,
	Current_Day_Totals,
	Previous_Day_Totals,
	Deactivate,
	Replace,
	eCommerce,
	Restaurant_Sale,
	CashOut
}
