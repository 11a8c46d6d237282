namespace FrontEnd.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class StoredProc : global::System.Configuration.ApplicationSettingsBase {
        
        private static StoredProc defaultInstance = ((StoredProc)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new StoredProc())));
        
        public static StoredProc Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE [dbo].[procNextIdGet]\r\n\t-- Add the parameters for the stored procedu" +
            "re here\r\n\t@pName nvarchar(50) = null, \r\n\t@pOutput bigint OUTPUT\r\nAS\r\nBEGIN\r\n\t-- " +
            "SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELEC" +
            "T statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tD" +
            "ECLARE @newId bigint\r\n\tDECLARE @name nvarchar(50) = @pName\r\n\tSELECT @newId = NextId" +
            " FROM NextId WHERE Name = @name;\r\n\tIF @newId IS NULL\r\n\tSELECT @name = \'GLOBAL\'" +
            "\r\n\tIF @newId IS NULL\r\n\tSELECT @newId = NextId FROM NextId WHERE Name = @name;\r\n\tD" +
            "ECLARE @nextId bigint\r\n\tSELECT @nextId = @newId + 1;\r\n\tUPDATE NextId SET @newId = NextId, NextId = NextId + 1" +
            " WHERE Name = @name;\r\n\tSELECT @pOutput = @newId\r\nEND")]
        public string procNextIdGet {
            get {
                return ((string)(this["procNextIdGet"]));
            }
            set {
                this["procNextIdGet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE procInvGroupLocationId \r\n\t-- Add the parameters for the stored procedure here\r\n\t@pInvGroupId bigint = 0, \r\n\t@pOutput nchar(10) OUTPUT\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @pLocationId nchar(10)\r\n\tSELECT TOP 1 @pLocationId = LocationId FROM CompanyAddress WHERE InvGroupId = @pInvGroupId;\r\n\tSELECT @pOutput = @pLocationId\r\nEND")]
        public string procInvGroupLocationId {
            get {
                return ((string)(this["procInvGroupLocationId"]));
            }
            set {
                this["procInvGroupLocationId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE procUniqueKey \r\n\t-- Add the parameters for the stored procedure" +
            " here\r\n\t@pReturnKey nvarchar(30) OUTPUT \r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to pre" +
            "vent extra result sets from\r\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT" +
            " ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @pUniqueKey nvarchar(30" +
            ")\r\n\tSELECT @pUniqueKey = CAST(ABS(CAST(CAST(NEWID() AS VARBINARY) AS INT)) AS nvarchar" +
            "(30))\r\n\tSELECT @pReturnKey = @pUniqueKey\r\nEND")]
        public string procUniqueKey {
            get {
                return ((string)(this["procUniqueKey"]));
            }
            set {
                this["procUniqueKey"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE procInvQtyAuditCreate \r\n\t-- Add the parameters for the stored proce" +
            "dure here\r\n\t@pInvQtyId bigint = 0,\r\n\t@pValueOld bigint = 0,\r\n\t@pValueDelta bigint" +
            " = 0,\r\n\t@pModBy bigint = null,\r\n\t@pCompany bigint = 0,\r\n\t@pSource nvarchar(50),\r\n" +
            "\t@progName nvarchar(30),\r\n\t@pDocNum nvarchar(100),\r\n\t@pLocationId nchar(10)\r\nAS\r\nBEG" +
            "IN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with" +
            " SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure her" +
            "e\r\n\tDECLARE @id bigint\r\n\tDECLARE @createPoint nvarchar(20)\r\n\tSELECT @createPoin" +
            "t = \'Stored Proc\'\r\n\tDECLARE @pUniqueKey nvarchar(30)\r\n\tEXECUTE dbo.procUniqueKey @pRe" +
            "turnKey = @pUniqueKey OUTPUT\r\n\tEXECUTE dbo.procNextIdGet @pName = \'invqtyaudit\', @pOu" +
            "tput = @id OUTPUT\r\n\tINSERT INTO InvQtyAudit\r\n\tVALUES (@id, @pInvQtyId, @pValueOld, @" +
            "pValueDelta, @pModBy, GetDate(), @pCompany, 0, @pSource, 0, GetDate(), @progName, @pDocNum" +
            ", @pLocationId, @createPoint, @pUniqueKey, NULL);\r\nEND")]
        public string procInvQtyAuditCreate {
            get {
                return ((string)(this["procInvQtyAuditCreate"]));
            }
            set {
                this["procInvQtyAuditCreate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE procInvStoreQtyCreate \r\n\t-- Add the parameters for the stored pr" +
            "ocedure here\r\n\t@pCompanyId bigint = 0,\r\n\t@pItemNum bigint = 0, \r\n\t@pInvGroupId big" +
            "int = 0,\r\n\t@pLocationId nchar(10) = \'\',\r\n\t@pReturn bigint OUTPUT\r\nAS\r\nBEGIN\r\n\t-- S" +
            "ET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELECT sta" +
            "tements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE" +
            " @id bigint\r\n\tEXECUTE dbo.procNextIdGet @pName = \'invstorequantity\', @pOutput = @id O" +
            "UTPUT\r\n\tINSERT INTO InvStoreQuantity (Id, CompanyCode, CreateDate, ModifyDate, Inactiv" +
            "e, ItemNum, InvGroupId, LocationOHQty, LocationId)\r\n\tVALUES (@id, @pCompanyId, GetDate" +
            "(), GetDate(), 0, @pItemNum, @pInvGroupId, 0, @pLocationId);\r\n\tSELECT @pReturn = @id\r\n" +
            "END")]
        public string procInvStoreQtyCreate {
            get {
                return ((string)(this["procInvStoreQtyCreate"]));
            }
            set {
                this["procInvStoreQtyCreate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE [dbo].[procInvStoreQtyOnHandUpdate] \r\n\t-- Add the parameters for t" +
            "he stored procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigint = 0,\r\n\t@" +
            "pItemN bigint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) = \'\',\r\n\t@pUserI" +
            "d bigint = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarchar(30) = \'\',\r\n\t@doc" +
            "Num nvarchar(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets" +
            " from\r\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert st" +
            "atements for procedure here\r\n\tDECLARE @invQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tS" +
            "ELECT @invQtyId = Id, @pOnHand = LocationOHQty FROM InvStoreQuantity WHERE ItemNum = @pI" +
            "temN AND InvGroupId = @pInvGroup;\r\n\tIF @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocatio" +
            "nId nchar(10)\r\n\t\tEXECUTE dbo.procInvGroupLocationId @pInvGroupId = @pInvGroup, @pOutput" +
            " = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.procInvStoreQtyCreate @pCompanyId = @pCompanyCode, @" +
            "pItemNum = @pItemN, @pInvGroupId= @pInvGroup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHa" +
            "nd = 0\r\n\tEND\r\n\tEXECUTE dbo.procInvQtyAuditCreate @pInvQtyId = @invQtyId, @pValueOld = " +
            "@pOnHand, @pValueDelta = @pValueChange, @pModBy = @pUserId, \r\n\t\t@pCompany = @pCompanyCo" +
            "de, @pSource = @source, @progName = @pProgName, @pDocNum = @docNum, @pLocationId = @locId" +
            "\r\n\tDECLARE @valueNew bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tIF @source" +
            " LIKE \'Receive\'\r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity \r\n\t\tSET LocationOHQty = @valueNew" +
            ", LastRcvd = GetDate(), LastRcvdQty = @pValueChange, ModifyDate = GetDate() \r\n\t\tWHERE It" +
            "emNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE IF @source LIKE \'Receiving\'" +
            "\r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity \r\n\t\tSET LocationOHQty = @valueNew, LastRcvd =" +
            " GetDate(), LastRcvdQty = @pValueChange, ModifyDate = GetDate() \r\n\t\tWHERE ItemNum = @pItem" +
            "N AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE IF @source = \'POS Sales\'\r\n\tBEGIN\r\n\t\tUPDA" +
            "TE InvStoreQuantity\r\n\t\tSET LocationOHQty = @valueNew, LastSold = GetDate(), ModifyDate =" +
            " GetDate() \r\n\t\tWHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE \r\n\tB" +
            "EGIN\r\n\t\tUPDATE InvStoreQuantity SET LocationOHQty = @valueNew, ModifyDate = GetDate() W" +
            "HERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\nEND\r\n")]
        public string procInvStoreQtyOnHandUpdate {
            get {
                return ((string)(this["procInvStoreQtyOnHandUpdate"]));
            }
            set {
                this["procInvStoreQtyOnHandUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER PROCEDURE [dbo].[procNextIdGet] \r\n\t-- Add the parameters for the stored" +
            " procedure here\r\n\t@pName nvarchar(50) = null, \r\n\t@pOutput bigint OUTPUT\r\nAS\r\nBEGIN" +
            "\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with S" +
            "ELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n" +
            "\tDECLARE @newId bigint\r\n\tDECLARE @name nvarchar(50) = @pName\r\n\tSELECT @newId = NextId FROM NextI" +
            "d WHERE Name = @name;\r\n\tIF @newId IS NULL\r\n\tSELECT @name = \'GLOBAL\'\r\n\tIF @newId IS NULL" +
            "\r\n\tSELECT @newId = NextId FROM NextId WHERE Name = @name;\r\n\tDECLARE @nextId bigint" +
            "\r\n\tSELECT @nextId = @newId + 1;\r\n\tUPDATE NextId SET @newId = NextId, NextId = NextId + 1 WHERE Name = @" +
            "name;\r\n\tSELECT @pOutput = @newId\r\nEND")]
        public string procNextIdGetAlter {
            get {
                return ((string)(this["procNextIdGetAlter"]));
            }
            set {
                this["procNextIdGetAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER PROCEDURE [dbo].[procInvStoreQtyOnHandUpdate] \r\n\t-- Add the parameters for t" +
            "he stored procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigint = 0,\r\n\t@" +
            "pItemN bigint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) = \'\',\r\n\t@pUserI" +
            "d bigint = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarchar(30) = \'\',\r\n\t@doc" +
            "Num nvarchar(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets" +
            " from\r\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert st" +
            "atements for procedure here\r\n\tDECLARE @invQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tS" +
            "ELECT @invQtyId = Id, @pOnHand = LocationOHQty FROM InvStoreQuantity WHERE ItemNum = @pI" +
            "temN AND InvGroupId = @pInvGroup;\r\n\tIF @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocatio" +
            "nId nchar(10)\r\n\t\tEXECUTE dbo.procInvGroupLocationId @pInvGroupId = @pInvGroup, @pOutput" +
            " = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.procInvStoreQtyCreate @pCompanyId = @pCompanyCode, @" +
            "pItemNum = @pItemN, @pInvGroupId= @pInvGroup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHa" +
            "nd = 0\r\n\tEND\r\n\tEXECUTE dbo.procInvQtyAuditCreate @pInvQtyId = @invQtyId, @pValueOld = " +
            "@pOnHand, @pValueDelta = @pValueChange, @pModBy = @pUserId, \r\n\t\t@pCompany = @pCompanyCo" +
            "de, @pSource = @source, @progName = @pProgName, @pDocNum = @docNum, @pLocationId = @locId" +
            "\r\n\tDECLARE @valueNew bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tIF @source" +
            " LIKE \'%Receive%\'\r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity \r\n\t\tSET LocationOHQty = @valueNe" +
            "w, LastRcvd = GetDate(), LastRcvdQty = @pValueChange, ModifyDate = GetDate() \r\n\t\tWHERE I" +
            "temNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE IF @source LIKE \'%Receiving%" +
            "\'\r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity \r\n\t\tSET LocationOHQty = @valueNew, LastRcvd = G" +
            "etDate(), LastRcvdQty = @pValueChange, ModifyDate = GetDate() \r\n\t\tWHERE ItemNum = @pItemN" +
            " AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE IF @source = \'POS Sales\'\r\n\tBEGIN\r\n\t\tUPDATE" +
            " InvStoreQuantity\r\n\t\tSET LocationOHQty = @valueNew, LastSold = GetDate(), ModifyDate = " +
            "GetDate() \r\n\t\tWHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE \r\n\tBE" +
            "GIN\r\n\t\tUPDATE InvStoreQuantity SET LocationOHQty = @valueNew, ModifyDate = GetDate() WH" +
            "ERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\nEND")]
        public string procInvStoreQtyOnHandUpdateAlter {
            get {
                return ((string)(this["procInvStoreQtyOnHandUpdateAlter"]));
            }
            set {
                this["procInvStoreQtyOnHandUpdateAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool alterExisting {
            get {
                return ((bool)(this["alterExisting"]));
            }
            set {
                this["alterExisting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string procInvStoreQtyOnHandUpdateAlter2 {
            get {
                return ((string)(this["procInvStoreQtyOnHandUpdateAlter2"]));
            }
            set {
                this["procInvStoreQtyOnHandUpdateAlter2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string procNextIdGetAlter2 {
            get {
                return ((string)(this["procNextIdGetAlter2"]));
            }
            set {
                this["procNextIdGetAlter2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE procInvStoreQtySetFieldM\r\n\t-- Add the parameters for the stored procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pFieldChanges nvarchar(3000) = \'\',\r\n\t@pItemN bigint = null,\r\n\t@pInvGroup bigint = null\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @invQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = LocationOHQty FROM InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tIF @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGroupLocationId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.procInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupId= @pInvGroup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tDECLARE @sql nvarchar(4000);\r\n\tDECLARE @itemNum nvarchar(50);\r\n\tSELECT @itemNum = CAST(@pItemN AS nvarchar(50));\r\n\tDECLARE @invGroup nvarchar(50);\r\n\tSELECT @invGroup = CAST(@pInvGroup AS nvarchar(50));\r\n\tSET @sql = N\'UPDATE InvStoreQuantity SET \' + @pFieldChanges + \'ModifyDate = GetDate() WHERE ItemNum = \' + @itemNum + \' AND InvGroupId = \' + @invGroup;\r\n\tEXEC sp_executesql @sql;\r\nEND\r\nGO")]
        public string procInvStoreQtySetFieldM {
            get {
                return ((string)(this["procInvStoreQtySetFieldM"]));
            }
            set {
                this["procInvStoreQtySetFieldM"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/*\r\n   Monday, January 15, 201811:48:54 AM\r\n   User: sa\r\n   Server: db-host.example\\POSINSTANCE\r\n   Database: posdb\r\n   Application: \r\n*/\r\n\r\n/* To prevent any potential data loss issues, you should review this script in detail before running it outside the context of the database designer.*/\r\nBEGIN TRANSACTION\r\nSET QUOTED_IDENTIFIER ON\r\nSET ARITHABORT ON\r\nSET NUMERIC_ROUNDABORT OFF\r\nSET CONCAT_NULL_YIELDS_NULL ON\r\nSET ANSI_NULLS ON\r\nSET ANSI_PADDING ON\r\nSET ANSI_WARNINGS ON\r\nCOMMIT\r\nBEGIN TRANSACTION\r\nGO\r\nALTER TABLE dbo.InvGroup ADD\r\n\tReceiptDisName nvarchar(50) NULL\r\nGO\r\nALTER TABLE dbo.InvGroup SET (LOCK_ESCALATION = TABLE)\r\nGO\r\nCOMMIT")]
        public string dbInvGroupRecDisName {
            get {
                return ((string)(this["dbInvGroupRecDisName"]));
            }
            set {
                this["dbInvGroupRecDisName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE procInvStoreQtyDefectiveUpdate \r\n\t-- Add the parameters for the store" +
            "d procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigint = 0,\r\n\t@pItemN bi" +
            "gint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) = \'\',\r\n\t@pUserId bigint" +
            " = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarchar(30) = \'\',\r\n\t@docNum nvar" +
            "char(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r" +
            "\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statement" +
            "s for procedure here\r\n\tDECLARE @invQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tDECLARE " +
            "@defectOld bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = LocationOHQty, @defectOld = Defe" +
            "ctiveQty FROM InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tIF" +
            " @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGrou" +
            "pLocationId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.pr" +
            "ocInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupId= @pInvG" +
            "roup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tEXECUTE dbo.procInv" +
            "QtyAuditCreate @pInvQtyId = @invQtyId, @pValueOld = @pOnHand, @pValueDelta = @pValueChange" +
            ", @pModBy = @pUserId, \r\n\t\t@pCompany = @pCompanyCode, @pSource = @source, @progName = @" +
            "pProgName, @pDocNum = @docNum, @pLocationId = @locId\r\n\tDECLARE @valueNew bigint\r\n\tDECLA" +
            "RE @defectNew bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tSELECT @defectNew " +
            "= @defectOld - @pValueChange;\r\n\tUPDATE InvStoreQuantity SET LocationOHQty = @valueNew WH" +
            "ERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tUPDATE InvStoreQuantity SET Defecti" +
            "veQty = @defectNew WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\nEND\r\n")]
        public string procInvStoreQtyDefectiveUpdate {
            get {
                return ((string)(this["procInvStoreQtyDefectiveUpdate"]));
            }
            set {
                this["procInvStoreQtyDefectiveUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER PROCEDURE procInvStoreQtyDefectiveUpdate \r\n\t-- Add the parameters for the store" +
            "d procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigint = 0,\r\n\t@pItemN bi" +
            "gint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) = \'\',\r\n\t@pUserId bigint" +
            " = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarchar(30) = \'\',\r\n\t@docNum nvar" +
            "char(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r" +
            "\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statement" +
            "s for procedure here\r\n\tDECLARE @invQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tDECLARE " +
            "@defectOld bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = LocationOHQty, @defectOld = Defe" +
            "ctiveQty FROM InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tIF" +
            " @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGrou" +
            "pLocationId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.pr" +
            "ocInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupId= @pInvG" +
            "roup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tEXECUTE dbo.procInv" +
            "QtyAuditCreate @pInvQtyId = @invQtyId, @pValueOld = @pOnHand, @pValueDelta = @pValueChange" +
            ", @pModBy = @pUserId, \r\n\t\t@pCompany = @pCompanyCode, @pSource = @source, @progName = @" +
            "pProgName, @pDocNum = @docNum, @pLocationId = @locId\r\n\tDECLARE @valueNew bigint\r\n\tDECLA" +
            "RE @defectNew bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tSELECT @defectNew " +
            "= @defectOld - @pValueChange;\r\n\tUPDATE InvStoreQuantity SET LocationOHQty = @valueNew, " +
            "ModifyDate = GetDate() WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tUPDATE Inv" +
            "StoreQuantity SET DefectiveQty = @defectNew WHERE ItemNum = @pItemN AND InvGroupId = @pIn" +
            "vGroup;\r\nEND")]
        public string procInvStoreQtyDefectiveUpdate_alter {
            get {
                return ((string)(this["procInvStoreQtyDefectiveUpdate_alter"]));
            }
            set {
                this["procInvStoreQtyDefectiveUpdate_alter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE procInvStoreQtyTransDefectUpdate \r\n\t-- Add the parameters for the stored procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigint = 0,\r\n\t@pItemN bigint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) = \'\',\r\n\t@pUserId bigint = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarchar(30) = \'\',\r\n\t@docNum nvarchar(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @invQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tDECLARE @defectOld bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = InTransitDefective, @defectOld = DefectiveQty FROM InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tIF @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGroupLocationId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.procInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupId= @pInvGroup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tDECLARE @valueNew bigint\r\n\tDECLARE @defectNew bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tSELECT @defectNew = @defectOld + @pValueChange;\r\n\tUPDATE InvStoreQuantity SET InTransitDefective = @valueNew, ModifyDate = GetDate() WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tUPDATE InvStoreQuantity SET DefectiveQty = @defectNew WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\nEND")]
        public string procInvStoreQtyTransDefectUpdate {
            get {
                return ((string)(this["procInvStoreQtyTransDefectUpdate"]));
            }
            set {
                this["procInvStoreQtyTransDefectUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER PROCEDURE procInvStoreQtyTransDefectUpdate \r\n\t-- Add the parameters for the store" +
            "d procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigint = 0,\r\n\t@pItemN bi" +
            "gint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) = \'\',\r\n\t@pUserId bigint" +
            " = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarchar(30) = \'\',\r\n\t@docNum nvar" +
            "char(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r" +
            "\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statement" +
            "s for procedure here\r\n\tDECLARE @invQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tDECLARE " +
            "@defectOld bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = InTransitDefective, @defectOld =" +
            " DefectiveQty FROM InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n" +
            "\tIF @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGr" +
            "oupLocationId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.p" +
            "rocInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupId= @pInv" +
            "Group, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tDECLARE @valueNew bigi" +
            "nt\r\n\tDECLARE @defectNew bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tSELECT " +
            "@defectNew = @defectOld + @pValueChange;\r\n\tUPDATE InvStoreQuantity SET InTransitDefecti" +
            "ve = @valueNew, ModifyDate = GetDate() WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup" +
            ";\r\n\tUPDATE InvStoreQuantity SET DefectiveQty = @defectNew WHERE ItemNum = @pItemN AND Inv" +
            "GroupId = @pInvGroup;\r\nEND")]
        public string procInvStoreQtyTransDefectUpdate_Alter {
            get {
                return ((string)(this["procInvStoreQtyTransDefectUpdate_Alter"]));
            }
            set {
                this["procInvStoreQtyTransDefectUpdate_Alter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER PROCEDURE procInvStoreQtyDefectiveUpdate \r\n\t-- Add the parameters for the store" +
            "d procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigint = 0,\r\n\t@pItemN bi" +
            "gint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) = \'\',\r\n\t@pUserId bigint" +
            " = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarchar(30) = \'\',\r\n\t@docNum nvar" +
            "char(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r" +
            "\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statement" +
            "s for procedure here\r\n\tDECLARE @invQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tDECLARE " +
            "@defectOld bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = LocationOHQty, @defectOld = Defe" +
            "ctiveQty FROM InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tIF" +
            " @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGrou" +
            "pLocationId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.pr" +
            "ocInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupId= @pInvG" +
            "roup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tEXECUTE dbo.procInv" +
            "QtyAuditCreate @pInvQtyId = @invQtyId, @pValueOld = @pOnHand, @pValueDelta = @pValueChange" +
            ", @pModBy = @pUserId, \r\n\t\t@pCompany = @pCompanyCode, @pSource = @source, @progName = @" +
            "pProgName, @pDocNum = @docNum, @pLocationId = @locId\r\n\tDECLARE @valueNew bigint\r\n\tDECLA" +
            "RE @defectNew bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tSELECT @defectNew " +
            "= @defectOld - @pValueChange;\r\n\tUPDATE InvStoreQuantity SET LocationOHQty = @valueNew, " +
            "ModifyDate = GetDate() WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tUPDATE Inv" +
            "StoreQuantity SET DefectiveQty = @defectNew, ModifyDate = GetDate() WHERE ItemNum = @pItem" +
            "N AND InvGroupId = @pInvGroup;\r\nEND")]
        public string procInvStoreQtyDefectiveUpdate_alter2 {
            get {
                return ((string)(this["procInvStoreQtyDefectiveUpdate_alter2"]));
            }
            set {
                this["procInvStoreQtyDefectiveUpdate_alter2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE procInvStoreQtyDemoUpdate \r\n\t-- Add the parameters for the stored" +
            " procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigint = 0,\r\n\t@pItemN b" +
            "igint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) = \'\',\r\n\t@pUserId bigin" +
            "t = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarchar(30) = \'\',\r\n\t@docNum nva" +
            "rchar(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from" +
            "\r\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statem" +
            "ents for procedure here\r\n\tDECLARE @invQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tDECLARE" +
            " @defectOld bigint\r\n\tSELECT @invQtyId = Id, @pOnHand = LocationOHQty, @defectOld = Dem" +
            "oQty FROM InvStoreQuantity WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tIF" +
            " @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocationId nchar(10)\r\n\t\tEXECUTE dbo.procInvGrou" +
            "pLocationId @pInvGroupId = @pInvGroup, @pOutput = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.pr" +
            "ocInvStoreQtyCreate @pCompanyId = @pCompanyCode, @pItemNum = @pItemN, @pInvGroupId= @pInvG" +
            "roup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHand = 0\r\n\tEND\r\n\tEXECUTE dbo.procInv" +
            "QtyAuditCreate @pInvQtyId = @invQtyId, @pValueOld = @pOnHand, @pValueDelta = @pValueChange" +
            ", @pModBy = @pUserId, \r\n\t\t@pCompany = @pCompanyCode, @pSource = @source, @progName = @" +
            "pProgName, @pDocNum = @docNum, @pLocationId = @locId\r\n\tDECLARE @valueNew bigint\r\n\tDECLA" +
            "RE @defectNew bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tSELECT @defectNew " +
            "= @defectOld - @pValueChange;\r\n\tUPDATE InvStoreQuantity SET LocationOHQty = @valueNew, " +
            "ModifyDate = GetDate() WHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tUPDATE Inv" +
            "StoreQuantity SET DemoQty = @defectNew, ModifyDate = GetDate() WHERE ItemNum = @pItemN AN" +
            "D InvGroupId = @pInvGroup;\r\nEND")]
        public string procInvStoreQtyDemoUpdate {
            get {
                return ((string)(this["procInvStoreQtyDemoUpdate"]));
            }
            set {
                this["procInvStoreQtyDemoUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER PROCEDURE [dbo].[procInvStoreQtyOnHandUpdate] \r\n\t-- Add the parameters for t" +
            "he stored procedure here\r\n\t@pCompanyCode bigint = 0,\r\n\t@pValueChange bigint = 0,\r\n\t@" +
            "pItemN bigint = null,\r\n\t@pInvGroup bigint = null,\r\n\t@locId nchar(10) = \'\',\r\n\t@pUserI" +
            "d bigint = null,\r\n\t@source nvarchar(50) = \'\',\r\n\t@pProgName nvarchar(30) = \'\',\r\n\t@doc" +
            "Num nvarchar(100) = \'\'\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets" +
            " from\r\n\t-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert st" +
            "atements for procedure here\r\n\tDECLARE @invQtyId bigint\r\n\tDECLARE @pOnHand bigint\r\n\tS" +
            "ELECT @invQtyId = Id, @pOnHand = LocationOHQty FROM InvStoreQuantity WHERE ItemNum = @pI" +
            "temN AND InvGroupId = @pInvGroup;\r\n\tIF @invQtyId IS NULL\r\n\tBEGIN\r\n\t\tDECLARE @pLocatio" +
            "nId nchar(10)\r\n\t\tEXECUTE dbo.procInvGroupLocationId @pInvGroupId = @pInvGroup, @pOutput" +
            " = @pLocationId OUTPUT\r\n\t\tEXECUTE dbo.procInvStoreQtyCreate @pCompanyId = @pCompanyCode, @" +
            "pItemNum = @pItemN, @pInvGroupId= @pInvGroup, @pReturn = @invQtyId OUTPUT\r\n\t\tSELECT @pOnHa" +
            "nd = 0\r\n\tEND\r\n\tEXECUTE dbo.procInvQtyAuditCreate @pInvQtyId = @invQtyId, @pValueOld = " +
            "@pOnHand, @pValueDelta = @pValueChange, @pModBy = @pUserId, \r\n\t\t@pCompany = @pCompanyCo" +
            "de, @pSource = @source, @progName = @pProgName, @pDocNum = @docNum, @pLocationId = @locId" +
            "\r\n\tDECLARE @valueNew bigint\r\n\tSELECT @valueNew = @pOnHand + @pValueChange;\r\n\tIF @source" +
            " LIKE \'%Receive%\'\r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity \r\n\t\tSET LocationOHQty = @valueNe" +
            "w, LastRcvd = GetDate(), LastRcvdQty = @pValueChange, ModifyDate = GetDate() \r\n\t\tWHERE I" +
            "temNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE IF @source LIKE \'%Receiving%" +
            "\'\r\n\tBEGIN\r\n\t\tUPDATE InvStoreQuantity \r\n\t\tSET LocationOHQty = @valueNew, LastRcvd = G" +
            "etDate(), LastRcvdQty = @pValueChange, ModifyDate = GetDate() \r\n\t\tWHERE ItemNum = @pItemN" +
            " AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE IF @source = \'POS Sales\'\r\n\tBEGIN\r\n\t\tUPDATE" +
            " InvStoreQuantity\r\n\t\tSET LocationOHQty = @valueNew, LastSold = GetDate(), ModifyDate = " +
            "GetDate() \r\n\t\tWHERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\n\tELSE \r\n\tBE" +
            "GIN\r\n\t\tUPDATE InvStoreQuantity SET LocationOHQty = @valueNew, ModifyDate = GetDate() WH" +
            "ERE ItemNum = @pItemN AND InvGroupId = @pInvGroup;\r\n\tEND\r\nEND")]
        public string procInvStoreQtyOnHandUpdateAlter3 {
            get {
                return ((string)(this["procInvStoreQtyOnHandUpdateAlter3"]));
            }
            set {
                this["procInvStoreQtyOnHandUpdateAlter3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER PROCEDURE procInvQtyAuditCreate \r\n\t-- Add the parameters for the stored proce" +
            "dure here\r\n\t@pInvQtyId bigint = 0,\r\n\t@pValueOld bigint = 0,\r\n\t@pValueDelta bigint" +
            " = 0,\r\n\t@pModBy bigint = null,\r\n\t@pCompany bigint = 0,\r\n\t@pSource nvarchar(50),\r\n" +
            "\t@progName nvarchar(30),\r\n\t@pDocNum nvarchar(100),\r\n\t@pLocationId nchar(10)\r\nAS\r\nBEG" +
            "IN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with" +
            " SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure her" +
            "e\r\n\tDECLARE @id bigint\r\n\tDECLARE @createPoint nvarchar(20)\r\n\tSELECT @createPoint = " +
            "\'Stored Proc\'\r\n\tDECLARE @pUniqueKey nvarchar(30)\r\n\tEXECUTE dbo.procUniqueKey @pReturnK" +
            "ey = @pUniqueKey OUTPUT\r\n\tEXECUTE dbo.procNextIdGet @pName = \'invqtyaudit\', @pOutput = @" +
            "id OUTPUT\r\n\tINSERT INTO InvQtyAudit\r\n\tVALUES (@id, @pInvQtyId, @pValueOld, @pValueDelta" +
            ", @pModBy, GetDate(), @pCompany, 0, @pSource, 0, GetDate(), @progName, @pDocNum, @pLoca" +
            "tionId, @createPoint, @pUniqueKey, NULL);\r\nEND")]
        public string procInvQtyAuditAlter {
            get {
                return ((string)(this["procInvQtyAuditAlter"]));
            }
            set {
                this["procInvQtyAuditAlter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE [dbo].[procPOHeaderClose]\r\n\t-- Add the parameters for the stored " +
            "procedure here\r\n\t@id bigint = 0,\r\n\t@output varchar(500) OUTPUT\r\nAS\r\nBEGIN\r\n\t-- SE" +
            "T NOCOUNT ON added to prevent extra result sets from\r\n\t-- interfering with SELECT stat" +
            "ements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements for procedure here\r\n\tDECLARE @coun" +
            "t int\r\n\r\n\tSELECT @count = COUNT(*)\r\n\tFROM POHeader ph\r\n\tWHERE ph.ID = @id\r\n\r\n\tIF @cou" +
            "nt > 0\r\n\tBEGIN\r\n\t\tUPDATE POHeader SET ModifyDate = GetDate(), Inactive = 1, Status = \'" +
            "Closed\' WHERE ID = @id\r\n\t\tSET @output = N\'POHeader Found\'\r\n\tEND\r\n\tELSE \r\n\tBEGIN\r\n\t\tSE" +
            "T @output = N\'POHeader Not Found\'\r\n\tEND\r\nEND")]
        public string procPOHeaderClose {
            get {
                return ((string)(this["procPOHeaderClose"]));
            }
            set {
                this["procPOHeaderClose"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CREATE PROCEDURE [dbo].[procPODetailUpdateRcvd]\r\n\t-- Add the parameters for the stored" +
            " procedure here\r\n\t@id bigint = 0,\r\n\t@qtyRcvd decimal(18, 2) = 0,\r\n\t@output varchar(5" +
            "00) OUTPUT\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t" +
            "-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements " +
            "for procedure here\r\n\tDECLARE @qtyFul decimal(18, 2)\r\n\tDECLARE @qtyDue decimal(18, 2)" +
            "\r\n\r\n\tDECLARE @count int = 0\r\n\tSELECT @count = COUNT(*) \r\n\tFROM PODetail pd\r\n\tWHERE" +
            " pd.ID = @id\r\n\r\n\tIF @count > 0\r\n\tBEGIN\r\n\t\tSELECT @qtyFul = pd.QtyFullfiled, " +
            "@qtyDue = pd.InvTaxId\r\n\t\tFROM PODetail pd \r\n\t\tWHERE pd.ID = @id\r\n\r\n\t\tSET @qtyFu" +
            "l = @qtyFul + @qtyRcvd\r\n\t\tSET @qtyDue = @qtyDue - @qtyRcvd\r\n\r\n\t\tUPDATE PODetail SET Modif" +
            "yDate = GetDate(), QtyReceiveTemp = 0, QtyFullfiled = @qtyFul, InvTaxId = @qtyDue WHERE ID" +
            " = @id\r\n\t\tSET @output = N\'PODetail Updated\'\r\n\tEND\r\n\tELSE \r\n\tBEGIN\r\n\t\tSET @out" +
            "put = N\'PODetail Not Found\'\r\n\tEND\r\nEND")]
        public string procPODetailUpdateRcvd {
            get {
                return ((string)(this["procPODetailUpdateRcvd"]));
            }
            set {
                this["procPODetailUpdateRcvd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALTER PROCEDURE [dbo].[procPODetailUpdateRcvd]\r\n\t-- Add the parameters for the stored" +
            " procedure here\r\n\t@id bigint = 0,\r\n\t@qtyRcvd decimal(18, 2) = 0,\r\n\t@output varchar(5" +
            "00) OUTPUT\r\nAS\r\nBEGIN\r\n\t-- SET NOCOUNT ON added to prevent extra result sets from\r\n\t" +
            "-- interfering with SELECT statements.\r\n\tSET NOCOUNT ON;\r\n\r\n    -- Insert statements " +
            "for procedure here\r\n\tDECLARE @qtyFul decimal(18, 2)\r\n\tDECLARE @qtyDue decimal(18, 2)" +
            "\r\n\r\n\tDECLARE @count int = 0\r\n\tSELECT @count = COUNT(*) \r\n\tFROM PODetail pd\r\n\tWHERE" +
            " pd.ID = @id\r\n\r\n\tIF @count > 0\r\n\tBEGIN\r\n\t\tSELECT @qtyFul = pd.QtyFullfiled, @qtyDue" +
            " = pd.InvTaxId\r\n\t\tFROM PODetail pd \r\n\t\tWHERE pd.ID = @id\r\n\r\n\t\tSET @qtyFul = @qtyFul + @q" +
            "tyRcvd\r\n\t\tSET @qtyDue = @qtyDue - @qtyRcvd\r\n\r\n\t\tUPDATE PODetail SET ModifyDate = GetDate" +
            "(), QtyReceiveTemp = 0, QtyFullfiled = @qtyFul, InvTaxId = @qtyDue WHERE ID = @id\r\n\t\tSET " +
            "@output = N\'PODetail Updated\'\r\n\tEND\r\n\tELSE \r\n\tBEGIN\r\n\t\tSET @output = N\'PODetail Not " +
            "Found\'\r\n\tEND\r\nEND")]
        public string procPODetailUpdateRcvd_Alter {
            get {
                return ((string)(this["procPODetailUpdateRcvd_Alter"]));
            }
            set {
                this["procPODetailUpdateRcvd_Alter"] = value;
            }
        }
    }
}
