using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace FrontEnd.MercuryPay64Bit;

/// <summary>
/// WCF client of the card service's wsSoap contract. Callers normally pass the binding and the
/// server address; the parameterless form reaches the primary gift server of the settings
/// (cMercurySettings.Gift_ServerPriFormated), over https transport security when the address is
/// https and plain http otherwise.
/// </summary>
public class wsSoapClient : ClientBase<wsSoap>
{
	public wsSoapClient()
		: this(DefaultEndpoint()) { }

	private wsSoapClient(EndpointAddress pAddress)
		: base(new BasicHttpBinding(pAddress.Uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None), pAddress) { }

	public wsSoapClient(Binding binding, EndpointAddress remoteAddress)
		: base(binding, remoteAddress) { }

	private static EndpointAddress DefaultEndpoint()
	{
		return new EndpointAddress(FrontEnd.cMercurySettings.Gift_ServerPriFormated);
	}

	public string CreditTransaction(string tran, string pw)
	{
		return Channel.CreditTransaction(tran, pw);
	}

	public string GiftTransaction(string tran, string pw)
	{
		return Channel.GiftTransaction(tran, pw);
	}
}
