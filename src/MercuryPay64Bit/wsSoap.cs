using System;
using System.CodeDom.Compiler;
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;

namespace FrontEnd.MercuryPay64Bit;

[ServiceContract(Namespace = "http://www.mercurypay.com", ConfigurationName = "MercuryPay64Bit.wsSoap")]
[GeneratedCode("System.ServiceModel", "4.0.0.0")]
public interface wsSoap
{
	[OperationContract(Action = "http://www.mercurypay.com/CBatch", ReplyAction = "*")]
	[XmlSerializerFormat(SupportFaults = true)]
	DataSet CBatch(string merchant);

	[XmlSerializerFormat(SupportFaults = true)]
	[OperationContract(Action = "http://www.mercurypay.com/AllowRunAsDebit", ReplyAction = "*")]
	bool AllowRunAsDebit(string merchant, string pw, string account);

	[XmlSerializerFormat(SupportFaults = true)]
	[OperationContract(Action = "http://www.mercurypay.com/CTranDetail", ReplyAction = "*")]
	string CTranDetail(string merchant, string pw, string invoice);

	[OperationContract(Action = "http://www.mercurypay.com/CAllDetail", ReplyAction = "*")]
	[XmlSerializerFormat(SupportFaults = true)]
	string CAllDetail(string merchant, string pw, string invoice, string startdate, string enddate);

	[XmlSerializerFormat(SupportFaults = true)]
	[OperationContract(Action = "http://www.mercurypay.com/CAllDetailEx", ReplyAction = "*")]
	string CAllDetailEx(string merchant, string pw, string invoice, string startdate, string enddate, string transactioncode);

	[XmlSerializerFormat(SupportFaults = true)]
	[OperationContract(Action = "http://www.mercurypay.com/CAllGiftDetail", ReplyAction = "*")]
	string CAllGiftDetail(string merchant, string pw, string invoice, string startdate, string enddate);

	[XmlSerializerFormat(SupportFaults = true)]
	[OperationContract(Action = "http://www.mercurypay.com/CreditTransaction", ReplyAction = "*")]
	string CreditTransaction(string tran, string pw);

	[XmlSerializerFormat(SupportFaults = true)]
	[OperationContract(Action = "http://www.mercurypay.com/GiftTransaction", ReplyAction = "*")]
	string GiftTransaction(string tran, string pw);

	[XmlSerializerFormat(SupportFaults = true)]
	[OperationContract(Action = "http://www.mercurypay.com/LoyaltyTransaction", ReplyAction = "*")]
	string LoyaltyTransaction(string tran, string pw);

	[OperationContract(Action = "http://www.mercurypay.com/AssociateAccount", ReplyAction = "*")]
	[XmlSerializerFormat(SupportFaults = true)]
	bool AssociateAccount(string account, string identifier, string merchantid, string memo, string pw);

	[XmlSerializerFormat(SupportFaults = true)]
	[OperationContract(Action = "http://www.mercurypay.com/RemoveAccountAssociation", ReplyAction = "*")]
	bool RemoveAccountAssociation(string account, string identifier, string merchantid, string pw);

	[OperationContract(Action = "http://www.mercurypay.com/Lookup", ReplyAction = "*")]
	[XmlSerializerFormat(SupportFaults = true)]
	string Lookup(string tran, string pw);
}
