/*
 * Builds the XML fragments for journal and log entries: customers, purchase orders, receivings,
 * transfers, inventory quantity audits, Z-outs, network and sync progress, email, exceptions, time
 * clock punches and pings. Each static method takes the target XmlDocument and returns one new
 * element carrying attributes and, for customers, child elements. XmlDocument.CreateElement only
 * ties the node to that document and does not insert it, so the caller must append the result and
 * must pass the same document it will be appended to. Header and detail builders share the names
 * MakeHeader and MakeDetailElem, and C# picks the overload from the entity type at compile time.
 * None of the methods keeps state between calls; values come from the entity passed in, from
 * DateTime.Now, or from shared settings and session objects.
 */
using System;
using System.Data;
using IdeaBlade.Persistence;
using Model;
using System.Xml;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// Puts identity, status and flags on the Customer element as attributes, and the contact,
        /// account and user-defined fields in child elements, so a reader of the journal finds each
        /// kind of field in a fixed place. CustomerId, FirstName, LastName and Company are trimmed
        /// directly with String.Trim, so each must be non-null or a NullReferenceException is
        /// thrown before any element is returned. isNew is written as its own attribute alongside
        /// RowState, so both values reach the output even when they disagree.
        /// </summary>
        static XmlElement MakeCustomerElem(XmlDocument doc, Customer pCustomer, bool isNew)
        {
            XmlElement custElem = doc.CreateElement("Customer");

            custElem.Attributes.Append(MakeXmlAttribute(doc, "CustomerId", pCustomer.CustomerId.Trim()));
            custElem.Attributes.Append(MakeXmlAttribute(doc, "FirstName", pCustomer.FirstName.Trim()));
            custElem.Attributes.Append(MakeXmlAttribute(doc, "LastName", pCustomer.LastName.Trim()));
            custElem.Attributes.Append(MakeXmlAttribute(doc, "Company", pCustomer.Company.Trim()));
            custElem.Attributes.Append(MakeXmlAttribute(doc, "Inactive", cConvert.ToString(pCustomer.Inactive)));
            custElem.Attributes.Append(MakeXmlAttribute(doc, "RowState", cConvert.ToString(pCustomer.RowState)));
            custElem.Attributes.Append(MakeXmlAttribute(doc, "IsNew", cConvert.ToString(isNew)));

            // Id, Address1 and Address2 come from the customer itself, but City, State and Zip
            // come from the Addresses navigation object. That object must be loaded, and only
            // State is trimmed, after conversion.
            XmlElement addrElem = doc.CreateElement("Address");
            addrElem.Attributes.Append(MakeXmlAttribute(doc, "Id", cConvert.ToString(pCustomer.AddressId)));
            addrElem.Attributes.Append(MakeXmlAttribute(doc, "Address1", cConvert.ToString(pCustomer.Address1)));
            addrElem.Attributes.Append(MakeXmlAttribute(doc, "Address2", cConvert.ToString(pCustomer.Address2)));
            addrElem.Attributes.Append(MakeXmlAttribute(doc, "City", cConvert.ToString(pCustomer.Addresses.City)));
            addrElem.Attributes.Append(MakeXmlAttribute(doc, "State", cConvert.ToString(pCustomer.Addresses.State).Trim()));
            addrElem.Attributes.Append(MakeXmlAttribute(doc, "Zip", cConvert.ToString(pCustomer.Addresses.Zip)));
            custElem.AppendChild(addrElem);

            // Each Make* call below adds one child element. Their order here is the order they
            // appear in the output, so a consumer that reads by position depends on it.
            custElem.AppendChild(MakeXmlElement(doc, "Phone", pCustomer.Phone));
            custElem.AppendChild(MakeXmlElement(doc, "Email", pCustomer.Email));
            custElem.AppendChild(MakeXmlElement(doc, "Fax", pCustomer.Fax));
            custElem.AppendChild(MakeXmlElement(doc, "Occupation", pCustomer.Occupation));
            custElem.AppendChild(MakeXmlElement(doc, "Spouse", pCustomer.Spouse));
            custElem.AppendChild(MakeXmlElement(doc, "Children", pCustomer.Children));
            custElem.AppendChild(MakeXmlElement(doc, "BillingTerms", pCustomer.BillingTerms));
            custElem.AppendChild(MakeXmlElement(doc, "AllowOnAccount", cConvert.ToString(pCustomer.AllowOnAccount)));
            custElem.AppendChild(MakeXmlElement(doc, "OnAccountBalance", cConvert.ToString(pCustomer.OnAccountBalance)));
            custElem.AppendChild(MakeXmlElement(doc, "OnAccountLimit", cConvert.ToString(pCustomer.OnAccountLimit)));
            custElem.AppendChild(MakeXmlElement(doc, "LastARPayment", cConvert.ToString(pCustomer.LastARPayment)));
            custElem.AppendChild(MakeXmlElement(doc, "StoreCredit", cConvert.ToString(pCustomer.StoreCredit)));
            custElem.AppendChild(MakeXmlElement(doc, "Udf1", cConvert.ToString(pCustomer.Udf1)));
            custElem.AppendChild(MakeXmlElement(doc, "Udf2", cConvert.ToString(pCustomer.Udf2)));
            custElem.AppendChild(MakeXmlElement(doc, "Udf3", cConvert.ToString(pCustomer.Udf3)));
            custElem.AppendChild(MakeXmlElement(doc, "Udf4", cConvert.ToString(pCustomer.Udf4)));
            custElem.AppendChild(MakeXmlElement(doc, "Udf5", cConvert.ToString(pCustomer.Udf5)));
            custElem.AppendChild(MakeXmlElement(doc, "Udf6", cConvert.ToString(pCustomer.Udf6)));
            custElem.AppendChild(MakeXmlElement(doc, "Udf7", cConvert.ToString(pCustomer.Udf7)));
            custElem.AppendChild(MakeXmlElement(doc, "Udf8", cConvert.ToString(pCustomer.Udf8)));
            custElem.AppendChild(MakeXmlElement(doc, "TrackDate1", cConvert.ToString(pCustomer.TrackDate1)));
            custElem.AppendChild(MakeXmlElement(doc, "TrackDate2", cConvert.ToString(pCustomer.TrackDate2)));
            custElem.AppendChild(MakeXmlElement(doc, "TrackDate3", cConvert.ToString(pCustomer.TrackDate3)));
            custElem.AppendChild(MakeXmlElement(doc, "TrackDate4", cConvert.ToString(pCustomer.TrackDate4)));
            custElem.AppendChild(MakeXmlElement(doc, "TrackDate5", cConvert.ToString(pCustomer.TrackDate5)));

            return custElem;
        }

        #region Purchase Order

        /// <summary>
        /// Builds the PurchaseOrder header. The detail lines are made separately by the PODetail
        /// overload of MakeDetailElem and are not attached here. Vendor must be set and
        /// Vendor.Company must be non-null, because Trim is called on it outside any try block.
        /// </summary>
        static XmlElement MakeHeader(XmlDocument doc, POHeader pHeader)
        {
            XmlElement headerElem = doc.CreateElement("PurchaseOrder");

            XmlAttribute aStore = doc.CreateAttribute("StoreName");
            // StoreName and StationName are assigned without conversion or trimming, unlike most
            // other fields, so any padding in the stored values is kept in the output.
            aStore.InnerText = pHeader.StoreName;
            headerElem.Attributes.Append(aStore);

            XmlAttribute aWkst = doc.CreateAttribute("WkstName");
            aWkst.InnerText = pHeader.StationName;
            headerElem.Attributes.Append(aWkst);

            XmlAttribute aPO = doc.CreateAttribute("PONum");
            aPO.InnerText = cConvert.ToString(pHeader.PONum);
            headerElem.Attributes.Append(aPO);

            XmlAttribute aVendor = doc.CreateAttribute("VendorName");
            aVendor.InnerText = cConvert.ToString(pHeader.Vendor.Company.Trim());
            headerElem.Attributes.Append(aVendor);

            XmlAttribute VendorAbvName = doc.CreateAttribute("VendorAbvName");
            VendorAbvName.InnerText = cConvert.ToString(pHeader.Vendor.VendorAbvName);
            headerElem.Attributes.Append(VendorAbvName);

            XmlAttribute aStatus = doc.CreateAttribute("Status");
            aStatus.InnerText = cConvert.ToString(pHeader.Status);
            headerElem.Attributes.Append(aStatus);

            XmlAttribute aOrder = doc.CreateAttribute("OrderDateTime");
            aOrder.InnerText = cConvert.ToString(pHeader.OrderDateTime);
            headerElem.Attributes.Append(aOrder);

            XmlAttribute aCancel = doc.CreateAttribute("CancelDate");
            aCancel.InnerText = cConvert.ToString(pHeader.CancelDate);
            headerElem.Attributes.Append(aCancel);

            XmlAttribute aCreated = doc.CreateAttribute("CreatedBy");
            aCreated.InnerText = cConvert.ToString(pHeader.CreatedBy);
            headerElem.Attributes.Append(aCreated);

            // If Employee is null or UserName cannot be read, the exception comes before Append
            // and is swallowed. The header is then returned without a CreatedByUser attribute
            // rather than with an empty one, while CreatedBy above is always written.
            try
            {
                XmlAttribute aModUser = doc.CreateAttribute("CreatedByUser");
                aModUser.InnerText = cConvert.ToString(pHeader.Employee.UserName);
                headerElem.Attributes.Append(aModUser);
            }
            catch
            {
            }

            return headerElem;
        }

        /// <summary>
        /// Writes one purchase order line as a Detail element. ItemNumber goes in as stored, but
        /// Description is trimmed, so Description must be non-null. Cost, Quantity and ExtCost are
        /// each converted on their own; ExtCost is copied from the entity and never recalculated
        /// from Cost and Quantity here.
        /// </summary>
        static XmlElement MakeDetailElem(XmlDocument doc, PODetail pDetail)
        {
            XmlElement detailElem = doc.CreateElement("Detail");

            XmlAttribute aSku = doc.CreateAttribute("ItemNumber");
            aSku.InnerText = pDetail.ItemNumber;
            detailElem.Attributes.Append(aSku);

            XmlAttribute aDesc = doc.CreateAttribute("Description");
            aDesc.InnerText = pDetail.Description.Trim();
            detailElem.Attributes.Append(aDesc);

            XmlAttribute aCost = doc.CreateAttribute("Cost");
            aCost.InnerText = cConvert.ToString(pDetail.Cost);
            detailElem.Attributes.Append(aCost);

            XmlAttribute aQty = doc.CreateAttribute("Quantity");
            aQty.InnerText = cConvert.ToString(pDetail.Quantity);
            detailElem.Attributes.Append(aQty);

            XmlAttribute aExt = doc.CreateAttribute("ExtCost");
            aExt.InnerText = cConvert.ToString(pDetail.ExtCost);
            detailElem.Attributes.Append(aExt);

            return detailElem;
        }

        #endregion

        #region Receiving

        /// <summary>
        /// Builds the Receiving header. It has the same store, vendor and creator attributes as the
        /// purchase order header, plus optional fields copied from the linked purchase order.
        /// </summary>
        static XmlElement MakeHeader(XmlDocument doc, ReceivingHeader pHeader)
        {
            XmlElement headerElem = doc.CreateElement("Receiving");

            XmlAttribute aStore = doc.CreateAttribute("StoreName");
            aStore.InnerText = pHeader.StoreName;
            headerElem.Attributes.Append(aStore);

            XmlAttribute aWkst = doc.CreateAttribute("WkstName");
            aWkst.InnerText = pHeader.StationName;
            headerElem.Attributes.Append(aWkst);

            XmlAttribute aRec = doc.CreateAttribute("ReceivingNum");
            aRec.InnerText = cConvert.ToString(pHeader.ReceivingNum);
            headerElem.Attributes.Append(aRec);

            XmlAttribute aVendor = doc.CreateAttribute("VendorName");
            aVendor.InnerText = cConvert.ToString(pHeader.Vendor.Company.Trim());
            headerElem.Attributes.Append(aVendor);

            XmlAttribute VendorAbvName = doc.CreateAttribute("VendorAbvName");
            VendorAbvName.InnerText = cConvert.ToString(pHeader.Vendor.VendorAbvName);
            headerElem.Attributes.Append(VendorAbvName);

            XmlAttribute aOrder = doc.CreateAttribute("ReceiveDateTime");
            aOrder.InnerText = cConvert.ToString(pHeader.ReceiveDateTime);
            headerElem.Attributes.Append(aOrder);

            XmlAttribute aCreated = doc.CreateAttribute("CreatedBy");
            aCreated.InnerText = cConvert.ToString(pHeader.CreatedBy);
            headerElem.Attributes.Append(aCreated);

            try
            {
                XmlAttribute aModUser = doc.CreateAttribute("CreatedByUser");
                aModUser.InnerText = cConvert.ToString(pHeader.Employee.UserName);
                headerElem.Attributes.Append(aModUser);
            }
            catch
            {
            }

            // Each linked purchase order attribute has its own try block. A failure writing one is
            // swallowed without skipping the ones after it, and when POHeader is null all three
            // are simply left out. These names use PoNum and PoStatus, which differ in case from
            // the PONum and Status attributes on the PurchaseOrder element.
            try
            {
                XmlAttribute aPOStore = doc.CreateAttribute("PoStationName");
                aPOStore.InnerText = cConvert.ToString(pHeader.POHeader.StationName);
                headerElem.Attributes.Append(aPOStore);
            }
            catch
            {
            }

            try
            {
                XmlAttribute aPO = doc.CreateAttribute("PoNum");
                aPO.InnerText = cConvert.ToString(pHeader.POHeader.PONum);
                headerElem.Attributes.Append(aPO);
            }
            catch
            {
            }

            try
            {
                XmlAttribute aPOStatus = doc.CreateAttribute("PoStatus");
                aPOStatus.InnerText = cConvert.ToString(pHeader.POHeader.Status);
                headerElem.Attributes.Append(aPOStatus);
            }
            catch
            {
            }
            return headerElem;
        }

        /// <summary>
        /// Writes one receiving line. Unlike the purchase order detail, ItemNumber comes from the
        /// linked Inventory record's Sku rather than from the line itself.
        /// </summary>
        static XmlElement MakeDetailElem(XmlDocument doc, ReceivingDetail pDetail)
        {
            XmlElement detailElem = doc.CreateElement("Detail");

            XmlAttribute aSku = doc.CreateAttribute("ItemNumber");
            // A null Sku or Description becomes an empty attribute instead of throwing. Inventory
            // itself is still dereferenced, so a line with no Inventory throws here.
            if (pDetail.Inventory.Sku != null)
                aSku.InnerText = pDetail.Inventory.Sku.Trim();
            else
                aSku.InnerText = "";
            detailElem.Attributes.Append(aSku);

            XmlAttribute aDesc = doc.CreateAttribute("Description");
            if (pDetail.Description != null)
                aDesc.InnerText = pDetail.Description.Trim();
            else
                aDesc.InnerText = "";
            detailElem.Attributes.Append(aDesc);

            XmlAttribute aCost = doc.CreateAttribute("Cost");
            aCost.InnerText = cConvert.ToString(pDetail.Cost);
            detailElem.Attributes.Append(aCost);

            XmlAttribute aQty = doc.CreateAttribute("Quantity");
            aQty.InnerText = cConvert.ToString(pDetail.Quantity);
            detailElem.Attributes.Append(aQty);

            XmlAttribute aExt = doc.CreateAttribute("ExtCost");
            aExt.InnerText = cConvert.ToString(pDetail.ExtCost);
            detailElem.Attributes.Append(aExt);

            return detailElem;
        }

        #endregion

        #region Transfer

        /// <summary>
        /// Builds the TransferOrder header with both source and destination store names in place of
        /// a single StoreName. It also includes the cancel flag and the create, ship and receive
        /// timestamps, each converted separately.
        /// </summary>
        static XmlElement MakeHeader(XmlDocument doc, TransferHeader pHeader)
        {
            XmlElement headerElem = doc.CreateElement("TransferOrder");

            XmlAttribute FromStore = doc.CreateAttribute("StoreNameSource");
            FromStore.InnerText = pHeader.StoreNameSource;
            headerElem.Attributes.Append(FromStore);

            XmlAttribute ToStore = doc.CreateAttribute("StoreNameDestination");
            ToStore.InnerText = pHeader.StoreNameDestination;
            headerElem.Attributes.Append(ToStore);

            XmlAttribute aXfr = doc.CreateAttribute("TransferNum");
            aXfr.InnerText = cConvert.ToString(pHeader.TransferNum);
            headerElem.Attributes.Append(aXfr);

            XmlAttribute aXfrO = doc.CreateAttribute("TransferDateTime");
            aXfrO.InnerText = cConvert.ToString(pHeader.TransferDateTime);
            headerElem.Attributes.Append(aXfrO);

            XmlAttribute aCancel = doc.CreateAttribute("IsCanceled");
            aCancel.InnerText = cConvert.ToString(pHeader.IsCanceled);
            headerElem.Attributes.Append(aCancel);

            XmlAttribute aCreatedOn = doc.CreateAttribute("CreateDate");
            aCreatedOn.InnerText = cConvert.ToString(pHeader.CreateDate);
            headerElem.Attributes.Append(aCreatedOn);

            XmlAttribute aShiped = doc.CreateAttribute("ShipTimeStamp");
            aShiped.InnerText = cConvert.ToString(pHeader.ShipTimeStamp);
            headerElem.Attributes.Append(aShiped);

            XmlAttribute aRecved = doc.CreateAttribute("ReceiveTimeStamp");
            aRecved.InnerText = cConvert.ToString(pHeader.ReceiveTimeStamp);
            headerElem.Attributes.Append(aRecved);

            XmlAttribute aCreated = doc.CreateAttribute("CreatedBy");
            aCreated.InnerText = cConvert.ToString(pHeader.CreatedBy);
            headerElem.Attributes.Append(aCreated);

            // Reading the creator's user name is guarded the same way as in the other headers: if
            // it fails, the CreatedByUser attribute is left out and the rest of the header is
            // still built.
            try
            {
                XmlAttribute CreatedByUser = doc.CreateAttribute("CreatedByUser");
                CreatedByUser.InnerText = cConvert.ToString(pHeader.Employee.UserName);
                headerElem.Attributes.Append(CreatedByUser);
            }
            catch
            {
            }

            // Comment is assigned from the entity without conversion or trimming.
            XmlAttribute Comment = doc.CreateAttribute("Comment");
            Comment.InnerText = pHeader.Comment;
            headerElem.Attributes.Append(Comment);

            // ModUser is taken from the currently active session's employee, not from the transfer
            // record, so it names whoever is logged in when the XML is built.
            // SessionViewModel.Active and its Employee must both be set, or this throws, since the
            // line is not guarded.
            XmlAttribute ModUser = doc.CreateAttribute("ModUser");
            ModUser.InnerText = SessionViewModel.Active.Employee.UserName;
            headerElem.Attributes.Append(ModUser);

            return headerElem;
        }

        /// <summary>
        /// Writes one transfer line. The SKU is resolved through cInventory.getSku from the
        /// Inventory navigation object, and the description passes through cString.Trim instead of
        /// String.Trim, unlike the receiving detail.
        /// </summary>
        static XmlElement MakeDetailElem(XmlDocument doc, TransferDetail pDetail)
        {
            XmlElement detailElem = doc.CreateElement("Detail");

            XmlAttribute aSku = doc.CreateAttribute("ItemNumber");
            aSku.InnerText = cInventory.getSku(pDetail.Inventory);
            detailElem.Attributes.Append(aSku);

            XmlAttribute aDesc = doc.CreateAttribute("Description");
            aDesc.InnerText = cString.Trim(pDetail.Description);
            detailElem.Attributes.Append(aDesc);

            XmlAttribute aCost = doc.CreateAttribute("Cost");
            aCost.InnerText = cConvert.ToString(pDetail.Cost);
            detailElem.Attributes.Append(aCost);

            XmlAttribute aQty = doc.CreateAttribute("Quantity");
            aQty.InnerText = cConvert.ToString(pDetail.Quantity);
            detailElem.Attributes.Append(aQty);

            XmlAttribute aExt = doc.CreateAttribute("ExtCost");
            aExt.InnerText = cConvert.ToString(pDetail.ExtCost);
            detailElem.Attributes.Append(aExt);

            return detailElem;
        }

        #endregion

        #region Inventory Quantity

        /// <summary>
        /// Records one inventory quantity change as an InvQtyAudit element with store, user, item,
        /// time, source, old quantity and change. Only QtyOld and QtyDelta are written; a resulting
        /// quantity, such as 10 and -3 giving 7, is not stored in the element.
        /// </summary>
        static XmlElement MakeInvQtyAuditHeader(XmlDocument doc, InvQtyAudit pInvQtyAudit)
        {
            XmlElement headerElem = doc.CreateElement("InvQtyAudit");

            XmlAttribute aStore = doc.CreateAttribute("StoreName");
            aStore.InnerText = pInvQtyAudit.StoreName;
            headerElem.Attributes.Append(aStore);

            XmlAttribute aWkst = doc.CreateAttribute("Username");
            // The user name is looked up from the ModifiedBy key. The null-conditional operator
            // yields null instead of throwing when getSingle returns no employee.
            aWkst.InnerText = cEmployee.getSingle(pInvQtyAudit.ModifiedBy)?.UserName;
            headerElem.Attributes.Append(aWkst);

            XmlAttribute aItemNum = doc.CreateAttribute("ItemNum");
            // InvStoreQuantity must be loaded, because ItemNum is read through it with no guard.
            aItemNum.InnerText = cConvert.ToString(pInvQtyAudit.InvStoreQuantity.ItemNum);
            headerElem.Attributes.Append(aItemNum);

            XmlAttribute aTimeStamp = doc.CreateAttribute("TimeStamp");
            aTimeStamp.InnerText = cConvert.ToString(pInvQtyAudit.TimeStamp);
            headerElem.Attributes.Append(aTimeStamp);

            XmlAttribute aSource = doc.CreateAttribute("Source");
            aSource.InnerText = pInvQtyAudit.Source;
            headerElem.Attributes.Append(aSource);

            XmlAttribute aQtyOld = doc.CreateAttribute("QtyOld");
            aQtyOld.InnerText = cConvert.ToString(pInvQtyAudit.QtyOld);
            headerElem.Attributes.Append(aQtyOld);

            XmlAttribute aQtyDelta = doc.CreateAttribute("QtyDelta");
            aQtyDelta.InnerText = cConvert.ToString(pInvQtyAudit.QtyDelta);
            headerElem.Attributes.Append(aQtyDelta);

            return headerElem;
        }

        #endregion

        #region Zout

        /// <summary>
        /// Starts a Z-out entry with only the store and workstation names. The hyphen in "Z-out" is
        /// allowed in an XML element name. WkstName is trimmed, so it must be non-null.
        /// </summary>
        static XmlElement MakeZoutHeader(XmlDocument doc, Zout pZout)
        {
            XmlElement headerElem = doc.CreateElement("Z-out");

            XmlAttribute aStore = doc.CreateAttribute("StoreName");
            aStore.InnerText = pZout.StoreName;
            headerElem.Attributes.Append(aStore);

            XmlAttribute aWkst = doc.CreateAttribute("WkstName");
            aWkst.InnerText = pZout.WkstName.Trim();
            headerElem.Attributes.Append(aWkst);

            return headerElem;
        }

        #endregion

        #region Network Stats

        /// <summary>
        /// Copies the current NetworkStats.Default settings values into attributes. The element
        /// therefore shows whatever those shared settings hold when it is called, including their
        /// own stored TimeStamp rather than the current time.
        /// </summary>
        static XmlElement MakeNetStatHeader(XmlDocument doc)
        {
            XmlElement headerElem = doc.CreateElement("NetworkStats");

            XmlAttribute aTim = doc.CreateAttribute("TimeStamp");
            aTim.InnerText = cConvert.ToString(NetworkStats.Default.TimeStamp);
            headerElem.Attributes.Append(aTim);

            XmlAttribute aSpeed = doc.CreateAttribute("Speed");
            aSpeed.InnerText = cConvert.ToString(NetworkStats.Default.Speed);
            headerElem.Attributes.Append(aSpeed);

            XmlAttribute aRec = doc.CreateAttribute("PacketsReceived");
            aRec.InnerText = cConvert.ToString(NetworkStats.Default.PacketsReceived);
            headerElem.Attributes.Append(aRec);

            XmlAttribute aSent = doc.CreateAttribute("PacketsSent");
            aSent.InnerText = cConvert.ToString(NetworkStats.Default.PacketsSent);
            headerElem.Attributes.Append(aSent);

            XmlAttribute aDown = doc.CreateAttribute("Download");
            aDown.InnerText = cConvert.ToString(NetworkStats.Default.Download);
            headerElem.Attributes.Append(aDown);

            XmlAttribute aUp = doc.CreateAttribute("Upload");
            aUp.InnerText = cConvert.ToString(NetworkStats.Default.Upload);
            headerElem.Attributes.Append(aUp);

            return headerElem;
        }

        /// <summary>
        /// Logs one step of an asynchronous operation under the same "NetworkStats" element name as
        /// MakeNetStatHeader, so readers tell the kinds apart by their attributes. TimeStamp is the
        /// moment the element is built, not when the step ran.
        /// </summary>
        static XmlElement MakeAsyncHeader(XmlDocument doc, string pToken, string pProgress, TimeSpan pSpan, int entityCount)
        {
            XmlElement headerElem = doc.CreateElement("NetworkStats");

            XmlAttribute aTim = doc.CreateAttribute("TimeStamp");
            aTim.InnerText = cConvert.ToString(DateTime.Now);
            headerElem.Attributes.Append(aTim);

            XmlAttribute aToken = doc.CreateAttribute("Token");
            // PadRight widens short values to a fixed column but never truncates: a 4-character
            // token gets 21 trailing spaces to reach 25, while a 30-character token is written
            // whole. A null token or progress string throws here.
            aToken.InnerText = pToken.PadRight(25);
            headerElem.Attributes.Append(aToken);

            XmlAttribute aProgress = doc.CreateAttribute("Progress");
            aProgress.InnerText = pProgress.PadRight(20);
            headerElem.Attributes.Append(aProgress);

            XmlAttribute aSpan = doc.CreateAttribute("TimeSpan");
            // The elapsed time is formatted by cConvert.ToTimeDuration instead of
            // cConvert.ToString.
            aSpan.InnerText = cConvert.ToTimeDuration(pSpan);
            headerElem.Attributes.Append(aSpan);

            XmlAttribute aCount = doc.CreateAttribute("EntityCount");
            aCount.InnerText = cConvert.ToString(entityCount);
            headerElem.Attributes.Append(aCount);

            return headerElem;
        }

        /// <summary>
        /// Same as the overload above, with an extra Cutoff attribute that records the cutoff date
        /// passed in.
        /// </summary>
        static XmlElement MakeAsyncHeader(XmlDocument doc, string pToken, string pProgress, TimeSpan pSpan, int entityCount, DateTime pCutoff)
        {
            XmlElement headerElem = doc.CreateElement("NetworkStats");

            XmlAttribute aTim = doc.CreateAttribute("TimeStamp");
            aTim.InnerText = cConvert.ToString(DateTime.Now);
            headerElem.Attributes.Append(aTim);

            XmlAttribute aToken = doc.CreateAttribute("Token");
            aToken.InnerText = pToken.PadRight(25);
            headerElem.Attributes.Append(aToken);

            XmlAttribute aProgress = doc.CreateAttribute("Progress");
            aProgress.InnerText = pProgress.PadRight(20);
            headerElem.Attributes.Append(aProgress);

            XmlAttribute aSpan = doc.CreateAttribute("TimeSpan");
            aSpan.InnerText = cConvert.ToTimeDuration(pSpan);
            headerElem.Attributes.Append(aSpan);

            XmlAttribute aCount = doc.CreateAttribute("EntityCount");
            aCount.InnerText = cConvert.ToString(entityCount);
            headerElem.Attributes.Append(aCount);

            XmlAttribute aCutoff = doc.CreateAttribute("Cutoff");
            // Cutoff is formatted with DateTime.ToString(), which uses the current culture's
            // format, not cConvert like the other dates in this class. The same instant can
            // therefore read differently on machines with different regional settings.
            aCutoff.InnerText = pCutoff.ToString();
            headerElem.Attributes.Append(aCutoff);

            return headerElem;
        }

        /// <summary>
        /// Error form of the async progress entry. It keeps the TimeStamp, Token and Progress
        /// layout but replaces TimeSpan and EntityCount with ErrorText, which is written as given
        /// without padding.
        /// </summary>
        static XmlElement MakeAsyncErrorHeader(XmlDocument doc, string pToken, string pProgress, string errorText)
        {
            XmlElement headerElem = doc.CreateElement("NetworkStats");

            XmlAttribute aTim = doc.CreateAttribute("TimeStamp");
            aTim.InnerText = cConvert.ToString(DateTime.Now);
            headerElem.Attributes.Append(aTim);

            XmlAttribute aToken = doc.CreateAttribute("Token");
            aToken.InnerText = pToken.PadRight(25);
            headerElem.Attributes.Append(aToken);

            XmlAttribute aProgress = doc.CreateAttribute("Progress");
            aProgress.InnerText = pProgress.PadRight(20);
            headerElem.Attributes.Append(aProgress);

            XmlAttribute aMessage = doc.CreateAttribute("ErrorText");
            aMessage.InnerText = errorText;
            headerElem.Attributes.Append(aMessage);

            return headerElem;
        }

        #endregion

        #region Email Log

        /// <summary>
        /// Starts an EmailLog entry with only the build time and the padded token.
        /// </summary>
        static XmlElement MakeEmailHeader(XmlDocument doc, string pToken)
        {
            XmlElement headerElem = doc.CreateElement("EmailLog");

            XmlAttribute aTim = doc.CreateAttribute("TimeStamp");
            aTim.InnerText = cConvert.ToString(DateTime.Now);
            headerElem.Attributes.Append(aTim);

            XmlAttribute aToken = doc.CreateAttribute("Token");
            aToken.InnerText = pToken.PadRight(25);
            headerElem.Attributes.Append(aToken);

            return headerElem;
        }

        #endregion

        #region Exception Log

        /// <summary>
        /// Passing an empty Source makes the four-argument overload leave the Source attribute out.
        /// </summary>
        static XmlElement MakeExceptionHeader(XmlDocument doc, string pMessage, string pStackTrace)
        {
            return MakeExceptionHeader(doc, pMessage, pStackTrace, "");
        }

        /// <summary>
        /// Builds an Exception entry stamped with the current time. The message is padded to at
        /// least 25 characters, and the stack trace is stored unchanged as an attribute value.
        /// </summary>
        static XmlElement MakeExceptionHeader(XmlDocument doc, string pMessage, string pStackTrace, string pSource)
        {
            XmlElement headerElem = doc.CreateElement("Exception");

            XmlAttribute aTim = doc.CreateAttribute("TimeStamp");
            aTim.InnerText = cConvert.ToString(DateTime.Now);
            headerElem.Attributes.Append(aTim);

            XmlAttribute aMess = doc.CreateAttribute("Message");
            aMess.InnerText = pMessage.PadRight(25);
            headerElem.Attributes.Append(aMess);

            XmlAttribute aTrac = doc.CreateAttribute("Stacktrace");
            aTrac.InnerText = pStackTrace;
            headerElem.Attributes.Append(aTrac);

            // Only an empty string is skipped here. A null pSource is not equal to "", so it is
            // passed on to MakeXmlAttribute.
            if (pSource != "")
                headerElem.Attributes.Append(MakeXmlAttribute(doc, "Source", pSource));

            return headerElem;
        }


        #endregion

        #region Time Clock

        /// <summary>
        /// Describes one time clock punch with the employee, store, check-in and check-out times
        /// and the kind of change. Employee must be loaded, because UserName is read outside any
        /// try block.
        /// </summary>
        static XmlElement MakeTimeClockXml(XmlDocument doc, TimeClock pTimeClock)
        {
            XmlElement timeClockElem = doc.CreateElement("TimeClock");

            XmlAttribute aTim = doc.CreateAttribute("TimeStamp");
            aTim.InnerText = cConvert.ToString(DateTime.Now);
            timeClockElem.Attributes.Append(aTim);

            XmlAttribute aUser = doc.CreateAttribute("UserName");
            aUser.InnerText = pTimeClock.Employee.UserName;
            timeClockElem.Attributes.Append(aUser);

            XmlAttribute aStore = doc.CreateAttribute("StoreName");
            // If CompanyLocation is missing or its value cannot be read, the exception is
            // swallowed. The attribute is still appended but stays empty, unlike the header
            // methods, which leave the attribute out entirely.
            try
            {
                aStore.InnerText = pTimeClock.CompanyLocation.StoreName;
            }
            catch { }
            timeClockElem.Attributes.Append(aStore);

            XmlAttribute aStoreNum = doc.CreateAttribute("StoreNum");
            try
            {
                // StoreNum is trimmed, so a null StoreNum takes the same empty-attribute path as a
                // missing location.
                aStoreNum.InnerText = pTimeClock.CompanyLocation.StoreNum.Trim();
            }
            catch { }
            timeClockElem.Attributes.Append(aStoreNum);

            XmlAttribute aIn = doc.CreateAttribute("CheckIn");
            aIn.InnerText = cConvert.ToString(pTimeClock.CheckIn);
            timeClockElem.Attributes.Append(aIn);

            XmlAttribute aOut = doc.CreateAttribute("CheckOut");
            aOut.InnerText = cConvert.ToString(pTimeClock.CheckOut);
            timeClockElem.Attributes.Append(aOut);

            XmlAttribute aRowState = doc.CreateAttribute("RowState");
            // Only Added and Modified are spelled out. Any other row state, such as Unchanged or
            // Deleted, still gets a RowState attribute, but it is empty. MakeCustomerElem instead
            // writes every state through cConvert.ToString.
            if (pTimeClock.RowState == DataRowState.Added)
                aRowState.InnerText = "Added";
            else if (pTimeClock.RowState == DataRowState.Modified)
                aRowState.InnerText = "Modified";
            timeClockElem.Attributes.Append(aRowState);

            return timeClockElem;
        }

        #endregion

        #region Ping

        /// <summary>
        /// Records one ping outcome as a Ping element holding the current time and the result text
        /// passed in.
        /// </summary>
        static XmlElement MakePingXml(XmlDocument doc, string pResult)
        {
            XmlElement timeClockElem = doc.CreateElement("Ping");

            XmlAttribute aTim = doc.CreateAttribute("TimeStamp");
            aTim.InnerText = cConvert.ToString(DateTime.Now);
            timeClockElem.Attributes.Append(aTim);

            XmlAttribute aStatus = doc.CreateAttribute("Result");
            aStatus.InnerText = cConvert.ToString(pResult);
            timeClockElem.Attributes.Append(aStatus);

            return timeClockElem;
        }

        #endregion
    }
}
