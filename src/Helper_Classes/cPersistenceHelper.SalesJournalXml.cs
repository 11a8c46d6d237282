/*
 * Turns receipt tenders, sales orders and service orders into XML elements for a sales journal.
 * Each static method reads the fields of one model entity and writes them as attributes, and for
 * service headers also as child elements. It returns a detached element created by the caller's
 * XmlDocument, which the caller appends where it belongs. Some methods go through the
 * MakeXmlAttribute and MakeXmlElement helpers and others build XmlAttribute objects by hand, but
 * both produce name/text pairs on the element. Card details always come from the first
 * ReceiptCharge of a tender only. The methods share no state, but the returned nodes are owned by
 * doc, so they must be inserted into that same document.
 */
using System;
using System.Xml;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        #region Receipts

        /// <summary>
        /// Builds a "Tender" element for a receipt tender: type and amount first, then an optional
        /// offline card type, then card-processing details and signatures from the first attached
        /// charge. The result is detached; the caller appends it under its receipt element.
        /// </summary>
        private static XmlElement MakeTenderElem( XmlDocument doc, ReceiptTender pTender )
        {
            XmlElement elem = doc.CreateElement("Tender");

            elem.Attributes.Append( cPersistenceHelper.MakeXmlAttribute( doc, "TenderType", pTender.TenderType ) );
            elem.Attributes.Append( cPersistenceHelper.MakeXmlAttribute( doc, "Amount", pTender.Amount ));
            // The single & evaluates both sides, but comparing a null string to "" with != does
            // not throw, so this only admits values that are both non-null and non-empty. For
            // example, null gives false & true, which is false, and "VISA" gives true & true,
            // which is true.
            if ( pTender.OfflineCardType != null & pTender.OfflineCardType != "" )
            {
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "CardType", pTender.OfflineCardType));
            }

            // If both an offline card type and a charge exist, CardType is appended twice.
            // XmlAttributeCollection.Append removes an existing attribute with the same name
            // before adding the new one, so the charge's CardType replaces the offline one.
            if ( pTender.ReceiptCharges.Count > 0 )
            {
                // Only the first charge is serialized; any further charges on the tender never
                // reach the XML.
                ReceiptCharge charge = pTender.ReceiptCharges[0];

                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "CardType", charge.CardType));
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "CardNum", charge.MaskedCardNumber));
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "CardHolderName", charge.CardHolderName));
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "ApprovalCode", charge.ApprovalCode));
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "TransNum", charge.TransNum));
                // TimeStamp is formatted by its own ToString rather than cConvert.ToString, so its
                // text may differ in form from dates written elsewhere in this class.
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "TimeStamp", charge.TimeStamp.ToString()));
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "Token", charge.Token));
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "TextResponse", charge.TextResponse));
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "AcqRefData", charge.AcqRefData));
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "ProcessData", charge.ProcessData));
                elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "InvoiceNumber", charge.InvoiceNumber));

                // These card-reader fields are written only when they are not exactly "". A null
                // value passes this test and is still handed to MakeXmlAttribute, so every
                // optional attribute that appears holds text the charge actually carried.
                if (charge.EntryMethod != "") elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "EntryMethod", charge.EntryMethod));
                if (charge.AppLabel != "") elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "AppLabel", charge.AppLabel));
                if (charge.AID != "") elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "AID", charge.AID));
                if (charge.TVR != "") elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "TVR", charge.TVR));
                if (charge.IAD != "") elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "IAD", charge.IAD));
                if (charge.TSI != "") elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "TSI", charge.TSI));
                if (charge.CVM != "") elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "CVM", charge.CVM));
                if (charge.Date != "") elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "Date", charge.Date));
                if (charge.Time != "") elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "Time", charge.Time));

                // The list is created only for a non-null, non-empty signature collection, so
                // readers never see an empty SignatureList element.
                if (charge.EpsSignatures != null)
                {
                    if (charge.EpsSignatures.Count > 0)
                    {
                        XmlElement xmlSigList = doc.CreateElement("SignatureList");
                        // The list is attached before it is filled. This is harmless because the
                        // signatures are appended to the same node object afterwards.
                        elem.AppendChild(xmlSigList);
                        foreach (EpsSignature sig in charge.EpsSignatures)
                        {
                            XmlElement xmlsig = doc.CreateElement("Signature");

                            // PointsData is copied as-is, while the bounds and time stamp below go
                            // through cConvert.ToString.
                            xmlsig.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "PointsData", sig.Signature));
                            xmlsig.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "SignMaxX", cConvert.ToString(sig.SignMaximumX)));
                            xmlsig.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "SignMaxY", cConvert.ToString(sig.SignMaximumY)));
                            xmlsig.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "TimeStamp", cConvert.ToString(sig.TimeStamp)));

                            xmlSigList.AppendChild(xmlsig);
                        }
                    }
                }
            }

            return elem;
        }

        #endregion

        #region Sales Orders

        /// <summary>
        /// Builds the "SalesOrder" header element with three identity attributes.
        /// pHeader.InvGroupName and pHeader.CompanyLocation.StoreNum must be non-null, because Trim
        /// and the property chain would otherwise throw NullReferenceException.
        /// </summary>
        private static XmlElement MakeHeader(XmlDocument doc, SOHeader pHeader)
        {
            XmlElement elemHeader = doc.CreateElement("SalesOrder");

            // StoreName is filled from InvGroupName, and WkstName below from the location's
            // StoreNum. The attribute names do not match the source properties, so readers of the
            // XML must follow this mapping.
            XmlAttribute attrStoreName = doc.CreateAttribute("StoreName");
            attrStoreName.InnerText = pHeader.InvGroupName.Trim();
            elemHeader.Attributes.Append(attrStoreName);

            XmlAttribute attrWkstName = doc.CreateAttribute("WkstName");
            attrWkstName.InnerText = pHeader.CompanyLocation.StoreNum.Trim();
            elemHeader.Attributes.Append(attrWkstName);

            XmlAttribute attrSoNum = doc.CreateAttribute("SoNum");
            attrSoNum.InnerText = cConvert.ToString(pHeader.SONum);
            elemHeader.Attributes.Append(attrSoNum);

            return elemHeader;
        }

        /// <summary>
        /// Builds one "Detail" element per sales order line with the SKU, description, pricing,
        /// quantity tracking, return counts and free-text fields as attributes. Numbers and dates
        /// go through cConvert.ToString; string fields are copied, and only Barcode and Description
        /// are trimmed.
        /// </summary>
        private static XmlElement MakeDetailElem(XmlDocument doc, SODetail pDetail)
        {
            XmlElement elemDetails = doc.CreateElement("Detail");

            XmlAttribute attrBarcode = doc.CreateAttribute("Barcode");
            // Any exception while reading the SKU, such as a missing Inventory or a null Sku,
            // leaves Barcode as "" instead of failing the whole element. This guard covers only
            // Barcode: a null Description on the next attribute still throws.
            try
            {
                attrBarcode.InnerText = pDetail.Inventory.Sku.Trim();
            }
            catch (Exception)
            {
                attrBarcode.InnerText = "";
            }
            elemDetails.Attributes.Append(attrBarcode);

            XmlAttribute attrDescription = doc.CreateAttribute("Description");
            attrDescription.InnerText = pDetail.Description.Trim();
            elemDetails.Attributes.Append(attrDescription);

            XmlAttribute attrPrice = doc.CreateAttribute("Price");
            attrPrice.InnerText = cConvert.ToString(pDetail.Price);
            elemDetails.Attributes.Append(attrPrice);

            XmlAttribute attrQty = doc.CreateAttribute("Quantity");
            attrQty.InnerText = cConvert.ToString(pDetail.Quantity);
            elemDetails.Attributes.Append(attrQty);

            XmlAttribute attrExtPrice = doc.CreateAttribute("ExtPrice");
            attrExtPrice.InnerText = cConvert.ToString(pDetail.ExtPrice);
            elemDetails.Attributes.Append(attrExtPrice);

            XmlAttribute attrQtyRec = doc.CreateAttribute("QtyReceived");
            attrQtyRec.InnerText = cConvert.ToString(pDetail.QtyReceived);
            elemDetails.Attributes.Append(attrQtyRec);

            XmlAttribute attrQtyDue = doc.CreateAttribute("QtyDue");
            attrQtyDue.InnerText = cConvert.ToString(pDetail.QtyDue);
            elemDetails.Attributes.Append(attrQtyDue);

            // OrderCompleteDate is written through cConvert.ToString like the numeric fields,
            // unlike the charge time stamps, which use ToString directly.
            XmlAttribute attrOrdCompDate = doc.CreateAttribute("OrderCompleteDate");
            attrOrdCompDate.InnerText = cConvert.ToString(pDetail.OrderCompleteDate);
            elemDetails.Attributes.Append(attrOrdCompDate);

            XmlAttribute attrReturnQty = doc.CreateAttribute("ReturnQty");
            attrReturnQty.InnerText = cConvert.ToString(pDetail.ReturnQty);
            elemDetails.Attributes.Append(attrReturnQty);

            XmlAttribute attrQtyReturned = doc.CreateAttribute("QtyReturned");
            attrQtyReturned.InnerText = cConvert.ToString(pDetail.QtyReturned);
            elemDetails.Attributes.Append(attrQtyReturned);

            // Notes and the two Flash fields are assigned without trimming, so any leading or
            // trailing spaces in them are kept in the output.
            XmlAttribute attrNotes = doc.CreateAttribute("Notes");
            attrNotes.InnerText = pDetail.Notes;
            elemDetails.Attributes.Append(attrNotes);

            XmlAttribute attrFlashDescription = doc.CreateAttribute("FlashDescription");
            attrFlashDescription.InnerText = pDetail.FlashDescription;
            elemDetails.Attributes.Append(attrFlashDescription);

            XmlAttribute attrFlashItemNum = doc.CreateAttribute("FlashItemNum");
            attrFlashItemNum.InnerText = pDetail.FlashItemNum;
            elemDetails.Attributes.Append(attrFlashItemNum);

            return elemDetails;
        }

        /// <summary>
        /// Builds an "SoTender" element for one sales order payment. It repeats the header's
        /// StoreName, WkstName and SoNum so the element identifies its order without its parent.
        /// SOHeader and its CompanyLocation must be loaded and their names non-null, or Trim
        /// throws.
        /// </summary>
        private static XmlElement MakeTenderElem(XmlDocument doc, SOPayment pTender)
        {
            XmlElement elemTenders = doc.CreateElement("SoTender");

            XmlAttribute attrStoreName = doc.CreateAttribute("StoreName");
            attrStoreName.InnerText = pTender.SOHeader.InvGroupName.Trim();
            elemTenders.Attributes.Append(attrStoreName);

            XmlAttribute attrWkstName = doc.CreateAttribute("WkstName");
            attrWkstName.InnerText = pTender.SOHeader.CompanyLocation.StoreNum.Trim();
            elemTenders.Attributes.Append(attrWkstName);

            XmlAttribute attrSoNum = doc.CreateAttribute("SoNum");
            attrSoNum.InnerText = cConvert.ToString(pTender.SOHeader.SONum);
            elemTenders.Attributes.Append(attrSoNum);

            XmlAttribute attrTenderType = doc.CreateAttribute("TenderType");
            attrTenderType.InnerText = pTender.TenderType;
            elemTenders.Attributes.Append(attrTenderType);

            XmlAttribute attrAmount = doc.CreateAttribute("Amount");
            attrAmount.InnerText = cConvert.ToString(pTender.Amount);
            elemTenders.Attributes.Append(attrAmount);

            XmlAttribute attrPaymentDate = doc.CreateAttribute("PaymentDate");
            attrPaymentDate.InnerText = cConvert.ToString(pTender.PaymentDate);
            elemTenders.Attributes.Append(attrPaymentDate);

            // Same non-null and non-empty test as the receipt tender. Both operands are evaluated,
            // and a null compared with "" does not throw.
            if (pTender.OfflineCardType != null & pTender.OfflineCardType != "")
            {
                XmlAttribute attrOffCardType = doc.CreateAttribute("CardType");
                attrOffCardType.InnerText = pTender.OfflineCardType;
                elemTenders.Attributes.Append(attrOffCardType);
            }

            // Copies the same eleven card attributes as the receipt version from the first charge
            // only. It does not write the card-reader fields or signatures. As above, this
            // CardType replaces an offline CardType added earlier, because Append removes a
            // same-named attribute first.
            if ( pTender.ReceiptCharges.Count > 0 )
            {
                XmlAttribute attrCardType = doc.CreateAttribute("CardType");
                attrCardType.InnerText = pTender.ReceiptCharges[0].CardType;
                elemTenders.Attributes.Append(attrCardType);

                XmlAttribute attrCardNumber = doc.CreateAttribute("CardNum");
                attrCardNumber.InnerText = pTender.ReceiptCharges[0].MaskedCardNumber;
                elemTenders.Attributes.Append(attrCardNumber);

                XmlAttribute attrCardHolderName = doc.CreateAttribute("CardHolderName");
                attrCardHolderName.InnerText = pTender.ReceiptCharges[0].CardHolderName;
                elemTenders.Attributes.Append(attrCardHolderName);

                XmlAttribute attrApprovalCode = doc.CreateAttribute("ApprovalCode");
                attrApprovalCode.InnerText = pTender.ReceiptCharges[0].ApprovalCode;
                elemTenders.Attributes.Append(attrApprovalCode);

                XmlAttribute attrTransNum = doc.CreateAttribute("TransNum");
                attrTransNum.InnerText = pTender.ReceiptCharges[0].TransNum;
                elemTenders.Attributes.Append(attrTransNum);

                XmlAttribute attrTimeStamp = doc.CreateAttribute("TimeStamp");
                // Uses the time stamp's own ToString, not cConvert, matching the receipt tender's
                // TimeStamp format.
                attrTimeStamp.InnerText = pTender.ReceiptCharges[0].TimeStamp.ToString();
                elemTenders.Attributes.Append(attrTimeStamp);

                XmlAttribute attrToken = doc.CreateAttribute("Token");
                attrToken.InnerText = pTender.ReceiptCharges[0].Token;
                elemTenders.Attributes.Append(attrToken);

                XmlAttribute attrTextResponse = doc.CreateAttribute("TextResponse");
                attrTextResponse.InnerText = pTender.ReceiptCharges[0].TextResponse;
                elemTenders.Attributes.Append(attrTextResponse);

                XmlAttribute attrAcqRefData = doc.CreateAttribute("AcqRefData");
                attrAcqRefData.InnerText = pTender.ReceiptCharges[0].AcqRefData;
                elemTenders.Attributes.Append(attrAcqRefData);

                XmlAttribute attrProcessData = doc.CreateAttribute("ProcessData");
                attrProcessData.InnerText = pTender.ReceiptCharges[0].ProcessData;
                elemTenders.Attributes.Append(attrProcessData);

                XmlAttribute attrInvoiceNumber = doc.CreateAttribute("InvoiceNumber");
                attrInvoiceNumber.InnerText = pTender.ReceiptCharges[0].InvoiceNumber;
                elemTenders.Attributes.Append(attrInvoiceNumber);
            }

            return elemTenders;
        }

        #endregion

        #region Service Orders

        /// <summary>
        /// Builds a "ServiceOrder" element: identity and state are written as attributes, and
        /// dates, customer, totals, employee and comments as child elements through MakeXmlElement.
        /// CompanyLocation and Customer must be non-null, since their members are read directly.
        /// </summary>
        private static XmlElement MakeHeader(XmlDocument doc, ServiceHeader pHeader, bool includeElements) 
        {
            XmlElement elem = doc.CreateElement("ServiceOrder");

            elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "StoreName", pHeader.StoreName));
            elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "WkstName", pHeader.CompanyLocation.StoreNum));
            elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "ServiceNum", pHeader.ServiceNum));
            // Completion is written twice: as the attribute "isComplete" with the raw value, and
            // below as the child element "IsComplete" through cConvert.ToString. The names differ
            // in case, and XML names are case-sensitive, so readers must use the exact spelling.
            elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "isComplete", pHeader.IsComplete));
            elem.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "RowState", pHeader.RowState));

            // StartDate goes through cConvert.ToDateTime, and the two later dates through
            // cConvert.ToDateTimeVar. Each result is then formatted by its own ToString, not by
            // cConvert.ToString like the money fields below.
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "StartDate", cConvert.ToDateTime(pHeader.StartDate).ToString()));
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "EstCompleteDate", cConvert.ToDateTimeVar(pHeader.EstCompleteDate).ToString()));
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "CompleteDate", cConvert.ToDateTimeVar(pHeader.CompleteDate).ToString()));
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "CustomerId", pHeader.Customer.CustomerId));
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "CustomerFirstName", pHeader.Customer.FirstName));
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "CustomerLastName", pHeader.Customer.LastName));
            // The money elements take the Actual properties, not any estimated values, and keep
            // their element names SubTotal, Tax and Total.
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "SubTotal", cConvert.ToString(pHeader.SubTotalActual)));
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "Tax", cConvert.ToString(pHeader.TaxActual)));
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "Total", cConvert.ToString(pHeader.TotalActual)));
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "IsComplete", cConvert.ToString(pHeader.IsComplete)));
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "EmployeeUsername", pHeader.EmployeeUserName));
            elem.AppendChild(cPersistenceHelper.MakeXmlElement(doc, "Comments", pHeader.Comments));

            return elem;
        }

        /// <summary>
        /// Builds a "Detail" element for one service intake item: its Id, the five descriptor texts
        /// and RowState. It uses the same element name as the service line and tender builders, so
        /// a reader must tell them apart by where the caller places them, not by tag.
        /// </summary>
        private static XmlElement MakeIntakeElem(XmlDocument doc, ServiceIntake pDetail)
        {
            XmlElement elemDetails = doc.CreateElement("Detail");

            elemDetails.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "Id", pDetail.Id));
            elemDetails.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "ItemDescriptor1", pDetail.ItemDescriptor1));
            elemDetails.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "ItemDescriptor2", pDetail.ItemDescriptor2));
            elemDetails.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "ItemDescriptor3", pDetail.ItemDescriptor3));
            elemDetails.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "ItemDescriptor4", pDetail.ItemDescriptor4));
            elemDetails.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "ItemDescriptor5", pDetail.ItemDescriptor5));
            // RowState goes through cConvert.ToString here, while the header's RowState is passed
            // straight to MakeXmlAttribute.
            elemDetails.Attributes.Append(cPersistenceHelper.MakeXmlAttribute(doc, "RowState", cConvert.ToString(pDetail.RowState)));

            return elemDetails;
        }

        /// <summary>
        /// Builds a "Detail" element for a parts line on a service order. Unlike the sales order
        /// version, nothing guards the Inventory lookup, so a null Inventory throws
        /// NullReferenceException. Barcode and Description are also written untrimmed through
        /// MakeXmlAttribute.
        /// </summary>
        private static XmlElement MakeDetailElem(XmlDocument doc, ServiceDetail pDetail)
        {
            XmlElement elemDetails = doc.CreateElement("Detail");

            elemDetails.Attributes.Append(MakeXmlAttribute(doc, "Barcode", pDetail.Inventory.Sku));
            elemDetails.Attributes.Append(MakeXmlAttribute(doc, "Description", pDetail.Description));

            XmlAttribute attrPrice = doc.CreateAttribute("Price");
            attrPrice.InnerText = cConvert.ToString(pDetail.Price);
            elemDetails.Attributes.Append(attrPrice);

            XmlAttribute attrQty = doc.CreateAttribute("Quantity");
            attrQty.InnerText = cConvert.ToString(pDetail.Quantity);
            elemDetails.Attributes.Append(attrQty);

            XmlAttribute attrExtPrice = doc.CreateAttribute("ExtPrice");
            attrExtPrice.InnerText = cConvert.ToString(pDetail.ExtPrice);
            elemDetails.Attributes.Append(attrExtPrice);

            XmlAttribute attrFlashItemNum = doc.CreateAttribute("FlashItemNum");
            attrFlashItemNum.InnerText = pDetail.FlashItemNum;
            elemDetails.Attributes.Append(attrFlashItemNum);

            // IntakeItem holds the line's ServiceIntakeId converted by cConvert, and the
            // ServiceWork builder below writes it the same way.
            XmlAttribute attrIntakeItem = doc.CreateAttribute("IntakeItem");
            attrIntakeItem.InnerText = cConvert.ToString(pDetail.ServiceIntakeId);
            elemDetails.Attributes.Append(attrIntakeItem);

            XmlAttribute attrRowState = doc.CreateAttribute("RowState");
            attrRowState.InnerText = cConvert.ToString(pDetail.RowState);
            elemDetails.Attributes.Append(attrRowState);

            XmlAttribute attrDetailComments = doc.CreateAttribute("Comments");
            attrDetailComments.InnerText = pDetail.Comments;
            elemDetails.Attributes.Append(attrDetailComments);

            return elemDetails;
        }

        /// <summary>
        /// Builds a "Detail" element for a labour line. Its attributes overlap with the parts line
        /// but differ in meaning. Barcode is filled from ServiceItem.ServiceNum, not from an
        /// inventory SKU, so ServiceItem must be non-null. The quantity attribute is named Hours
        /// and holds HoursActual.
        /// </summary>
        private static XmlElement MakeDetailElem(XmlDocument doc, ServiceWork pDetail) 
        {
            XmlElement elemDetails = doc.CreateElement("Detail");

            elemDetails.Attributes.Append(MakeXmlAttribute(doc, "Barcode", pDetail.ServiceItem.ServiceNum));
            elemDetails.Attributes.Append(MakeXmlAttribute(doc, "Description", pDetail.Description));

            XmlAttribute attrPrice = doc.CreateAttribute("Price");
            // Price is written from PriceActual, while ExtPrice below is read as-is. Nothing here
            // recomputes ExtPrice from price and hours; it is copied from the entity.
            attrPrice.InnerText = cConvert.ToString(pDetail.PriceActual);
            elemDetails.Attributes.Append(attrPrice);

            XmlAttribute attrQty = doc.CreateAttribute("Hours");
            attrQty.InnerText = cConvert.ToString(pDetail.HoursActual);
            elemDetails.Attributes.Append(attrQty);

            XmlAttribute attrExtPrice = doc.CreateAttribute("ExtPrice");
            attrExtPrice.InnerText = cConvert.ToString(pDetail.ExtPrice);
            elemDetails.Attributes.Append(attrExtPrice);
            
            XmlAttribute attrIntakeItem = doc.CreateAttribute("IntakeItem");
            attrIntakeItem.InnerText = cConvert.ToString(pDetail.ServiceIntakeId);
            elemDetails.Attributes.Append(attrIntakeItem);

            // The attribute "isComplete" is filled from the IsCompleted property, following the
            // lower-case spelling of the service header's attribute.
            XmlAttribute attrIsComp = doc.CreateAttribute("isComplete");
            attrIsComp.InnerText = cConvert.ToString(pDetail.IsCompleted);
            elemDetails.Attributes.Append(attrIsComp);

            XmlAttribute attrRowState = doc.CreateAttribute("RowState");
            attrRowState.InnerText = cConvert.ToString(pDetail.RowState);
            elemDetails.Attributes.Append(attrRowState);

            XmlAttribute attrDetailComments = doc.CreateAttribute("Comments");
            attrDetailComments.InnerText = pDetail.Comments;
            elemDetails.Attributes.Append(attrDetailComments);

            return elemDetails;

        }

        /// <summary>
        /// Builds a "Detail" element, not a "Tender" element, for a service order payment. It has
        /// type, amount, time stamp, void flag and row state, and carries no card data. Every value
        /// other than TenderType goes through cConvert.ToString.
        /// </summary>
        private static XmlElement MakeDetailElem(XmlDocument doc, ServiceTender pTender) 
        {
            XmlElement elemTenders = doc.CreateElement("Detail");

            XmlAttribute attrTenderType = doc.CreateAttribute("TenderType");
            attrTenderType.InnerText = pTender.TenderType;
            elemTenders.Attributes.Append(attrTenderType);

            XmlAttribute attrAmount = doc.CreateAttribute("Amount");
            attrAmount.InnerText = cConvert.ToString(pTender.Amount);
            elemTenders.Attributes.Append(attrAmount);

            XmlAttribute attrTimeStamp = doc.CreateAttribute("TimeStamp");
            attrTimeStamp.InnerText = cConvert.ToString(pTender.TimeStamp);
            elemTenders.Attributes.Append(attrTimeStamp);

            // A voided tender is still serialized, with isVoided set, so any consumer totalling
            // amounts must check this flag itself.
            XmlAttribute attrIsVoid = doc.CreateAttribute("isVoided");
            attrIsVoid.InnerText = cConvert.ToString(pTender.IsVoided);
            elemTenders.Attributes.Append(attrIsVoid);

            XmlAttribute attrRowState = doc.CreateAttribute("RowState");
            attrRowState.InnerText = cConvert.ToString(pTender.RowState);
            elemTenders.Attributes.Append(attrRowState);

            return elemTenders;
        }

        #endregion

    }
}
