/*
 * Sales screen actions numbered implicitly from Cancel at 0 to PackageList at 37; inserting a
 * member anywhere but the end renumbers every later member.
 */
namespace FrontEnd;

public enum SalesOptions
{
	Cancel,
	SwitchLayout,
	HoldSale,
	RecallSale,
	TimeClock,
	ItemNotes,
	Coupon,
	GiftCard,
	EmpCheckout,
	ReviewSales,
	CreateReturn,
	AddSalesPerson,
	Zout,
	Xout,
	EmpSalesReport,
	EmpSalesReportDetail,
	SimpleReturn,
	ReceiptNotes,
	CancelDiscounts,
	GeneralDiscount,
	ReferalType,
	DefectiveReceipt,
	GiftReceipt,
	SalesOrder,
	LostSaleReceipt,
	SerialNumberSearch,
	TillAdjust,
	GiftCardSell,
	GiftCardAddValue,
	OverrideTax,
	LoyaltyLookup,
	PickTicket,
	SetTaxRate,
	SetPriceLevel,
	SalesOrderList,
	DemoReceipt,
	ImportCounts,
	PackageList
}
