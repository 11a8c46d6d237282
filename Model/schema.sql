-- Database schema of the model (SQLite): one table per entity, one column per property.
CREATE TABLE IF NOT EXISTS AccountAudit (
    AccountType TEXT,
    CompanyCode INTEGER,
    CreationPointId TEXT,
    CustomerCode INTEGER,
    CustomerName TEXT,
    DocNameFull TEXT,
    DocType TEXT,
    EmployeeId INTEGER,
    Id INTEGER,
    InvGroupId INTEGER,
    LocationId TEXT,
    StoreName TEXT,
    TimeStamp DATETIME,
    UniqueKey TEXT,
    UserName TEXT,
    ValueChange NUMERIC,
    ValueNew NUMERIC,
    ValueOld NUMERIC,
    WkstName TEXT,
    CONSTRAINT "PK_AccountAudit" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS Addresses (
    Address1 TEXT,
    Address2 TEXT,
    AddressId INTEGER,
    City TEXT,
    CompanyCode INTEGER,
    ModifyDate DATETIME,
    State TEXT,
    Zip TEXT,
    ZipId INTEGER,
    CONSTRAINT "PK_Addresses" PRIMARY KEY (AddressId)
);
CREATE TABLE IF NOT EXISTS Barcodes (
    Barcode TEXT,
    CompanyCode INTEGER,
    Id INTEGER,
    ItemNum INTEGER,
    ModifyDate DATETIME,
    CONSTRAINT "PK_Barcodes" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS CashDrawerAudit (
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    LocationId TEXT,
    TimeStamp DATETIME,
    CONSTRAINT "PK_CashDrawerAudit" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS CashDrawerCount (
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    LocationId TEXT,
    TimeStamp DATETIME,
    CONSTRAINT "PK_CashDrawerCount" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS Categories (
    CategoryCode TEXT,
    CompanyCode INTEGER,
    DepartmentCode INTEGER,
    Description TEXT,
    Inactive INTEGER,
    CONSTRAINT "PK_Categories" PRIMARY KEY (CategoryCode)
);
CREATE TABLE IF NOT EXISTS CommissionLevels (
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    EndAmount NUMERIC,
    Id INTEGER,
    ModifyDate DATETIME,
    Percentage NUMERIC,
    StartAmount NUMERIC,
    CONSTRAINT "PK_CommissionLevels" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS CompanyInfo (
    ActivateCode TEXT,
    Activated INTEGER,
    Active INTEGER,
    ActiveStores INTEGER,
    AllowCashReturn INTEGER,
    AllowCreditReturn INTEGER,
    AllowRtLoyalty INTEGER,
    AllowStoreCredit INTEGER,
    Attribute2Label TEXT,
    AttributeLabel TEXT,
    CommissionType TEXT,
    CompanyCode INTEGER,
    CompanyName TEXT,
    CurrencySymbol TEXT,
    Description2Label TEXT,
    Description3Label TEXT,
    Description4Label TEXT,
    EmpRestrictStore INTEGER,
    EnableGiftCardMaintenance INTEGER,
    EnableSalesOrders INTEGER,
    EnableServiceOrders INTEGER,
    IsTesting INTEGER,
    ItemLoc1Label TEXT,
    ItemLoc2Label TEXT,
    ItemLoc3Label TEXT,
    ItemLoc4Label TEXT,
    ItemLoc5Label TEXT,
    ItemLoc6Label TEXT,
    MaxStores NUMERIC,
    MaxWarehouses NUMERIC,
    PrintBarcodeOnReceipt INTEGER,
    PrintCompanyNameOnReceipt INTEGER,
    ReceiptNotes1Label TEXT,
    ReceiptNotes2Label TEXT,
    ReceiptNotes3Label TEXT,
    ReceiptNotes4Label TEXT,
    ReceiptNotesLongLabel TEXT,
    ReturnRequiresCustomer INTEGER,
    SaleRequiresCustomer INTEGER,
    ServiceObjectLabel1 TEXT,
    ServiceObjectLabel2 TEXT,
    ServiceObjectLabel3 TEXT,
    ServiceObjectLabel4 TEXT,
    ServiceStatuses TEXT,
    ShowAttr2 INTEGER,
    TaxAfterDiscount INTEGER,
    UseReserved INTEGER,
    CONSTRAINT "PK_CompanyInfo" PRIMARY KEY (CompanyCode)
);
CREATE TABLE IF NOT EXISTS CompanyLocation (
    AddressId INTEGER,
    AllowPOS INTEGER,
    ClearKey TEXT,
    CompanyCode INTEGER,
    Inactive INTEGER,
    InvGroupId INTEGER,
    LocationId TEXT,
    Phone TEXT,
    StoreName TEXT,
    StoreNum TEXT,
    TimesActivated TEXT,
    UserComputerNamePOS TEXT,
    ValidationKey TEXT,
    CONSTRAINT "PK_CompanyAddress" PRIMARY KEY (LocationId),
    CONSTRAINT IX_CompanyAddress UNIQUE (CompanyCode, StoreNum)
);
CREATE TABLE IF NOT EXISTS Customer (
    Address1 TEXT,
    Address2 TEXT,
    AddressId INTEGER,
    AllowOnAccount INTEGER,
    BillingTerms TEXT,
    Children TEXT,
    Company TEXT,
    CompanyCode INTEGER,
    CreateDate DATETIME,
    CustPriceLevel INTEGER,
    CustomerCode INTEGER,
    CustomerId TEXT,
    Email TEXT,
    ExtId TEXT,
    Fax TEXT,
    FirstName TEXT,
    Inactive INTEGER,
    IsTaxExempt INTEGER,
    LastARPayment NUMERIC,
    LastName TEXT,
    LastSaleDate DATETIME,
    Last_FirstName TEXT,
    Loyaltyid INTEGER,
    ModifyDate DATETIME,
    Notes TEXT,
    Occupation TEXT,
    OnAccountBalance NUMERIC,
    OnAccountLimit NUMERIC,
    Phone TEXT,
    Spouse TEXT,
    StoreCredit NUMERIC,
    TaxGroupId INTEGER,
    TaxOverrideReceipt INTEGER,
    TrackDate1 DATETIME,
    TrackDate2 DATETIME,
    TrackDate3 DATETIME,
    TrackDate4 DATETIME,
    TrackDate5 DATETIME,
    Udf1 TEXT,
    Udf2 TEXT,
    Udf3 TEXT,
    Udf4 TEXT,
    Udf5 TEXT,
    Udf6 TEXT,
    Udf7 TEXT,
    Udf8 TEXT,
    UsePriceLevel INTEGER,
    CONSTRAINT "PK_Customer" PRIMARY KEY (CustomerCode)
);
CREATE TABLE IF NOT EXISTS CustomerAddress (
    Address1 TEXT,
    AddressId INTEGER,
    CompanyCode INTEGER,
    Companycode INTEGER,
    CustomerCode INTEGER,
    Id INTEGER,
    CONSTRAINT "PK_CustomerAddress" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS CustomerDiscLvls (
    CompanyCode INTEGER,
    CustomerCode INTEGER,
    Id INTEGER,
    ModifyDate DATETIME,
    CONSTRAINT "PK_CustomerDiscLvls" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS DB_Upgrade (
    CompanyCode INTEGER,
    Id INTEGER,
    UpgradeScript TEXT,
    CONSTRAINT "PK_DB_Upgrade" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS DB_Version (
    CompanyCode INTEGER,
    Id INTEGER,
    TimeStamp DATETIME,
    Version INTEGER,
    CONSTRAINT "PK_DB_Version" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS DailySalesStats (
    CashSum NUMERIC,
    ChargeSum NUMERIC,
    CheckSum NUMERIC,
    Date DATETIME,
    GiftCardSum NUMERIC,
    Net NUMERIC,
    OpenAmount NUMERIC,
    ReceiptAvg NUMERIC,
    ReceiptCount NUMERIC,
    RefundSum NUMERIC,
    ReturnCount NUMERIC,
    SalesTotal NUMERIC,
    TaxSum NUMERIC,
    TenderTotal NUMERIC,
    CONSTRAINT "PK_DailySalesStats" PRIMARY KEY (Date)
);
CREATE TABLE IF NOT EXISTS Departments (
    CompanyCode INTEGER,
    DepartmentCode INTEGER,
    Description TEXT,
    Inactive INTEGER,
    CONSTRAINT "PK_Departments" PRIMARY KEY (DepartmentCode)
);
CREATE TABLE IF NOT EXISTS DiscountLevel (
    CompanyCode INTEGER,
    Id INTEGER,
    ModifyDate DATETIME,
    CONSTRAINT "PK_DiscountLevel" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS DocComment (
    Comment TEXT,
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    ServiceHeaderId INTEGER,
    SoHeaderId INTEGER,
    TimeStamp DATETIME,
    CONSTRAINT "PK_DocComment" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS Employee (
    AddressId INTEGER,
    CompanyCode INTEGER,
    CurrentLocationId TEXT,
    EmployeeId INTEGER,
    FlatCommission INTEGER,
    HourlyPayRate NUMERIC,
    Inactive INTEGER,
    IsClockedIn INTEGER,
    IsFlatCommission INTEGER,
    IsSysadmin INTEGER,
    IsTechnician INTEGER,
    LastName_FirstName TEXT,
    ModifyDate DATETIME,
    MustChangePassword INTEGER,
    Password TEXT,
    ScanCardData TEXT,
    UserName TEXT,
    UsesCommissionLevels INTEGER,
    CONSTRAINT "PK_Employee" PRIMARY KEY (EmployeeId)
);
CREATE TABLE IF NOT EXISTS EmployeeAddress (
    AddressId INTEGER,
    CompanyCode INTEGER,
    Id INTEGER,
    CONSTRAINT "PK_EmployeeAddress" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS EmployeeAssignStore (
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    Inactive INTEGER,
    InvGroupId INTEGER,
    ModifyDate DATETIME,
    UserName TEXT,
    CONSTRAINT "PK_EmployeeAssignStore" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS EmployeeCommissionHistory (
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    CONSTRAINT "PK_EmployeeCommissionHistory" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS EmployeeRole (
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    Inactive INTEGER,
    RoleId INTEGER,
    CONSTRAINT "PK_EmployeeRole" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS EpsSignature (
    AccountAuditId INTEGER,
    CompanyCode INTEGER,
    Id INTEGER,
    InvGroupId INTEGER,
    PageId INTEGER,
    ReceiptChargeId NUMERIC,
    SignMaximumX INTEGER,
    SignMaximumY INTEGER,
    Signature TEXT,
    TimeStamp DATETIME,
    CONSTRAINT "PK_EpsSignature" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS EstimateDetail (
    Barcode TEXT,
    CompanyCode INTEGER,
    Cost NUMERIC,
    Description TEXT,
    EstimateHeaderId INTEGER,
    ExtPrice NUMERIC,
    Id INTEGER,
    ItemNum INTEGER,
    Price NUMERIC,
    Quantity NUMERIC,
    CONSTRAINT "PK_EstimateDetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS EstimateHeader (
    CompanyCode INTEGER,
    CustomerCode INTEGER,
    CustomerLast_FirstName TEXT,
    EmployeeId INTEGER,
    EmployeeUserName TEXT,
    EstimateDate DATETIME,
    EstimateNum INTEGER,
    EstimateNum_Full TEXT,
    EstimateNum_Wkst TEXT,
    ExpireDate DATETIME,
    Id INTEGER,
    InvGroupId INTEGER,
    IsConverted INTEGER,
    ItemDescriptor1 TEXT,
    ItemDescriptor2 TEXT,
    ItemDescriptor3 TEXT,
    ItemDescriptor4 TEXT,
    ItemDescriptor5 TEXT,
    LocationId TEXT,
    ServiceObjectId INTEGER,
    StoreName TEXT,
    SubTotal NUMERIC,
    Tax NUMERIC,
    TaxGroupId INTEGER,
    Total NUMERIC,
    WkstName TEXT,
    CONSTRAINT "PK_EstimateHeader" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS EstimateWork (
    Comments TEXT,
    CompanyCode INTEGER,
    Description TEXT,
    EstimateHeaderId INTEGER,
    ExtPrice NUMERIC,
    ExtPriceEstimate NUMERIC,
    HoursActual NUMERIC,
    Id INTEGER,
    PriceActual NUMERIC,
    PriceEstimate NUMERIC,
    ServiceItemId INTEGER,
    ServiceNum INTEGER,
    CONSTRAINT "PK_EstimateWork" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS GiftCardCharge (
    ApprovalCode TEXT,
    CardType TEXT,
    CompanyCode INTEGER,
    GCTenderId INTEGER,
    Id INTEGER,
    InvGroupId INTEGER,
    MaskedCardNumber TEXT,
    ReceiptTenderId INTEGER,
    TimeStamp DATETIME,
    TransNum TEXT,
    CONSTRAINT "PK_GiftCardCharge" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS GiftCardHeader (
    AuthorizationCode TEXT,
    CompanyCode INTEGER,
    Id INTEGER,
    InvGroupId INTEGER,
    InvoiceNum TEXT,
    ModifyDate DATETIME,
    SaleDate DATETIME,
    TransId TEXT,
    CONSTRAINT "PK_GiftCardHeader" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS GiftCardTender (
    Amount NUMERIC,
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    GiftCardHeaderId INTEGER,
    Id INTEGER,
    TenderId INTEGER,
    TenderType TEXT,
    TimeStamp DATETIME,
    CONSTRAINT "PK_GiftCardTender" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS InvAvgCost (
    CompanyCode INTEGER,
    CurQty NUMERIC,
    Id INTEGER,
    InvStoreQtyId INTEGER,
    ItemNum INTEGER,
    ModifyDate DATETIME,
    CONSTRAINT "PK_InvAvgCost" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS InvGroup (
    Address1 TEXT,
    AddressId INTEGER,
    CanHandleWebOrders INTEGER,
    CanReceiveDefectiveTransfers INTEGER,
    CompanyCode INTEGER,
    DisplayName TEXT,
    InvGroupId INTEGER,
    Phone TEXT,
    ReceiptDisName TEXT,
    ShowMasterItemList INTEGER,
    SpeedMenuId INTEGER,
    TaxGroupId INTEGER,
    CONSTRAINT "PK_InvGroup" PRIMARY KEY (InvGroupId)
);
CREATE TABLE IF NOT EXISTS InvKitItems (
    CompanyCode INTEGER,
    Description TEXT,
    Id INTEGER,
    ItemNumber TEXT,
    KitParentItemNum INTEGER,
    ModifyDate DATETIME,
    CONSTRAINT "PK_InvKitItems" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS InvPiTemplate (
    ColNumBarcode INTEGER,
    ColNumDate INTEGER,
    ColNumDateTime INTEGER,
    ColNumQty NUMERIC,
    ColNumTime INTEGER,
    CompanyCode INTEGER,
    Id INTEGER,
    Inactive INTEGER,
    Name TEXT,
    CONSTRAINT "PK_InvPiTemplate" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS InvQtyAudit (
    CompanyCode INTEGER,
    CreationPointId TEXT,
    DocumentNumFull TEXT,
    Id INTEGER,
    InvQtyId INTEGER,
    LocationId TEXT,
    ModifiedBy INTEGER,
    QtyDelta NUMERIC,
    QtyOld NUMERIC,
    Source TEXT,
    StoreName TEXT,
    TimeStamp DATETIME,
    UniqueKey TEXT,
    CONSTRAINT "PK_InvQtyAudit" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS InvSN (
    CompanyCode INTEGER,
    CustomerCode INTEGER,
    InvGroupId INTEGER,
    InvQtyId INTEGER,
    InvSNId INTEGER,
    IsSold INTEGER,
    ItemNum INTEGER,
    ModifyDate DATETIME,
    ReceiptDetailId INTEGER,
    ReceiptDetailIdReturn INTEGER,
    ReceiveDetailId INTEGER,
    SODetailId INTEGER,
    ServiceObjectId INTEGER,
    Sn TEXT,
    TransferDetailId INTEGER,
    CONSTRAINT "PK_InvSN" PRIMARY KEY (InvSNId)
);
CREATE TABLE IF NOT EXISTS InvSnAudit (
    Action TEXT,
    CompanyCode INTEGER,
    CreationPointId TEXT,
    EmployeeId INTEGER,
    Id INTEGER,
    SnId INTEGER,
    Source TEXT,
    TimeStamp DATETIME,
    UniqueKey TEXT,
    CONSTRAINT "PK_InvSnAudit" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS InvStoreQuantity (
    ComTransferQty NUMERIC,
    CompanyCode INTEGER,
    DefectiveQty NUMERIC,
    DemoQty NUMERIC,
    Description TEXT,
    Id INTEGER,
    Inactive INTEGER,
    InvGroupId INTEGER,
    IsWebOnly INTEGER,
    ItemLoc1 TEXT,
    ItemLoc2 TEXT,
    ItemLoc3 TEXT,
    ItemLoc4 TEXT,
    ItemLoc5 TEXT,
    ItemLoc6 TEXT,
    ItemNum INTEGER,
    ItemNumber TEXT,
    LastRcvd DATETIME,
    LastRcvdQty NUMERIC,
    LastSold DATETIME,
    LocationId TEXT,
    LocationOHQty INTEGER,
    Max INTEGER,
    Min INTEGER,
    ModifyDate DATETIME,
    OnOrderQty NUMERIC,
    PhysCount INTEGER,
    RsvdQty NUMERIC,
    StorePrice NUMERIC,
    TempQty NUMERIC,
    CONSTRAINT "PK_InvStoreQuantity" PRIMARY KEY (Id),
    CONSTRAINT IX_InvStoreQuantity UNIQUE (LocationId, ItemNum)
);
CREATE TABLE IF NOT EXISTS InvVend (
    CaseQty NUMERIC,
    CompanyCode INTEGER,
    Id INTEGER,
    Inactive INTEGER,
    ItemNum INTEGER,
    ModifyDate DATETIME,
    VendorCode TEXT,
    VendorCost NUMERIC,
    VendorItemName TEXT,
    byCaseOnly INTEGER,
    CONSTRAINT "PK_InvVend" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS Inventory (
    Attribute TEXT,
    Attribute2 TEXT,
    AvgCost NUMERIC,
    CategoryCode TEXT,
    CategoryDesc TEXT,
    CompanyCode INTEGER,
    Cost NUMERIC,
    CreateDate DATETIME,
    DepartmentCode INTEGER,
    DeptDesc TEXT,
    Description TEXT,
    Description2 TEXT,
    Description3 TEXT,
    Description4 TEXT,
    EnforceSN INTEGER,
    Inactive INTEGER,
    InitialPrice NUMERIC,
    InitialPriceLocked INTEGER,
    IsARPayment INTEGER,
    IsFlashItem INTEGER,
    IsKit INTEGER,
    IsLottoPayout INTEGER,
    IsNonInventory INTEGER,
    IsPackage INTEGER,
    IsStyleMainItem INTEGER,
    IsTaxable INTEGER,
    IsUOMSubItem INTEGER,
    IsWebOnly INTEGER,
    ItemNum INTEGER,
    LastCost NUMERIC,
    LastRcvd DATETIME,
    LastSold DATETIME,
    LocationOHQty NUMERIC,
    MSRP INTEGER,
    Margin NUMERIC,
    MarkupCost NUMERIC,
    Max INTEGER,
    Min INTEGER,
    MinPrice NUMERIC,
    ModifyDate DATETIME,
    Nondiscount INTEGER,
    Notes TEXT,
    NotesInternal TEXT,
    OnHandRsvd NUMERIC,
    OrdQty NUMERIC,
    Price NUMERIC,
    PriceLevel1 NUMERIC,
    PriceLevel2 NUMERIC,
    PriceLevel3 NUMERIC,
    PriceLevel4 NUMERIC,
    PriceLevel5 NUMERIC,
    SellByWeight INTEGER,
    SellByWeightUnit TEXT,
    Size TEXT,
    Sku TEXT,
    StorePriceTemp NUMERIC,
    StyleParentItemNum INTEGER,
    SubCategoryId INTEGER,
    TempQty NUMERIC,
    UOMParentItemNum INTEGER,
    UOMQtyMultiplyer NUMERIC,
    Udf1 TEXT,
    Udf2 TEXT,
    Udf3 TEXT,
    Udf4 TEXT,
    Udf5 TEXT,
    UseUOMPrompt INTEGER,
    UseUnitOfMeasure INTEGER,
    VendorCode TEXT,
    VendorCompany TEXT,
    VendorItemNum TEXT,
    CONSTRAINT "PK_Inventory" PRIMARY KEY (ItemNum)
);
CREATE TABLE IF NOT EXISTS Loyalty (
    CompanyCode INTEGER,
    Description01 TEXT,
    Description02 TEXT,
    Description03 TEXT,
    Id INTEGER,
    LookupId TEXT,
    PointsBalance NUMERIC,
    CONSTRAINT "PK_Loyalty" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS LoyaltyAudit (
    Id INTEGER,
    CONSTRAINT "PK_LoyaltyAudit" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS LoyaltyRule (
    CompanyCode INTEGER,
    Id INTEGER,
    CONSTRAINT "PK_LoyaltyRule" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS NonInvStorePrice (
    CompanyCode INTEGER,
    Id INTEGER,
    InvGroupId INTEGER,
    ItemNum INTEGER,
    StorePrice NUMERIC,
    CONSTRAINT "PK_NonInvStorePrice" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS PODetail (
    AvgCost NUMERIC,
    Cost NUMERIC,
    DefaultVendorItemNum TEXT,
    Description TEXT,
    Description2 TEXT,
    ExtCost NUMERIC,
    FlashItemNum TEXT,
    Id INTEGER,
    InvGroupId INTEGER,
    InvTaxId INTEGER,
    InventoryPrice NUMERIC,
    ItemNum INTEGER,
    ItemNumber TEXT,
    LastCost NUMERIC,
    LocationId TEXT,
    ModifyDate DATETIME,
    Notes TEXT,
    POId INTEGER,
    PONum INTEGER,
    QtyFullfiled NUMERIC,
    QtyReceiveTemp NUMERIC,
    Quantity NUMERIC,
    ReceiveNotes TEXT,
    RsvdQty NUMERIC,
    CONSTRAINT "PK_PODetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS POHeader (
    AddressId INTEGER,
    CancelDate DATETIME,
    CompanyCode INTEGER,
    CreatedBy INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    Inactive INTEGER,
    ItemCost NUMERIC,
    LocationId TEXT,
    ModifyDate DATETIME,
    OrderDateTime DATETIME,
    PONum INTEGER,
    SOId INTEGER,
    ServiceHeaderId INTEGER,
    SoNum TEXT,
    StationName TEXT,
    Status TEXT,
    StoreName TEXT,
    VendorCode TEXT,
    CONSTRAINT "PK_Purchase_order_header" PRIMARY KEY (Id),
    CONSTRAINT IX_POHeader UNIQUE (LocationId, PONum)
);
CREATE TABLE IF NOT EXISTS PackagesGroup (
    CompanyCode INTEGER,
    Id INTEGER,
    Inactive INTEGER,
    ItemNum INTEGER,
    ModifyDate DATETIME,
    Quantity NUMERIC,
    CONSTRAINT "PK_PackagesGroup" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS PackagesItem (
    CompanyCode INTEGER,
    Id INTEGER,
    Inactive INTEGER,
    IsDefaultItem INTEGER,
    ItemNum INTEGER,
    PackagesGroupId INTEGER,
    CONSTRAINT "PK_PackagesItem" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS RMADetail (
    Id INTEGER,
    CONSTRAINT "PK_RMADetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS RMAHeader (
    Id INTEGER,
    CONSTRAINT "PK_RMAHeader" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ReceiptCharge (
    AID TEXT,
    AcqRefData TEXT,
    Amount NUMERIC,
    AppLabel TEXT,
    ApprovalCode TEXT,
    CVM TEXT,
    CardHolderName TEXT,
    CardLast4 TEXT,
    CardType TEXT,
    CompanyCode INTEGER,
    Date TEXT,
    EntryMethod TEXT,
    GCTenderId INTEGER,
    IAD TEXT,
    Id INTEGER,
    InvoiceNumber TEXT,
    LocationId TEXT,
    MaskedCardNumber TEXT,
    ProcessData TEXT,
    SOPaymentId INTEGER,
    ServiceTenderId INTEGER,
    TSI TEXT,
    TVR TEXT,
    TenderID INTEGER,
    TextResponse TEXT,
    Time TEXT,
    TimeStamp DATETIME,
    TimeStampUTC DATETIME,
    Token TEXT,
    TransNum TEXT,
    Voided INTEGER,
    CONSTRAINT "PK_ReceiptCredit" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ReceiptDetail (
    ApplyRestockingFee INTEGER,
    Attribute TEXT,
    Barcode TEXT,
    CategoryCode TEXT,
    CompanyCode INTEGER,
    Cost NUMERIC,
    CreateDate DATETIME,
    DepartmentCode INTEGER,
    Description TEXT,
    DiscCombo NUMERIC,
    DiscInfoOrigPrice TEXT,
    DiscInfoReceipt TEXT,
    DiscIsPerc INTEGER,
    DiscPerc NUMERIC,
    DiscReason TEXT,
    DiscSale NUMERIC,
    EmpSpiffAmt NUMERIC,
    EmployeeId INTEGER,
    ExtPrice NUMERIC,
    ExtPriceAdj NUMERIC,
    Id INTEGER,
    InvGroupId INTEGER,
    InvSNId INTEGER,
    InvTaxId INTEGER,
    IsARPayment INTEGER,
    IsFlashItem INTEGER,
    IsFoodItem INTEGER,
    IsGCActivation INTEGER,
    IsGiftItem INTEGER,
    IsNonInventory INTEGER,
    IsPackage INTEGER,
    IsPriceLevelUsed INTEGER,
    IsSplit INTEGER,
    IsTaxable INTEGER,
    IsUOMSubItem INTEGER,
    ItemNum INTEGER,
    LocationId TEXT,
    MinPrice NUMERIC,
    Nondiscount INTEGER,
    Notes TEXT,
    OrigPrice NUMERIC,
    Price NUMERIC,
    PriceAdj NUMERIC,
    QtyComboEligible INTEGER,
    QtyComboMarked NUMERIC,
    QtySaleMarked NUMERIC,
    Quantity NUMERIC,
    ReceiptNum INTEGER,
    ReceiptType INTEGER,
    ReturnDetailId INTEGER,
    ReturnQty NUMERIC,
    ReturnSoDetailId INTEGER,
    ReturnType TEXT,
    ReturnTypeInt64 INTEGER,
    SaleCouponHeaderId INTEGER,
    SaleCouponName TEXT,
    SaleDate DATETIME,
    Size TEXT,
    StoreName TEXT,
    Tax NUMERIC,
    UOMQtyMultiplyer NUMERIC,
    CONSTRAINT "PK_ReceiptDetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ReceiptGiftCard (
    AuthAmount NUMERIC,
    AuthorizationCode TEXT,
    Balance NUMERIC,
    CompanyCode INTEGER,
    Id INTEGER,
    InvGroupId INTEGER,
    InvoiceNum TEXT,
    MaskedCardNum TEXT,
    ReceiptDetailId INTEGER,
    ReceiptTenderId INTEGER,
    TimeStamp DATETIME,
    Token TEXT,
    TransId TEXT,
    TransTime DATETIME,
    Voided INTEGER,
    CONSTRAINT "PK_ReceiptGiftCard" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ReceiptHeader (
    Address1 TEXT,
    Archived INTEGER,
    CashierUserName TEXT,
    ChangeDue NUMERIC,
    CityStateZip TEXT,
    CompanyCode INTEGER,
    CreatedBy INTEGER,
    CustomerCode INTEGER,
    CustomerName TEXT,
    CustomerPhone TEXT,
    DiscPerc NUMERIC,
    DiscReason TEXT,
    EstimateHeaderId INTEGER,
    EstimateNum_Wkst TEXT,
    HasBeenHeld INTEGER,
    Id INTEGER,
    IsTaxInclusive INTEGER,
    LocationId TEXT,
    LoyaltyId INTEGER,
    LoyaltyPointsEarned NUMERIC,
    LoyaltyPointsRedeemed NUMERIC,
    ModifyDate DATETIME,
    Notes1 TEXT,
    Notes2 TEXT,
    Notes3 TEXT,
    Notes4 TEXT,
    NotesLong TEXT,
    OrigRecId INTEGER,
    OrigSoId INTEGER,
    ReceiptDateTime DATETIME,
    ReceiptDiscAmt NUMERIC,
    ReceiptDiscLine INTEGER,
    ReceiptNum INTEGER,
    ReceiptNumFull TEXT,
    ReceiptStoreName TEXT,
    ReceiptType INTEGER,
    ReferalName TEXT,
    ReferalTypeId INTEGER,
    RestockingFee NUMERIC,
    SaleCouponId INTEGER,
    SaleCouponName TEXT,
    StoreName TEXT,
    SubTotal NUMERIC,
    SubTotalAdj NUMERIC,
    Tax NUMERIC,
    TaxGroupId INTEGER,
    TaxRateItems TEXT,
    TenderAmount NUMERIC,
    Total NUMERIC,
    TotalARPayments NUMERIC,
    TotalDiscounts NUMERIC,
    TotalItemCount NUMERIC,
    TotalRecQty NUMERIC,
    TotalSales NUMERIC,
    VoidBy TEXT,
    VoidReason TEXT,
    VoidTime DATETIME,
    WkstName TEXT,
    CONSTRAINT "PK_ReceiptHeader" PRIMARY KEY (Id),
    CONSTRAINT IX_ReceiptHeader UNIQUE (LocationId, ReceiptNum)
);
CREATE TABLE IF NOT EXISTS ReceiptPackItem (
    CompanyCode INTEGER,
    Id INTEGER,
    ItemNum INTEGER,
    Quantity NUMERIC,
    ReceiptDetailId INTEGER,
    CONSTRAINT "PK_ReceiptPackItem" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ReceiptStaff (
    CommMultiplyer NUMERIC,
    CommissionEarned NUMERIC,
    CompanyCode INTEGER,
    EmpSpiffAmt NUMERIC,
    EmployeeId INTEGER,
    Id INTEGER,
    LocationId TEXT,
    ReceiptNum INTEGER,
    CONSTRAINT "PK_ReceiptStaff" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ReceiptTender (
    Amount NUMERIC,
    CheckNumber TEXT,
    CompanyCode INTEGER,
    DateTime DATETIME,
    EmployeeId INTEGER,
    Id INTEGER,
    LocationId TEXT,
    OfflineCardType TEXT,
    Reason TEXT,
    ReceiptNum INTEGER,
    ReceiptTime DATETIME,
    TenderId INTEGER,
    TenderType TEXT,
    TillTotal NUMERIC,
    CONSTRAINT "PK_ReceiptTender" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ReceivingDetail (
    Cost NUMERIC,
    DeptName TEXT,
    Description TEXT,
    ExtCost NUMERIC,
    Id INTEGER,
    InvGroupId INTEGER,
    ItemNum INTEGER,
    LocationId TEXT,
    Notes TEXT,
    OldAvgCost NUMERIC,
    OldLastCost NUMERIC,
    OldOnHand NUMERIC,
    OrigCost NUMERIC,
    Quantity NUMERIC,
    ReceivingNum INTEGER,
    VendorItemNumber TEXT,
    CONSTRAINT "PK_ReceivingDetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ReceivingHeader (
    Address1 TEXT,
    Address2 TEXT,
    AddressId INTEGER,
    CreatedBy INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    InvoiceNum TEXT,
    LocationId TEXT,
    ModifyDate DATETIME,
    POId INTEGER,
    ReceiveDateTime DATETIME,
    ReceivingNum INTEGER,
    StationName TEXT,
    StoreName TEXT,
    TotalCost NUMERIC,
    VendorCode TEXT,
    CONSTRAINT "PK_ReceivingHeader" PRIMARY KEY (Id),
    CONSTRAINT IX_ReceivingHeader UNIQUE (LocationId, ReceivingNum)
);
CREATE TABLE IF NOT EXISTS ReferalType (
    Id INTEGER,
    ReferalName TEXT,
    CONSTRAINT "PK_ReferalType" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS RequestStockDetail (
    CompanyCode INTEGER,
    Id INTEGER,
    RequestHeaderId INTEGER,
    CONSTRAINT "PK_RequestStockDetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS RequestStockHeader (
    CompanyCode INTEGER,
    Id INTEGER,
    CONSTRAINT "PK_RequestStockHeader" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ReturnType (
    CompanyCode INTEGER,
    Description TEXT,
    Id INTEGER,
    CONSTRAINT "PK_ReturnType" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS Role (
    CompanyCode INTEGER,
    Id INTEGER,
    MaxDiscPerc NUMERIC,
    Name TEXT,
    PriorityLevel INTEGER,
    CONSTRAINT "PK_Role" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS RoleRights (
    AssignId INTEGER,
    Authorized INTEGER,
    CompanyCode INTEGER,
    RightsId INTEGER,
    RoleId INTEGER,
    CONSTRAINT "PK_RoleRights" PRIMARY KEY (AssignId)
);
CREATE TABLE IF NOT EXISTS SODetail (
    CompanyCode INTEGER,
    Cost NUMERIC,
    Description TEXT,
    DiscAmt NUMERIC,
    EmployeeId INTEGER,
    ExtPrice NUMERIC,
    FlashDescription TEXT,
    FlashItemNum TEXT,
    Id INTEGER,
    InvGroupId INTEGER,
    ItemNum INTEGER,
    ItemNumber TEXT,
    Notes TEXT,
    OrderCompleteDate DATETIME,
    OrigExtPrice NUMERIC,
    OrigPrice NUMERIC,
    Price NUMERIC,
    QtyDelivered NUMERIC,
    QtyDue NUMERIC,
    QtyReceived NUMERIC,
    QtyReturned NUMERIC,
    Quantity NUMERIC,
    ReturnQty NUMERIC,
    SOId INTEGER,
    SaleCouponId INTEGER,
    CONSTRAINT "PK_SODetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS SOHeader (
    BillToAddressId INTEGER,
    CompanyCode INTEGER,
    CreateDate DATETIME,
    CustNotes TEXT,
    CustTerms TEXT,
    CustomerAddress1 TEXT,
    CustomerAddress2 TEXT,
    CustomerCode INTEGER,
    CustomerName TEXT,
    CustomerPhone TEXT,
    DropShip INTEGER,
    EmployeeId INTEGER,
    EmployeeUsername TEXT,
    EstimateHeaderId INTEGER,
    Id INTEGER,
    InvGroupId INTEGER,
    InvGroupName TEXT,
    IsVoided INTEGER,
    LocationId TEXT,
    ModifyDate DATETIME,
    Notes1 TEXT,
    Notes2 TEXT,
    Notes3 TEXT,
    Notes4 TEXT,
    NotesLong TEXT,
    OrderComplete INTEGER,
    OrderCompleteDate DATETIME,
    OrderDate DATETIME,
    OrderDueDate DATETIME,
    ReceiptDiscAmt NUMERIC,
    RequestFill INTEGER,
    SONum INTEGER,
    SaleCouponId INTEGER,
    ShipToAddressId INTEGER,
    ShipToCustomer INTEGER,
    SoDiscAmt NUMERIC,
    SoNumFull TEXT,
    SubTotal NUMERIC,
    SubTotalAdj NUMERIC,
    Tax NUMERIC,
    TaxGroupId INTEGER,
    Total NUMERIC,
    TotalDeposits NUMERIC,
    TotalDue NUMERIC,
    UseReserved INTEGER,
    Workstation TEXT,
    CONSTRAINT "PK_SOHeader" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS SOPayment (
    Amount NUMERIC,
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    LocationId TEXT,
    OfflineCardType TEXT,
    PaymentDate DATETIME,
    SOId INTEGER,
    TenderId INTEGER,
    TenderType TEXT,
    CONSTRAINT "PK_SOPayment" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS SaleCouponFilter (
    CompanyCode INTEGER,
    Id INTEGER,
    SaleCouponComboId INTEGER,
    SaleCouponHeaderId INTEGER,
    CONSTRAINT "PK_SaleCouponFilter" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS SaleCouponHeader (
    AllowFriday INTEGER,
    AllowMonday INTEGER,
    AllowPriceLevel1 INTEGER,
    AllowPriceLevel2 INTEGER,
    AllowPriceLevel3 INTEGER,
    AllowPriceLevel4 INTEGER,
    AllowPriceLevel5 INTEGER,
    AllowSaturday INTEGER,
    AllowSunday INTEGER,
    AllowThursday INTEGER,
    AllowTuesday INTEGER,
    AllowWednesday INTEGER,
    AlwaysValid INTEGER,
    Amount NUMERIC,
    ApplyLowFirst INTEGER,
    Barcode TEXT,
    ComboDiscApplyBase INTEGER,
    ComboDiscQty NUMERIC,
    ComboQtyRemaining NUMERIC,
    ComboUseFilters INTEGER,
    CompanyCode INTEGER,
    EndDate DATETIME,
    Id INTEGER,
    InvGroupId INTEGER,
    IsAutoApply INTEGER,
    IsEnabled INTEGER,
    IsMixAndMatch INTEGER,
    IsPerc INTEGER,
    IsWholeReceipt INTEGER,
    ItemLimit NUMERIC,
    MinAmt NUMERIC,
    MinQty NUMERIC,
    MinQtyRemaining INTEGER,
    ModifyDate DATETIME,
    PromptCashier INTEGER,
    StartDate DATETIME,
    TempQtyComboFulfilled NUMERIC,
    TempQtyFulfilled INTEGER,
    UseFilters INTEGER,
    UseValidation INTEGER,
    ValidationCode TEXT,
    CONSTRAINT "PK_SaleCouponHeader" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS SaleCouponItems (
    CompanyCode INTEGER,
    Id INTEGER,
    Inactive INTEGER,
    ItemNum INTEGER,
    SaleCouponComboId INTEGER,
    SaleCouponHeaderId INTEGER,
    CONSTRAINT "PK_SaleCouponItems" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS SaleCouponStore (
    Active INTEGER,
    Id INTEGER,
    InvGroupId INTEGER,
    SaleCouponHeaderId INTEGER,
    CONSTRAINT "PK_SaleCouponStore" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS SecurityRights (
    CompanyCode INTEGER,
    RightsDescription TEXT,
    RightsId INTEGER,
    CONSTRAINT "PK_SecurityRights" PRIMARY KEY (RightsId)
);
CREATE TABLE IF NOT EXISTS ServiceCharge (
    ApprovalCode TEXT,
    CardHolderName TEXT,
    CardType TEXT,
    CompanyCode INTEGER,
    Id INTEGER,
    InvGroupId INTEGER,
    MaskedCardNumber TEXT,
    ServiceTenderId INTEGER,
    TimeStamp DATETIME,
    TransNum TEXT,
    Voided INTEGER,
    CONSTRAINT "PK_ServiceCharge" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ServiceDetail (
    Barcode TEXT,
    Comments TEXT,
    CompanyCode INTEGER,
    Cost NUMERIC,
    Description TEXT,
    ExtPrice NUMERIC,
    FlashItemNum TEXT,
    Id INTEGER,
    InvGroupId_ServiceHeader INTEGER,
    ItemNum INTEGER,
    ItemNumber TEXT,
    Price NUMERIC,
    PriceOriginal NUMERIC,
    Quantity NUMERIC,
    ServiceHeaderId INTEGER,
    ServiceIntakeId INTEGER,
    CONSTRAINT "PK_ServiceDetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ServiceHeader (
    Address1 TEXT,
    CityStateZip TEXT,
    Comments TEXT,
    CompanyCode INTEGER,
    CompleteDate DATETIME,
    CustomerAddress1 TEXT,
    CustomerCode INTEGER,
    CustomerLast_FirstName TEXT,
    CustomerMobile TEXT,
    CustomerPhone TEXT,
    CustomerTaxExemptStatus INTEGER,
    DaysIn INTEGER,
    DiscAmountTotal NUMERIC,
    EmployeeId INTEGER,
    EmployeeName TEXT,
    EmployeeUserName TEXT,
    EstCompleteDate DATETIME,
    EstimateHeaderId INTEGER,
    EstimateNum_Wkst TEXT,
    EstimateNum_Wkst_Label TEXT,
    Id INTEGER,
    InvGroupId INTEGER,
    IsComplete INTEGER,
    IsPoGenerated INTEGER,
    IsTaxInclusive INTEGER,
    IsVoided INTEGER,
    ItemDescriptor1 TEXT,
    ItemDescriptor2 TEXT,
    ItemDescriptor3 TEXT,
    ItemDescriptor4 TEXT,
    ItemDescriptor5 TEXT,
    LocationId TEXT,
    Margin NUMERIC,
    MarginPerc NUMERIC,
    ModifyDate DATETIME,
    Phone TEXT,
    PriorityLevel INTEGER,
    ReceiptDiscAmt NUMERIC,
    SaleCouponId INTEGER,
    ServiceNum INTEGER,
    ServiceNum_Wkst TEXT,
    ServiceObjectId INTEGER,
    ServicesComplete INTEGER,
    StartDate DATETIME,
    StartDate_ToShortDate TEXT,
    Status TEXT,
    StatusModifyDate DATETIME,
    StatusTime TEXT,
    StoreName TEXT,
    SubTotalActual NUMERIC,
    SubTotalActualAdj NUMERIC,
    SubTotalEstAdj NUMERIC,
    SubTotalEstimate NUMERIC,
    TaxActual NUMERIC,
    TaxEstimate NUMERIC,
    TaxGroupId INTEGER,
    TechnicianCode INTEGER,
    TechnicianName TEXT,
    TotalActual NUMERIC,
    TotalActualRounded NUMERIC,
    TotalCost NUMERIC,
    TotalDue NUMERIC,
    TotalEstimate NUMERIC,
    TotalPayments NUMERIC,
    UseReserved INTEGER,
    CONSTRAINT "PK_ServiceHeader" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ServiceIntake (
    CompanyCode INTEGER,
    CustomerCode INTEGER,
    Id INTEGER,
    Inactive INTEGER,
    ItemDescriptor1 TEXT,
    ItemDescriptor2 TEXT,
    ItemDescriptor3 TEXT,
    ItemDescriptor4 TEXT,
    ItemDescriptor5 TEXT,
    ServiceHeaderId INTEGER,
    ServiceObjectId INTEGER,
    CONSTRAINT "PK_ServiceIntake" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ServiceItem (
    Comments TEXT,
    CompanyCode INTEGER,
    Description TEXT,
    Id INTEGER,
    Inactive INTEGER,
    ModifyDate DATETIME,
    Price NUMERIC,
    ServiceNum TEXT,
    TempHours NUMERIC,
    CONSTRAINT "PK_ServiceItem" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ServiceObject (
    CompanyCode INTEGER,
    CustomerCode INTEGER,
    Id INTEGER,
    ModifyDate DATETIME,
    CONSTRAINT "PK_ServiceObject" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ServiceTender (
    Amount NUMERIC,
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    IsVoided INTEGER,
    LocationId TEXT,
    ModifyDate DATETIME,
    OfflineCardType TEXT,
    ServiceHeaderId INTEGER,
    TenderId INTEGER,
    TenderType TEXT,
    TimeStamp DATETIME,
    CONSTRAINT "PK_ServiceTender" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ServiceWork (
    Comments TEXT,
    CompanyCode INTEGER,
    DateCompleted DATETIME,
    DateEstComplete DATETIME,
    DateRequested DATETIME,
    Description TEXT,
    ExtPrice NUMERIC,
    ExtPriceEstimate NUMERIC,
    HoursActual NUMERIC,
    HoursEstimate NUMERIC,
    Id INTEGER,
    IsCompleted INTEGER,
    IsRequested INTEGER,
    LaborCost NUMERIC,
    LaborCostExt NUMERIC,
    PriceActual NUMERIC,
    PriceEstimate NUMERIC,
    ServiceHeaderId INTEGER,
    ServiceIntakeId INTEGER,
    ServiceItemId INTEGER,
    ServiceNum TEXT,
    CONSTRAINT "PK_ServiceWork" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS SpeedMenu (
    CompanyCode INTEGER,
    SpeedMenuId INTEGER,
    CONSTRAINT "PK_SpeedMenu" PRIMARY KEY (SpeedMenuId)
);
CREATE TABLE IF NOT EXISTS SpeedPage (
    CompanyCode INTEGER,
    PageId INTEGER,
    SpeedMenuId INTEGER,
    CONSTRAINT "PK_SpeedPage" PRIMARY KEY (PageId)
);
CREATE TABLE IF NOT EXISTS SpeedPageItem (
    AffectsInv INTEGER,
    Col INTEGER,
    CompanyCode INTEGER,
    Id INTEGER,
    ItemNum INTEGER,
    PageId INTEGER,
    Row INTEGER,
    CONSTRAINT "PK_SpeedPageItem" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS SubCategory (
    CompanyCode INTEGER,
    Description TEXT,
    Id INTEGER,
    CONSTRAINT "PK_SubCategory" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS TaxCategory (
    CategoryCode TEXT,
    CompanyCode INTEGER,
    Id INTEGER,
    IsLuxury INTEGER,
    IsTaxable INTEGER,
    TaxGroupId INTEGER,
    UseExemption INTEGER,
    CONSTRAINT "PK_TaxCategory" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS TaxDepartment (
    CompanyCode INTEGER,
    DepartmentCode INTEGER,
    Id INTEGER,
    IsLuxury INTEGER,
    IsTaxable INTEGER,
    TaxGroupId INTEGER,
    UseExemption INTEGER,
    CONSTRAINT "PK_TaxDepartment" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS TaxGroupItems (
    CompanyCode INTEGER,
    ExemptBelow NUMERIC,
    Id INTEGER,
    IsLuxury INTEGER,
    Label TEXT,
    PrintSeparate INTEGER,
    Rate NUMERIC,
    TaxGroupId INTEGER,
    CONSTRAINT "PK_TaxGroupItems" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS TaxGroups (
    CompanyCode INTEGER,
    FoodTaxRate NUMERIC,
    IsPerItem INTEGER,
    IsTaxInclusive INTEGER,
    ModifyDate DATETIME,
    RestockingFee NUMERIC,
    TaxGroup TEXT,
    TaxGroupId INTEGER,
    CONSTRAINT "PK_TaxGroups" PRIMARY KEY (TaxGroupId)
);
CREATE TABLE IF NOT EXISTS TaxesDetail (
    CompanyCode INTEGER,
    TaxId INTEGER,
    CONSTRAINT "PK_TaxesDetail" PRIMARY KEY (TaxId)
);
CREATE TABLE IF NOT EXISTS TenderType (
    CompanyCode INTEGER,
    Id INTEGER,
    Inactive INTEGER,
    TenderId INTEGER,
    TenderType TEXT,
    CONSTRAINT "PK_TenderType" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS Tenders (
    CompanyCode INTEGER,
    Id INTEGER,
    Tender TEXT,
    CONSTRAINT "PK_Tenders" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS TimeClock (
    CheckIn DATETIME,
    CheckOut DATETIME,
    CompanyCode INTEGER,
    EmployeeId INTEGER,
    Id INTEGER,
    LocationId TEXT,
    ModifyDate DATETIME,
    PayRate NUMERIC,
    CONSTRAINT "PK_TimeClock" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS TransferDefectDetail (
    CompanyCode INTEGER,
    Id INTEGER,
    TDHeaderId INTEGER,
    CONSTRAINT "PK_TransferDefectDetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS TransferDefectHeader (
    CompanyCode INTEGER,
    Id INTEGER,
    ModifyDate DATETIME,
    CONSTRAINT "PK_TransferDefectHeader" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS TransferDetail (
    Attribute TEXT,
    CompanyCode INTEGER,
    Cost NUMERIC,
    Description TEXT,
    ExtCost NUMERIC,
    Id INTEGER,
    ItemNum INTEGER,
    Quantity NUMERIC,
    RsvdQty NUMERIC,
    Size TEXT,
    Sku TEXT,
    TransferId INTEGER,
    CONSTRAINT "PK_TransferDetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS TransferHeader (
    Comment TEXT,
    CompanyCode INTEGER,
    CreateDate DATETIME,
    CreatedBy INTEGER,
    EmployeeId INTEGER,
    InvGroupIdDest INTEGER,
    InvGroupIdSource INTEGER,
    IsCanceled INTEGER,
    IsReceived INTEGER,
    ModifyDate DATETIME,
    PoHeaderId INTEGER,
    ReceiveTimeStamp DATETIME,
    SOId INTEGER,
    ServiceHeaderId INTEGER,
    ShipTimeStamp DATETIME,
    StoreNameDestination TEXT,
    StoreNameSource TEXT,
    TransferDateTime DATETIME,
    TransferId INTEGER,
    TransferNum TEXT,
    CONSTRAINT "PK_TransferHeader" PRIMARY KEY (TransferId)
);
CREATE TABLE IF NOT EXISTS Vendor (
    APBalance NUMERIC,
    Address1 TEXT,
    Address2 TEXT,
    AddressId INTEGER,
    CityStateZip TEXT,
    Company TEXT,
    CompanyCode INTEGER,
    Contact TEXT,
    Inactive INTEGER,
    ModifyDate DATETIME,
    Phone TEXT,
    VendorAbvName TEXT,
    VendorCode TEXT,
    CONSTRAINT "PK_Vendor" PRIMARY KEY (VendorCode)
);
CREATE TABLE IF NOT EXISTS WebOrderDetail (
    CompanyCode INTEGER,
    Id INTEGER,
    ItemNum INTEGER,
    Quantity NUMERIC,
    WebOrderHeaderId INTEGER,
    CONSTRAINT "PK_WebOrderDetail" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS WebOrderHeader (
    BillingAddressId INTEGER,
    CompanyCode INTEGER,
    CustomerName TEXT,
    Id INTEGER,
    InvGroupId INTEGER,
    IsAssigned INTEGER,
    IsShipped INTEGER,
    OrderDate DATETIME,
    OrderNumber TEXT,
    ShippingAddressId INTEGER,
    CONSTRAINT "PK_WebOrderHeader" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS WebShippingMethod (
    CompanyCode INTEGER,
    Id INTEGER,
    XmlString TEXT,
    CONSTRAINT "PK_WebShippingMethod" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS WkstDailyTotal (
    CompanyCode INTEGER,
    DayStart DATETIME,
    Id INTEGER,
    InvGroupId INTEGER,
    LocationId TEXT,
    CONSTRAINT "PK_WkstDailyTotal" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS WkstMothlyTotal (
    CompanyCode INTEGER,
    Id INTEGER,
    MonthStart DATETIME,
    CONSTRAINT "PK_WkstMothlyTotal" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS WkstWeeklyTotal (
    CompanyCode INTEGER,
    Id INTEGER,
    WeekStart DATETIME,
    CONSTRAINT "PK_WkstWeeklyTotal" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS ZipCodes (
    CompanyCode INTEGER,
    Id INTEGER,
    CONSTRAINT "PK_ID Codes" PRIMARY KEY (Id)
);
CREATE TABLE IF NOT EXISTS Zout (
    AmexCount INTEGER,
    AmexTotal NUMERIC,
    CashDrop NUMERIC,
    CompanyCode INTEGER,
    CreditOtherCount INTEGER,
    CreditOtherTotal NUMERIC,
    DiscoverCount INTEGER,
    DiscoverTotal NUMERIC,
    Id INTEGER,
    LocationId TEXT,
    MasterCount INTEGER,
    MasterTotal NUMERIC,
    ModifyDate DATETIME,
    PaidIn NUMERIC,
    PaidOut NUMERIC,
    StoreName TEXT,
    VisaCount INTEGER,
    VisaTotal NUMERIC,
    WkstName TEXT,
    CONSTRAINT "PK_Zout" PRIMARY KEY (Id)
);
CREATE VIEW IF NOT EXISTS CompanyAddress AS SELECT * FROM CompanyLocation;
