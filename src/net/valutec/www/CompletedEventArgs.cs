/*
 * Fifteen event-argument classes, one per service operation, each holding the object array
 * produced by an asynchronous call alongside the error, cancellation flag and caller state kept by
 * AsyncCompletedEventArgs. Apart from their names the classes are identical: the internal
 * constructor stores the array, and Result casts its first element to TransactionResponse. Because
 * the constructors are internal, only code in this assembly creates these objects, and event
 * handlers only read them.
 */
using System;
using System.ComponentModel;

namespace FrontEnd.net.valutec.www;

// The result of one asynchronous call of the service, as handed to its *Completed event.
// Result throws the call's error, or reports cancellation, before returning the host's answer.

public class ActivateCardCompletedEventArgs : AsyncCompletedEventArgs
{
	/// <summary>
	/// The reference is stored as given, not copied. Result reads only index 0, so a null or empty
	/// array makes Result throw a NullReferenceException or IndexOutOfRangeException instead of
	/// returning null.
	/// </summary>
	private readonly object[] results;

	/// <summary>
	/// exception, cancelled and userState go to the base class, which exposes them as Error,
	/// Cancelled and UserState. UserState lets a handler match this event to the call that started
	/// it when several calls run at once.
	/// </summary>
	internal ActivateCardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	/// <summary>
	/// A handler should test Error or Cancelled before reading this, because after a failed or
	/// cancelled call it throws instead of returning a value. Element 0 is cast, not converted, so
	/// an element of any other type throws InvalidCastException.
	/// </summary>
	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

/// <summary>
/// This has the same layout as ActivateCardCompletedEventArgs; only the class name differs, so a
/// change to that layout has to be made in every class here.
/// </summary>
public class AddValueCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal AddValueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

public class CardBalanceCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal CardBalanceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

public class CashOutCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal CashOutCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

public class CreateECommerceCardCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal CreateECommerceCardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

public class DeactivateCardCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal DeactivateCardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

public class GiftBalanceCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal GiftBalanceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

/// <summary>
/// HostTotals also returns a TransactionResponse here, read the same way as every other
/// operation's.
/// </summary>
public class HostTotalsCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal HostTotalsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

public class LoyaltyBalanceCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal LoyaltyBalanceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

public class ReplaceCardCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal ReplaceCardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

public class RestaurantSaleCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal RestaurantSaleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

public class SaleCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal SaleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

/// <summary>
/// This stays a separate type from TransactionRequestCompletedEventArgs even though both carry a
/// TransactionResponse, so each Completed event has its own argument type.
/// </summary>
public class TransactionRequest2CompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal TransactionRequest2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

public class TransactionRequestCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal TransactionRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}

/// <summary>
/// Like the others, it passes its state straight to AsyncCompletedEventArgs and adds no fields of
/// its own beyond results.
/// </summary>
public class VoidCompletedEventArgs : AsyncCompletedEventArgs
{
	private readonly object[] results;

	internal VoidCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
		: base(exception, cancelled, userState) { this.results = results; }

	/// <summary>
	/// Only element 0 is read; any further elements of results are ignored.
	/// </summary>
	public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
}
