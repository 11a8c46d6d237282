using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace FrontEnd.net.valutec.www;

[Serializable]
[GeneratedCode("System.Xml", "4.8.4084.0")]
[XmlType(Namespace = "https://www.valutec.net/")]
public enum ProgramType
{
	Gift,
	Loyalty
}
