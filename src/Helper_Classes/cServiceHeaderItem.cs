/*
 * Wraps a ServiceHeader entity for display and business use, and holds static helpers for voiding
 * checks, stock fulfilment and reservation, tax rates and single-record lookup. The instance
 * properties forward to the wrapped header inside try/catch, so a null header or a failing getter
 * yields an empty string, null, zero or false instead of an exception. CompanyInfo also caches its
 * lookup in a public field. The static helpers take the header as an argument and never touch
 * instance state. HandleFulfillingStock picks a fill route and, for stock, calls ReserveQty;
 * ReserveQty and ReserveQty_Cancel both gate on UseReserved and work through each detail's
 * store-quantity record.
 */
using System;
using System.Collections.Generic;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;
using DevExpress.XtraEditors;
using FrontEnd.Prompts;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Nothing here copies the header's values: each forwarding property reads ServiceHeader again
    /// on every access, so results track the entity's current state. The one exception is
    /// CompanyInfo, which caches.
    /// </summary>
    public class cServiceHeaderItem
    {
        /// <summary>
        /// Cache behind CompanyInfo. It starts null and is filled on the first successful lookup.
        /// Because it is public, assigning it from outside makes CompanyInfo return that value
        /// without any lookup. It is not reset when ServiceHeader is replaced.
        /// </summary>
        public CompanyInfo companyInfo = null;

        /// <summary>
        /// Stores the header without checks. A null pItem is accepted, and the properties then
        /// return their fallbacks because the null dereference is caught.
        /// </summary>
        public cServiceHeaderItem(ServiceHeader pItem)
        {
            this.ServiceHeader = pItem;
        }
        /// <summary>
        /// Settable after construction. Replacing it changes every forwarding property at once but
        /// leaves the cached companyInfo field as it was.
        /// </summary>
        public ServiceHeader ServiceHeader { get; set; }

        /// <summary>
        /// Pattern shared by the forwarding properties below: read one member of ServiceHeader and
        /// catch any exception, including the NullReferenceException from a missing header. This
        /// string falls back to an empty string, but several later strings fall back to null, so
        /// callers should not assume one or the other.
        /// </summary>
        public string Address1
        {
            get
            {
                try
                {
                    return this.ServiceHeader.Address1;
                }
                catch (Exception exc) { return ""; }
            }
        }

        /// <summary>
        /// Voiding is allowed only for a header that passes isNullEntity and is neither voided nor
        /// complete. Because the checks compare with == true, a null IsVoided or IsComplete counts
        /// as not set. For example, IsVoided null with IsComplete false gives true, while a header
        /// with no CompanyCode gives false.
        /// </summary>
        public static bool allowVoid(ServiceHeader pItem)
        {
            if (isNullEntity(pItem))
                return false;

            if (pItem.IsVoided == true)
                return false;
            if (pItem.IsComplete == true)
                return false;

            return true;
        }

        public string CityStateZip
        {
            get
            {
                try
                {
                    return this.ServiceHeader.CityStateZip;
                }
                catch (Exception exc) { return ""; }
            }
        }

        public string Comments
        {
            get
            {
                try
                {
                    return this.ServiceHeader.Comments;
                }
                catch (Exception exc) { return ""; }
            }
        }

        public long? CompanyCode
        {
            get
            {
                try
                {
                    return this.ServiceHeader.CompanyCode;
                }
                catch (Exception exc) { return null; }
            }
        }
        /// <summary>
        /// Lazily loads the company through cCompanyInfo.getSingle, keyed by the header's
        /// CompanyCode, and keeps it in companyInfo. If the lookup returns null, nothing is cached
        /// and the next read tries again. If anything throws, null is returned and the field keeps
        /// its old value.
        /// </summary>
        public CompanyInfo CompanyInfo
        {
            get
            {
                try
                {
                    if (companyInfo == null)
                        companyInfo = cCompanyInfo.getSingle(this.ServiceHeader.CompanyCode);
                    return companyInfo;
                }
                catch (Exception exc) { return null; }
            }
        }

        /// <summary>
        /// Returns null on failure, as do the other entity-valued properties, so callers must check
        /// before dereferencing.
        /// </summary>
        public CompanyLocation CompanyLocation
        {
            get
            {
                try
                {
                    return this.ServiceHeader.CompanyLocation;
                }
                catch (Exception exc) { return null; }
            }
        }
        public DateTime? CompleteDate
        {
            get
            {
                try
                {
                    return this.ServiceHeader.CompleteDate;
                }
                catch (Exception exc) { return null; }
            }
        }

        public Customer Customer
        {
            get
            {
                try
                {
                    return this.ServiceHeader.Customer;
                }
                catch (Exception exc) { return null; }
            }
        }

        public string CustomerAddress1
        {
            get
            {
                try
                {
                    return this.ServiceHeader.CustomerAddress1;
                }
                catch (Exception exc) { return ""; }
            }
        }

        public long? CustomerCode
        {
            get
            {
                try
                {
                    return this.ServiceHeader.CustomerCode;
                }
                catch (Exception exc) { return null; }
            }
        }

        public string CustomerLast_FirstName
        {
            get
            {
                try
                {
                    return this.ServiceHeader.CustomerLast_FirstName;
                }
                catch (Exception exc) { return ""; }
            }
        }

        public string CustomerMobile
        {
            get
            {
                try
                {
                    return this.ServiceHeader.CustomerMobile;
                }
                catch (Exception exc) { return ""; }
            }
        }

        public string CustomerPhone
        {
            get
            {
                try
                {
                    return this.ServiceHeader.CustomerPhone;
                }
                catch (Exception exc) { return ""; }
            }
        }
        public bool? CustomerTaxExemptStatus
        {
            get
            {
                try
                {
                    return this.ServiceHeader.CustomerTaxExemptStatus;
                }
                catch (Exception exc) { return null; }
            }
        }

        /// <summary>
        /// The fallback is 0 because the type is a non-nullable double, so a 0 here can mean either
        /// zero days or a failed read.
        /// </summary>
        public double DaysIn
        {
            get
            {
                try
                {
                    return this.ServiceHeader.DaysIn;
                }
                catch (Exception exc) { return 0; }
            }
        }

        /// <summary>
        /// decimal.Zero on failure cannot be told apart from a genuine zero discount total. The
        /// same holds for the other non-nullable decimal properties.
        /// </summary>
        public decimal DiscAmountTotal
        {
            get
            {
                try
                {
                    return this.ServiceHeader.DiscAmountTotal;
                }
                catch (Exception exc) { return decimal.Zero; }
            }
        }

        /// <summary>
        /// A failed read yields null rather than an empty list, so callers iterating the comments
        /// must test for null first.
        /// </summary>
        public ReadOnlyEntityList<DocComment> DocComments
        {
            get
            {
                try
                {
                    return this.ServiceHeader.DocComments;
                }
                catch (Exception exc) { return null; }
            }
        }

        public Employee Employee
        {
            get
            {
                try
                {
                    return this.ServiceHeader.Employee;
                }
                catch (Exception exc) { return null; }
            }
        }

        public long? EmployeeId
        {
            get
            {
                try
                {
                    return this.ServiceHeader.EmployeeId;
                }
                catch (Exception exc) { return null; }
            }
        }

        /// <summary>
        /// Unlike Address1 and the customer strings above, this string property falls back to null.
        /// </summary>
        public string EmployeeName
        {
            get
            {
                try
                {
                    return this.ServiceHeader.EmployeeName;
                }
                catch (Exception exc) { return null; }
            }
        }
        public string EmployeeUserName
        {
            get
            {
                try
                {
                    return this.ServiceHeader.EmployeeUserName;
                }
                catch (Exception exc) { return null; }
            }
        }
        public DateTime? EstCompleteDate
        {
            get
            {
                try
                {
                    return this.ServiceHeader.EstCompleteDate;
                }
                catch (Exception exc) { return null; }
            }
        }

        public EstimateHeader EstimateHeader
        {
            get
            {
                try
                {
                    return this.ServiceHeader.EstimateHeader;
                }
                catch (Exception exc) { return null; }
            }
        }

        public long? EstimateHeaderId
        {
            get
            {
                try
                {
                    return this.ServiceHeader.EstimateHeaderId;
                }
                catch (Exception exc) { return null; }
            }
        }

        public string EstimateNum_Wkst
        {
            get
            {
                try
                {
                    return this.ServiceHeader.EstimateNum_Wkst;
                }
                catch (Exception exc) { return ""; }
            }
        }

        public string EstimateNum_Wkst_Label
        {
            get
            {
                try
                {
                    return this.ServiceHeader.EstimateNum_Wkst_Label;
                }
                catch (Exception exc) { return ""; }
            }
        }
        /// <summary>
        /// Returns the text from cCustomer.GetCustomerInfo only when the header has a CustomerCode.
        /// Otherwise, or when loading or formatting the customer throws, it returns the empty
        /// string it started with. The CustomerCode read sits outside the try, so bHeader itself
        /// must not be null.
        /// </summary>
        public static string GetCustomerInfo(ServiceHeader bHeader)
        {
            string custInfo = "";

            if (bHeader.CustomerCode != null)
            {
                try
                {
                    Customer cust = bHeader.Customer;
                    custInfo = cCustomer.GetCustomerInfo(cust);
                }
                catch (Exception exc) { }
            }

            return custInfo;
        }
        /// <summary>
        /// Decides how the service order's parts are supplied and dispatches to one route. Any
        /// exception from the prompt or from a route is logged under this method's name and not
        /// rethrown, so callers receive no signal of failure.
        /// </summary>
        public static void HandleFulfillingStock(
                PersistenceManager pPersMgr
                    , ServiceHeader bHeader
                    , EntityList<ServiceDetail> serviceDetails)
        {
            try
            {
                cSO_POs newPO = new cSO_POs();

                // Stock is the default. When DisableQtyTracking is true, the user is not prompted
                // and the reservation path runs directly.
                cSoFill fillType = cSoFill.Stock;

                if (TestSettings.Default.DisableQtyTracking == false)
                    fillType = xSoFillPrompt.ShowForm(1);

                switch (fillType)
                {
                    // Builds a purchase order from the header and its details through
                    // cSO_POs.CreateFromServiceOrder.
                    case cSoFill.PurchaseOrder:
                        newPO = new cSO_POs();
                        
                        newPO.CreateFromServiceOrder(
                            pPersMgr
                            , bHeader
                            , serviceDetails);
                        break;
                    // Opens the transfer-order dialog for the details, scoped to the company of
                    // the employee in the active session.
                    case cSoFill.TransferOrder:
                        bool xFormResult = xSO_TO.ShowForm(pPersMgr
                            , serviceDetails
                            , SessionViewModel.Active.Employee.CompanyInfo);

                        if (xFormResult == true) { }
                        break;
                    // Reserves quantities through the ReserveQty overload that takes the
                    // persistence manager, so the same manager serves the whole operation.
                    case cSoFill.Stock:

                        ReserveQty(pPersMgr, bHeader, serviceDetails);
                        break;
                    // Goes through CreateFromServiceOrder2 instead of CreateFromServiceOrder; both
                    // receive the same manager, header and details.
                    case cSoFill.PoOutOfStock:

                        newPO = new cSO_POs();

                        newPO.CreateFromServiceOrder2(
                            pPersMgr
                            , bHeader
                            , serviceDetails);
                        break;
                }

            }
            catch (Exception exc)
            {
                cDebug.log_ExMessage(exc, "HandleFulfillingStock");
            }
        }

        /// <summary>
        /// Falls back to 0 on failure, so a 0 Id from this wrapper may mean the header was missing.
        /// </summary>
        public long Id
        {
            get
            {
                try
                {
                    return this.ServiceHeader.Id;
                }
                catch (Exception exc) { return 0; }
            }
        }

        public InvGroup InvGroup
        {
            get
            {
                try
                {
                    return this.ServiceHeader.InvGroup;
                }
                catch (Exception exc) { return null; }
            }
        }

        public long? InvGroupId
        {
            get
            {
                try
                {
                    return this.ServiceHeader.InvGroupId;
                }
                catch (Exception exc) { return null; }
            }
        }

        public bool? IsComplete
        {
            get
            {
                try
                {
                    return this.ServiceHeader.IsComplete;
                }
                catch (Exception exc) { return null; }
            }
        }

        /// <summary>
        /// Treats three cases as no usable header: a null reference, the persistence layer's null
        /// entity, and a header without a CompanyCode. The null test comes first so the later
        /// member reads cannot throw. The CompanyCode rule means getSingle and allowVoid both
        /// reject a record that exists but has no company.
        /// </summary>
        public static bool isNullEntity(ServiceHeader pItem)
        {
            if (pItem == null)
                return true;
            if (pItem.IsNullEntity)
                return true;
            if (pItem.CompanyCode == null)
                return true;

            return false;
        }


        public bool? IsPoGenerated
        {
            get
            {
                try
                {
                    return this.ServiceHeader.IsPoGenerated;
                }
                catch (Exception exc) { return null; }
            }
        }

        public bool? IsTaxInclusive
        {
            get
            {
                try
                {
                    return this.ServiceHeader.IsTaxInclusive;
                }
                catch (Exception exc) { return null; }
            }
        }

        public bool? IsVoided
        {
            get
            {
                try
                {
                    return this.ServiceHeader.IsVoided;
                }
                catch (Exception exc) { return null; }
            }
        }

        public string ItemDescriptor1
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ItemDescriptor1;
                }
                catch (Exception exc) { return null; }
            }
        }

        public string ItemDescriptor2
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ItemDescriptor2;
                }
                catch (Exception exc) { return null; }
            }
        }

        public string ItemDescriptor3
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ItemDescriptor3;
                }
                catch (Exception exc) { return null; }
            }
        }

         public string ItemDescriptor4
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ItemDescriptor4;
                }
                catch (Exception exc) { return null; }
            }
        }
       public string ItemDescriptor5
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ItemDescriptor5;
                }
                catch (Exception exc) { return null; }
            }
        }

       public string LocationId
       {
           get
           {
               try
               {
                   return this.ServiceHeader.LocationId;
               }
               catch (Exception exc) { return null; }
           }
       }

       public decimal Margin
       {
           get
           {
               try
               {
                   return this.ServiceHeader.Margin;
               }
               catch (Exception exc) { return decimal.Zero; }
           }
       }
       public decimal MarginPerc
       {
           get
           {
               try
               {
                   return this.ServiceHeader.MarginPerc;
               }
               catch (Exception exc) { return decimal.Zero; }
           }
       }

       public DateTime? ModifyDate
       {
           get
           {
               try
               {
                   return this.ServiceHeader.ModifyDate;
               }
               catch (Exception exc) { return null; }
           }
       }

       public string Phone
       {
           get
           {
               try
               {
                   return this.ServiceHeader.Phone;
               }
               catch (Exception exc) { return null; }
           }
       }

       public int? PriorityLevel
       {
           get
           {
               try
               {
                   return this.ServiceHeader.PriorityLevel;
               }
               catch (Exception exc) { return null; }
           }
       }

       public decimal? ReceiptDiscAmt
       {
           get
           {
               try
               {
                   return this.ServiceHeader.ReceiptDiscAmt;
               }
               catch (Exception exc) { return null; }
           }
       }

       /// <summary>
       /// Overload without a persistence manager. It follows the same steps as the overload below,
       /// but the query strategy and store-quantity calls use their default forms. Nothing happens
       /// unless UseReserved returns true; a null result counts as false.
       /// </summary>
       public static void ReserveQty(ServiceHeader pHeader
           , EntityList<ServiceDetail> pDetails)
       {

           if (UseReserved(pHeader) == true)
           {
                string wkst = pHeader.ServiceNum_Wkst;

                // have to forcecallToDB incase this was a convert
                try
                {
                    // Exceptions from this preload are swallowed, so a failure here does not stop
                    // the per-detail loop.
                    cInvStoreQuantity.GetInvStoreQuantity_ServiceHeader(pHeader.Id, pHeader.InvGroupId, eQueryStrategy.GetQueryStrategy());
                }
                catch (Exception ex) { }

               // For each detail, makes sure a store-quantity record exists for its inventory
               // item. A missing record is created from the header's location and inventory group
               // plus the detail's item number, quantity and company code, each converted to long.
               // No further call is made for an existing record.
               foreach (ServiceDetail vDetail in pDetails)
               {
                   InvStoreQuantity qty = cInventory.GetStoreQtyRecord(vDetail.Inventory, eQueryStrategy.GetQueryStrategy());

                   // Just creating it.
                   if (cInvStoreQuantity.isNullEntity(qty))
                   {
                       qty = cInvStoreQuantity.CreateNew(pHeader.LocationId, cConvert.ToInt64(vDetail.ItemNum), cConvert.ToInt64(pHeader.InvGroupId), cConvert.ToInt64(vDetail.Quantity), cConvert.ToInt64(vDetail.CompanyCode));
                   }
               }
           }
       }

       /// <summary>
       /// Same as the overload above, except that the preload, the record lookup and CreateNew all
       /// receive pPersMgr. This is the overload HandleFulfillingStock calls.
       /// </summary>
       public static void ReserveQty(PersistenceManager pPersMgr, ServiceHeader pHeader
           , EntityList<ServiceDetail> pDetails)
       {

           if (UseReserved(pHeader) == true)
           {
               string wkst = pHeader.ServiceNum_Wkst;

               // have to forcecallToDB incase this was a convert
               try
               {
                   cInvStoreQuantity.GetInvStoreQuantity_ServiceHeader(pHeader.Id, pHeader.InvGroupId, eQueryStrategy.GetQueryStrategy(pPersMgr));
               }
               catch (Exception ex) { }

               foreach (ServiceDetail vDetail in pDetails)
               {
                   InvStoreQuantity qty = cInventory.GetStoreQtyRecord(pPersMgr, vDetail.Inventory, eQueryStrategy.GetQueryStrategy(pPersMgr));

                   // Just creating it.
                   if (cInvStoreQuantity.isNullEntity(qty))
                   {
                       qty = cInvStoreQuantity.CreateNew(pPersMgr, pHeader.LocationId, cConvert.ToInt64(vDetail.ItemNum), cConvert.ToInt64(pHeader.InvGroupId), cConvert.ToInt64(vDetail.Quantity), cConvert.ToInt64(vDetail.CompanyCode));
                   }
               }
           }
       }

       /// <summary>
       /// Releases the store reservation for each service detail, less what is already reserved on
       /// open purchase orders and unreceived transfers. It gathers those PO and transfer lines
       /// once. Then, for each detail, it ensures a store-quantity record exists, subtracts the
       /// matching reservations, clears them on the PO and transfer lines, and cancels the
       /// remainder on the store record, tagged with the header's worksheet number.
       /// </summary>
       public static void ReserveQty_Cancel(PersistenceManager pPersMgr, ServiceHeader pHeader
 , EntityList<ServiceDetail> pDetails)
       {

           if (UseReserved(pHeader) == true)
           {
               string wkst = pHeader.ServiceNum_Wkst;

               // have to forcecallToDB incase this was a convert
               try
               {
                   cInvStoreQuantity.GetInvStoreQuantity_ServiceHeader(pHeader.Id, pHeader.InvGroupId, eQueryStrategy.GetQueryStrategy(pPersMgr));
               }
               catch (Exception ex) { }

               // Collects lines from each PO of the header that cPOHeader.isType_Closed does not
               // report as closed. If reading the POs throws, the list stays empty or holds only
               // the lines added before the failure.
               EntityList<PODetail> pODetails
                   = new EntityList<PODetail>();
               try
               {
                   if (pHeader.POHeaders.Count > 0)
                   {
                       foreach (POHeader eHeader in pHeader.POHeaders)
                       {
                           if (cPOHeader.isType_Closed(eHeader) == false)
                               pODetails.AddRange(eHeader.PODetails);
                       }
                   }
               }
               catch (Exception ex) { }


               // Collects lines from transfers whose IsReceived is not true, so a null IsReceived
               // counts as not received. Failures are swallowed the same way as for the POs.
               EntityList<TransferDetail> tODetails
                   = new EntityList<TransferDetail>();

               try
               {
                   if (pHeader.TransferHeaders.Count > 0)
                   {
                       foreach (TransferHeader eHeader in pHeader.TransferHeaders)
                       {
                           if (eHeader.IsReceived != true)
                               tODetails.AddRange(eHeader.TransferDetails);
                       }
                   }
               }
               catch (Exception ex) { }


               foreach (ServiceDetail vDetail in pDetails)
               {
                   // Same record lookup and creation as in ReserveQty. qty then becomes the record
                   // the remainder is cancelled against.
                   InvStoreQuantity qty = cInventory.GetStoreQtyRecord(pPersMgr, vDetail.Inventory, eQueryStrategy.GetQueryStrategy(pPersMgr));

                   // Just creating it.
                   if (cInvStoreQuantity.isNullEntity(qty))
                   {
                       qty = cInvStoreQuantity.CreateNew(pPersMgr, pHeader.LocationId, cConvert.ToInt64(vDetail.ItemNum), cConvert.ToInt64(pHeader.InvGroupId), cConvert.ToInt64(vDetail.Quantity), cConvert.ToInt64(vDetail.CompanyCode));
                   }

                   // Starts from the whole detail quantity, converted to long. The subtractions
                   // below reduce it to the part still held on the store record.
                   long rsvd_ = cConvert.ToInt64(vDetail.Quantity);

                   // minus qty reserved on POs
                   if (pODetails.Count > 0)
                   {
                       // Matches PO lines to the detail by ItemNum alone, so every open PO line
                       // with that item counts, whichever PO it belongs to.
                       List<PODetail> found = pODetails.FindAll(
                                                            delegate(PODetail pDetail)
                                                            {
                                                                return (pDetail.ItemNum == vDetail.ItemNum );
                                                            });
                       foreach (PODetail oDetail in found)
                       {
                           long pOReserved = cConvert.ToInt64(oDetail.RsvdQty);
                           long pOFulfilled = cConvert.ToInt64(oDetail.QtyFullfiled);
                           // Only the unfulfilled part of a PO reservation is subtracted. For
                           // example, a detail quantity of 5 and a PO line with RsvdQty 3 and
                           // QtyFullfiled 1 give rsvd_net 2, so rsvd_ becomes 3.
                           long rsvd_net = pOReserved - pOFulfilled;

                           // Clears the reservation on the PO line entity itself once its net has
                           // been taken.
                           oDetail.RsvdQty = 0M;
                           rsvd_ = rsvd_ - rsvd_net;
                       }
                   }

                   // Transfers qty reserved;
                   if (tODetails.Count > 0)
                   {
                       List<TransferDetail> found = tODetails.FindAll(
                                                            delegate(TransferDetail pDetail)
                                                            {
                                                                return (pDetail.ItemNum == vDetail.ItemNum);
                                                            });
                       foreach (TransferDetail tDetail in found)
                       {
                           // Transfer reservations are subtracted in full, with no fulfilled
                           // amount. Continuing the example, a transfer line with RsvdQty 1 takes
                           // rsvd_ from 3 to 2, and that line's RsvdQty is set to 0.
                           long tRsvdQty = cConvert.ToInt64(tDetail.RsvdQty);
                           tDetail.RsvdQty = 0M;
                           rsvd_ = rsvd_ - tRsvdQty;
                       }
                   }

                   // Only a positive remainder is cancelled on the store record, such as 2 in the
                   // example. A zero or negative result, where POs and transfers cover at least
                   // the detail quantity, cancels nothing.
                   if (rsvd_ > 0)
                    cInvStoreQuantity.ReserveQty_Cancel(pPersMgr, qty, (decimal)rsvd_, wkst);
               }
           }
       }

       public long? SaleCouponId
       {
           get
           {
               try
               {
                   return this.ServiceHeader.SaleCouponId;
               }
               catch (Exception exc) { return null; }
           }
       }

       /// <summary>
       /// A failed read yields null rather than an empty list, so loops over the details must test
       /// for null first.
       /// </summary>
       public ReadOnlyEntityList<ServiceDetail> ServiceDetails
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ServiceDetails;
                }
                catch (Exception exc) { return null; }
            }
        }

        public ReadOnlyEntityList<ServiceIntake> ServiceIntakes
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ServiceIntakes;
                }
                catch (Exception exc) { return null; }
            }
        }

        public long? ServiceNum
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ServiceNum;
                }
                catch (Exception exc) { return null; }
            }
        }
        public string ServiceNum_Wkst
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ServiceNum_Wkst;
                }
                catch (Exception exc) { return null; }
            }
        }
        public ServiceObject ServiceObject
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ServiceObject;
                }
                catch (Exception exc) { return null; }
            }
        }
        public long? ServiceObjectId
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ServiceObjectId;
                }
                catch (Exception exc) { return null; }
            }
        }
        /// <summary>
        /// False on failure, which reads the same as services not being complete.
        /// </summary>
        public bool ServicesComplete
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ServicesComplete;
                }
                catch (Exception exc) { return false; }
            }
        }
        public ReadOnlyEntityList<ServiceTender> ServiceTenders
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ServiceTenders;
                }
                catch (Exception exc) { return null; }
            }
        }
        public ReadOnlyEntityList<ServiceWork> ServiceWorks
        {
            get
            {
                try
                {
                    return this.ServiceHeader.ServiceWorks;
                }
                catch (Exception exc) { return null; }
            }
        }
        public DateTime? StartDate
        {
            get
            {
                try
                {
                    return this.ServiceHeader.StartDate;
                }
                catch (Exception exc) { return null; }
            }
        }
        public string StartDate_ToShortDate
        {
            get
            {
                try
                {
                    return this.ServiceHeader.StartDate_ToShortDate;
                }
                catch (Exception exc) { return null; }
            }
        }
        public string Status
        {
            get
            {
                try
                {
                    return this.ServiceHeader.Status;
                }
                catch (Exception exc) { return null; }
            }
        }

        public DateTime? StatusModifyDate
        {
            get
            {
                try
                {
                    return this.ServiceHeader.StatusModifyDate;
                }
                catch (Exception exc) { return null; }
            }
        }

        public TimeSpan? StatusTime
        {
            get
            {
                try
                {
                    return this.ServiceHeader.StatusTime;
                }
                catch (Exception exc) { return null; }
            }
        }

        public string StoreName
        {
            get
            {
                try
                {
                    return this.ServiceHeader.StoreName;
                }
                catch (Exception exc) { return null; }
            }
        }

        public decimal? SubTotalActual
        {
            get
            {
                try
                {
                    return this.ServiceHeader.SubTotalActual;
                }
                catch (Exception exc) { return null; }
            }
        }

        public decimal SubTotalActualAdj
        {
            get
            {
                try
                {
                    return this.ServiceHeader.SubTotalActualAdj;
                }
                catch (Exception exc) { return decimal.Zero; }
            }
        }

        public decimal SubTotalEstAdj
        {
            get
            {
                try
                {
                    return this.ServiceHeader.SubTotalEstAdj;
                }
                catch (Exception exc) { return decimal.Zero; }
            }
        }
        public decimal? SubTotalEstimate
        {
            get
            {
                try
                {
                    return this.ServiceHeader.SubTotalEstimate;
                }
                catch (Exception exc) { return null; }
            }
        }
        public decimal? TaxActual
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TaxActual;
                }
                catch (Exception exc) { return null; }
            }
        }

        public decimal? TaxEstimate
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TaxEstimate;
                }
                catch (Exception exc) { return null; }
            }
        }
        public long? TaxGroupId
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TaxGroupId;
                }
                catch (Exception exc) { return null; }
            }
        }
        /// <summary>
        /// Derives a percentage from the actual figures: TaxActual divided by SubTotalActual, times
        /// 100, rounded to 6 decimals. For example, a subtotal of 200 and tax of 16.50 give 0.0825,
        /// then 8.25. A zero subtotal skips the division and leaves 0, and any exception also
        /// yields 0.
        /// </summary>
        public static decimal TaxRate_Effective(ServiceHeader pHeader)
        {
            decimal taxRate = 0M;
            try
            {
                decimal subt = cConvert.ToDecimal(pHeader.SubTotalActual);
                decimal actax = cConvert.ToDecimal(pHeader.TaxActual);
                if (subt != 0M)
                {
                    decimal taxrse = actax / subt;
                    decimal taxrsep = taxrse * 100M;
                    // decimal.Round without a mode rounds a midpoint to the even digit at the
                    // sixth decimal place.
                    decimal taxrsepf = decimal.Round(taxrsep, 6);

                    taxRate = taxrsepf;
                }
            }
            catch (Exception ex) { }

            return taxRate;
        }
        /// <summary>
        /// Prefers the rate of the header's tax group, via cTaxGroup.TaxRate_Full. With no
        /// TaxGroupId, it falls back to the effective rate, but only when TaxActual is nonzero. A
        /// null TaxActual makes both lifted comparisons false, so, like zero, it returns 0. Errors
        /// also give 0.
        /// </summary>
        public static decimal TaxRate_Full(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            decimal taxRate = 0M;
            try
            {
                if (pHeader.TaxGroupId == null)
                {
                    if (
                            pHeader.TaxActual > 0M
                            || pHeader.TaxActual < 0M
                        )
                        taxRate = TaxRate_Effective(pHeader);
                }
                else
                    taxRate = cTaxGroup.TaxRate_Full(pPersMgr, cConvert.ToInt64(pHeader.TaxGroupId));
            }
            catch (Exception ex) { }

            return taxRate;
        }

        public Employee Technician
        {
            get
            {
                try
                {
                    return this.ServiceHeader.Technician;
                }
                catch (Exception exc) { return null; }
            }
        }

        public long? TechnicianCode
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TechnicianCode;
                }
                catch (Exception exc) { return null; }
            }
        }

        public string TechnicianName
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TechnicianName;
                }
                catch (Exception exc) { return null; }
            }
        }
        public decimal? TotalActual
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TotalActual;
                }
                catch (Exception exc) { return null; }
            }
        }

        /// <summary>
        /// decimal.Zero on failure, the same as a real zero rounded total.
        /// </summary>
        public decimal TotalActualRounded
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TotalActualRounded;
                }
                catch (Exception exc) { return decimal.Zero; }
            }
        }

        public decimal TotalCost
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TotalCost;
                }
                catch (Exception exc) { return decimal.Zero; }
            }
        }

        public decimal TotalDue
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TotalDue;
                }
                catch (Exception exc) { return decimal.Zero; }
            }
        }
        
        public decimal? TotalEstimate
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TotalEstimate;
                }
                catch (Exception exc) { return null; }
            }
        }
        public decimal TotalPayments
        {
            get
            {
                try
                {
                    return this.ServiceHeader.TotalPayments;
                }
                catch (Exception exc) { return decimal.Zero; }
            }
        }

        /// <summary>
        /// Returns the header's flag unchanged, null included. Callers compare with == true, so
        /// null disables reservation. A null pHeader throws here because nothing catches it.
        /// </summary>
        public static bool? UseReserved(ServiceHeader pHeader)
        {
            return pHeader.UseReserved;
        }


        #region Static Methods

        /// <summary>
        /// Loads one header by Id through the application-wide XtraMainForm2.mPersMgr, with
        /// cCompany.StrategyTemp as the query strategy. The query is paged with a page size of 1
        /// and non-overlapping pages, so only the first match is fetched. A result that
        /// isNullEntity rejects, including one with no CompanyCode, comes back as null rather than
        /// as a null entity.
        /// </summary>
        public static ServiceHeader getSingle(long id)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeader.IdEntityColumn, EntityQueryOp.EQ, id);

            PagedRdbQuery pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = 1;
            pagedQuery.PagesShouldOverlap = false;
            ServiceHeader eHeader= XtraMainForm2.mPersMgr.GetEntity<ServiceHeader>(pagedQuery, cCompany.StrategyTemp);

            if (isNullEntity(eHeader))
                return null;
            else
                return eHeader;
        }

        #endregion Static Methods

    }
}
