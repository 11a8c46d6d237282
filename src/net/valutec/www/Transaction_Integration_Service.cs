/*
 * A SOAP client for the gift and loyalty card host. Each public operation packs its parameters
 * into an object array in declared order. The blocking form goes through Call, which runs Invoke
 * and returns the first result cast to TransactionResponse. The Async form goes through Begin,
 * which runs InvokeAsync and raises the operation's Completed event from the callback.
 * SoapHttpClientProtocol finds the SOAP action and namespaces from the SoapDocumentMethod
 * attribute of the method whose name is passed, so the string names must stay equal to those
 * method names.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace FrontEnd.net.valutec.www;

/// <summary>
/// SOAP client of the gift and loyalty card host. Url comes from ValutecSettings.ServiceUrl;
/// each operation has a blocking form and an *Async form that raises its *Completed event.
/// </summary>
[DesignerCategory("code")]
[WebServiceBinding(Name = "Transaction_Integration_ServiceSoap", Namespace = Ns)]
public class Transaction_Integration_Service : SoapHttpClientProtocol
{
	/// <summary>
	/// Shared by the binding attribute and every operation attribute; each SOAP action is Ns
	/// followed by the operation name, and request and response elements are qualified with it, so
	/// changing it changes every message sent and every reply accepted.
	/// </summary>
	private const string Ns = "https://www.valutec.net/";

	public Transaction_Integration_Service()
	{
		// The endpoint is read from the settings once, when the client is constructed; an instance
		// already made keeps the address it got.
		Url = FrontEnd.Settings.ValutecSettings.Default.ServiceUrl;
	}

	/// <summary>
	/// pArgs must follow the parameter order of the method named pMethod, because Invoke pairs
	/// values with parameters by position. Invoke returns the return value first, followed by any
	/// out values, so [0] is the response. A SOAP fault or a transport failure comes out of Invoke
	/// as an exception.
	/// </summary>
	private TransactionResponse Call(string pMethod, object[] pArgs)
	{
		return (TransactionResponse)Invoke(pMethod, pArgs)[0];
	}

	/// <summary>
	/// The completion callback gets an object, which is cast back to InvokeCompletedEventArgs and
	/// passed to pRaise. userState travels through unchanged, so a caller with several calls in
	/// flight can tell the completions apart. A failure arrives in the event args' Error instead of
	/// being thrown.
	/// </summary>
	private void Begin(string pMethod, object[] pArgs, Action<InvokeCompletedEventArgs> pRaise, object userState)
	{
		InvokeAsync(pMethod, pArgs, arg => pRaise((InvokeCompletedEventArgs)arg), userState);
	}

	/// <summary>
	/// Raised only by ActivateCardAsync, not by the blocking ActivateCard. With no subscriber the
	/// completion is dropped through the ?. check.
	/// </summary>
	public event ActivateCardCompletedEventHandler ActivateCardCompleted;

	[SoapDocumentMethod(Ns + "ActivateCard", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public TransactionResponse ActivateCard(string TerminalID, ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier)
	{
		// Amount is sent as text in the host's format. Any conversion from a number happens in the
		// caller.
		return Call("ActivateCard", new object[] { TerminalID, ProgramType, CardNumber, Amount, ServerID, Identifier });
	}

	public void ActivateCardAsync(string TerminalID, ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier, object userState = null)
	{
		// The lambda copies Results, Error, Cancelled and UserState into the typed args, so
		// subscribers see the same outcome InvokeAsync reported.
		Begin("ActivateCard", new object[] { TerminalID, ProgramType, CardNumber, Amount, ServerID, Identifier }, e => ActivateCardCompleted?.Invoke(this, new ActivateCardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)), userState);
	}

	public event AddValueCompletedEventHandler AddValueCompleted;

	[SoapDocumentMethod(Ns + "AddValue", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public TransactionResponse AddValue(string TerminalID, ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier)
	{
		return Call("AddValue", new object[] { TerminalID, ProgramType, CardNumber, Amount, ServerID, Identifier });
	}

	public void AddValueAsync(string TerminalID, ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier, object userState = null)
	{
		Begin("AddValue", new object[] { TerminalID, ProgramType, CardNumber, Amount, ServerID, Identifier }, e => AddValueCompleted?.Invoke(this, new AddValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)), userState);
	}

	public event CardBalanceCompletedEventHandler CardBalanceCompleted;

	/// <summary>
	/// CardBalance and DeactivateCard send no amount, only the card and the terminal and server
	/// identifiers.
	/// </summary>
	[SoapDocumentMethod(Ns + "CardBalance", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public TransactionResponse CardBalance(string TerminalID, ProgramType ProgramType, string CardNumber, string ServerID, string Identifier)
	{
		return Call("CardBalance", new object[] { TerminalID, ProgramType, CardNumber, ServerID, Identifier });
	}

	public void CardBalanceAsync(string TerminalID, ProgramType ProgramType, string CardNumber, string ServerID, string Identifier, object userState = null)
	{
		Begin("CardBalance", new object[] { TerminalID, ProgramType, CardNumber, ServerID, Identifier }, e => CardBalanceCompleted?.Invoke(this, new CardBalanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)), userState);
	}

	public event DeactivateCardCompletedEventHandler DeactivateCardCompleted;

	[SoapDocumentMethod(Ns + "DeactivateCard", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public TransactionResponse DeactivateCard(string TerminalID, ProgramType ProgramType, string CardNumber, string ServerID, string Identifier)
	{
		return Call("DeactivateCard", new object[] { TerminalID, ProgramType, CardNumber, ServerID, Identifier });
	}

	public void DeactivateCardAsync(string TerminalID, ProgramType ProgramType, string CardNumber, string ServerID, string Identifier, object userState = null)
	{
		Begin("DeactivateCard", new object[] { TerminalID, ProgramType, CardNumber, ServerID, Identifier }, e => DeactivateCardCompleted?.Invoke(this, new DeactivateCardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)), userState);
	}

	public event HostTotalsCompletedEventHandler HostTotalsCompleted;

	/// <summary>
	/// HostTotals sends a Total selector where the other operations send a card number. Its answer
	/// comes back in the Total* fields of TransactionResponse.
	/// </summary>
	[SoapDocumentMethod(Ns + "HostTotals", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public TransactionResponse HostTotals(string TerminalID, ProgramType ProgramType, Total TotalType, string ServerID, string Identifier)
	{
		return Call("HostTotals", new object[] { TerminalID, ProgramType, TotalType, ServerID, Identifier });
	}

	public void HostTotalsAsync(string TerminalID, ProgramType ProgramType, Total TotalType, string ServerID, string Identifier, object userState = null)
	{
		Begin("HostTotals", new object[] { TerminalID, ProgramType, TotalType, ServerID, Identifier }, e => HostTotalsCompleted?.Invoke(this, new HostTotalsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)), userState);
	}

	public event ReplaceCardCompletedEventHandler ReplaceCardCompleted;

	/// <summary>
	/// ReplaceCard sends the old and the new card numbers, in that order.
	/// </summary>
	[SoapDocumentMethod(Ns + "ReplaceCard", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public TransactionResponse ReplaceCard(string TerminalID, ProgramType ProgramType, string OldCardNumber, string NewCardNumber, string ServerID, string Identifier)
	{
		return Call("ReplaceCard", new object[] { TerminalID, ProgramType, OldCardNumber, NewCardNumber, ServerID, Identifier });
	}

	public void ReplaceCardAsync(string TerminalID, ProgramType ProgramType, string OldCardNumber, string NewCardNumber, string ServerID, string Identifier, object userState = null)
	{
		Begin("ReplaceCard", new object[] { TerminalID, ProgramType, OldCardNumber, NewCardNumber, ServerID, Identifier }, e => ReplaceCardCompleted?.Invoke(this, new ReplaceCardCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)), userState);
	}

	public event SaleCompletedEventHandler SaleCompleted;

	[SoapDocumentMethod(Ns + "Sale", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public TransactionResponse Sale(string TerminalID, ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier)
	{
		return Call("Sale", new object[] { TerminalID, ProgramType, CardNumber, Amount, ServerID, Identifier });
	}

	public void SaleAsync(string TerminalID, ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier, object userState = null)
	{
		Begin("Sale", new object[] { TerminalID, ProgramType, CardNumber, Amount, ServerID, Identifier }, e => SaleCompleted?.Invoke(this, new SaleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)), userState);
	}

	public event VoidCompletedEventHandler VoidCompleted;

	/// <summary>
	/// Void sends RequestAuthCode in the place the amount holds in Sale.
	/// </summary>
	[SoapDocumentMethod(Ns + "Void", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
	public TransactionResponse Void(string TerminalID, ProgramType ProgramType, string CardNumber, string RequestAuthCode, string ServerID, string Identifier)
	{
		return Call("Void", new object[] { TerminalID, ProgramType, CardNumber, RequestAuthCode, ServerID, Identifier });
	}

	public void VoidAsync(string TerminalID, ProgramType ProgramType, string CardNumber, string RequestAuthCode, string ServerID, string Identifier, object userState = null)
	{
		Begin("Void", new object[] { TerminalID, ProgramType, CardNumber, RequestAuthCode, ServerID, Identifier }, e => VoidCompleted?.Invoke(this, new VoidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)), userState);
	}
}
