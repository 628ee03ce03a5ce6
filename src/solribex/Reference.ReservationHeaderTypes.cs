#pragma warning disable 1591

namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlInclude(typeof(wsRes_Header_2))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.midalia.co.il/")]
    public partial class wsRes_Header {
        
        private eOrderOrigion_t eOrderOrigionField;
        
        private bool bChnlMgrField;
        
        private short iChnlMgrIdField;
        
        private string sChnlReservationCodeField;
        
        private int iChnlAgentIdField;
        
        private string sChnlAgentNameField;
        
        private short iItemIdField;
        
        private int iOrderIdField;
        
        private eOrderLineType_t eLineTypeField;
        
        private int iUserIdField;
        
        private short iStatusField;
        
        private System.DateTime dtCreatedField;
        
        private System.DateTime dtUpdateField;
        
        private int iItemClientIdField;
        
        private int iPayClientIdField;
        
        private decimal cPriceField;
        
        private decimal cVatField;
        
        private decimal cCommissionField;
        
        private decimal cDiscountField;
        
        private System.DateTime dtDateField;
        
        private short iRoomsField;
        
        private string sRemarkField;
        
        private string sChnlRemarkField;
        
        private short iPriceLevelField;
        
        private short iAgentIdField;
        
        private short iClerkIdField;
        
        private decimal cAgentField;
        
        private decimal cTax_0Field;
        
        private decimal cTax_1Field;
        
        private decimal cTax_2Field;
        
        private bool bMonthlyField;
        
        private short iOTH_HUField;
        
        private short iCurrencyField;
        
        private decimal cExchangeRateField;
        
        private bool bPriceWithNoVatField;
        
        private string sPrivateRemarkField;
        
        private short iAdvertiserIdField;
        
        private bool bSaveHistoryField;
        
        private short iNightsField;
        
        private short eResModeField;
        
        private string sCheckinTimeField;
        
        private string sAgentOrderIdField;
        
        private int iAgentContactField;
        
        private short eOTH_HUField;
        
        private short eTariffTypeField;
        
        private short iActiveDaysField;
        
        private int iContactIdField;
        
        private int iMarketingLineIdField;
        
        private int iSelfCustFld_0Field;
        
        private int iSelfCustFld_1Field;
        
        private int iSelfCustFld_2Field;
        
        private short iSalesSegmentField;
        
        private short iBoardBaseField;
        
        private decimal cPropertyOwnerFixedField;
        
        private decimal cAgentFixedField;
        
        private short iCallCntr_ItemIdField;
        
        private int iCallCntr_ClientIdField;
        
        private short iCallCntr_ClerkIdField;
        
        private decimal cCPIField;
        
        private int iFlagField;
        
        private string sGroupNameField;
        
        private string sCCardField;
        
        private int iCompanyIdField;
        
        private string sChnlResIdField;
        
        private string sChnlInfoExtField;
        
        private bool bPaidField;
        
        private string sSeatsField;
        
        /// <remarks/>
        public eOrderOrigion_t eOrderOrigion {
            get {
                return this.eOrderOrigionField;
            }
            set {
                this.eOrderOrigionField = value;
            }
        }
        
        /// <remarks/>
        public bool bChnlMgr {
            get {
                return this.bChnlMgrField;
            }
            set {
                this.bChnlMgrField = value;
            }
        }
        
        /// <remarks/>
        public short iChnlMgrId {
            get {
                return this.iChnlMgrIdField;
            }
            set {
                this.iChnlMgrIdField = value;
            }
        }
        
        /// <remarks/>
        public string sChnlReservationCode {
            get {
                return this.sChnlReservationCodeField;
            }
            set {
                this.sChnlReservationCodeField = value;
            }
        }
        
        /// <remarks/>
        public int iChnlAgentId {
            get {
                return this.iChnlAgentIdField;
            }
            set {
                this.iChnlAgentIdField = value;
            }
        }
        
        /// <remarks/>
        public string sChnlAgentName {
            get {
                return this.sChnlAgentNameField;
            }
            set {
                this.sChnlAgentNameField = value;
            }
        }
        
        /// <remarks/>
        public short iItemId {
            get {
                return this.iItemIdField;
            }
            set {
                this.iItemIdField = value;
            }
        }
        
        /// <remarks/>
        public int iOrderId {
            get {
                return this.iOrderIdField;
            }
            set {
                this.iOrderIdField = value;
            }
        }
        
        /// <remarks/>
        public eOrderLineType_t eLineType {
            get {
                return this.eLineTypeField;
            }
            set {
                this.eLineTypeField = value;
            }
        }
        
        /// <remarks/>
        public int iUserId {
            get {
                return this.iUserIdField;
            }
            set {
                this.iUserIdField = value;
            }
        }
        
        /// <remarks/>
        public short iStatus {
            get {
                return this.iStatusField;
            }
            set {
                this.iStatusField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtCreated {
            get {
                return this.dtCreatedField;
            }
            set {
                this.dtCreatedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtUpdate {
            get {
                return this.dtUpdateField;
            }
            set {
                this.dtUpdateField = value;
            }
        }
        
        /// <remarks/>
        public int iItemClientId {
            get {
                return this.iItemClientIdField;
            }
            set {
                this.iItemClientIdField = value;
            }
        }
        
        /// <remarks/>
        public int iPayClientId {
            get {
                return this.iPayClientIdField;
            }
            set {
                this.iPayClientIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal cPrice {
            get {
                return this.cPriceField;
            }
            set {
                this.cPriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal cVat {
            get {
                return this.cVatField;
            }
            set {
                this.cVatField = value;
            }
        }
        
        /// <remarks/>
        public decimal cCommission {
            get {
                return this.cCommissionField;
            }
            set {
                this.cCommissionField = value;
            }
        }
        
        /// <remarks/>
        public decimal cDiscount {
            get {
                return this.cDiscountField;
            }
            set {
                this.cDiscountField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtDate {
            get {
                return this.dtDateField;
            }
            set {
                this.dtDateField = value;
            }
        }
        
        /// <remarks/>
        public short iRooms {
            get {
                return this.iRoomsField;
            }
            set {
                this.iRoomsField = value;
            }
        }
        
        /// <remarks/>
        public string sRemark {
            get {
                return this.sRemarkField;
            }
            set {
                this.sRemarkField = value;
            }
        }
        
        /// <remarks/>
        public string sChnlRemark {
            get {
                return this.sChnlRemarkField;
            }
            set {
                this.sChnlRemarkField = value;
            }
        }
        
        /// <remarks/>
        public short iPriceLevel {
            get {
                return this.iPriceLevelField;
            }
            set {
                this.iPriceLevelField = value;
            }
        }
        
        /// <remarks/>
        public short iAgentId {
            get {
                return this.iAgentIdField;
            }
            set {
                this.iAgentIdField = value;
            }
        }
        
        /// <remarks/>
        public short iClerkId {
            get {
                return this.iClerkIdField;
            }
            set {
                this.iClerkIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal cAgent {
            get {
                return this.cAgentField;
            }
            set {
                this.cAgentField = value;
            }
        }
        
        /// <remarks/>
        public decimal cTax_0 {
            get {
                return this.cTax_0Field;
            }
            set {
                this.cTax_0Field = value;
            }
        }
        
        /// <remarks/>
        public decimal cTax_1 {
            get {
                return this.cTax_1Field;
            }
            set {
                this.cTax_1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal cTax_2 {
            get {
                return this.cTax_2Field;
            }
            set {
                this.cTax_2Field = value;
            }
        }
        
        /// <remarks/>
        public bool bMonthly {
            get {
                return this.bMonthlyField;
            }
            set {
                this.bMonthlyField = value;
            }
        }
        
        /// <remarks/>
        public short iOTH_HU {
            get {
                return this.iOTH_HUField;
            }
            set {
                this.iOTH_HUField = value;
            }
        }
        
        /// <remarks/>
        public short iCurrency {
            get {
                return this.iCurrencyField;
            }
            set {
                this.iCurrencyField = value;
            }
        }
        
        /// <remarks/>
        public decimal cExchangeRate {
            get {
                return this.cExchangeRateField;
            }
            set {
                this.cExchangeRateField = value;
            }
        }
        
        /// <remarks/>
        public bool bPriceWithNoVat {
            get {
                return this.bPriceWithNoVatField;
            }
            set {
                this.bPriceWithNoVatField = value;
            }
        }
        
        /// <remarks/>
        public string sPrivateRemark {
            get {
                return this.sPrivateRemarkField;
            }
            set {
                this.sPrivateRemarkField = value;
            }
        }
        
        /// <remarks/>
        public short iAdvertiserId {
            get {
                return this.iAdvertiserIdField;
            }
            set {
                this.iAdvertiserIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSaveHistory {
            get {
                return this.bSaveHistoryField;
            }
            set {
                this.bSaveHistoryField = value;
            }
        }
        
        /// <remarks/>
        public short iNights {
            get {
                return this.iNightsField;
            }
            set {
                this.iNightsField = value;
            }
        }
        
        /// <remarks/>
        public short eResMode {
            get {
                return this.eResModeField;
            }
            set {
                this.eResModeField = value;
            }
        }
        
        /// <remarks/>
        public string sCheckinTime {
            get {
                return this.sCheckinTimeField;
            }
            set {
                this.sCheckinTimeField = value;
            }
        }
        
        /// <remarks/>
        public string sAgentOrderId {
            get {
                return this.sAgentOrderIdField;
            }
            set {
                this.sAgentOrderIdField = value;
            }
        }
        
        /// <remarks/>
        public int iAgentContact {
            get {
                return this.iAgentContactField;
            }
            set {
                this.iAgentContactField = value;
            }
        }
        
        /// <remarks/>
        public short eOTH_HU {
            get {
                return this.eOTH_HUField;
            }
            set {
                this.eOTH_HUField = value;
            }
        }
        
        /// <remarks/>
        public short eTariffType {
            get {
                return this.eTariffTypeField;
            }
            set {
                this.eTariffTypeField = value;
            }
        }
        
        /// <remarks/>
        public short iActiveDays {
            get {
                return this.iActiveDaysField;
            }
            set {
                this.iActiveDaysField = value;
            }
        }
        
        /// <remarks/>
        public int iContactId {
            get {
                return this.iContactIdField;
            }
            set {
                this.iContactIdField = value;
            }
        }
        
        /// <remarks/>
        public int iMarketingLineId {
            get {
                return this.iMarketingLineIdField;
            }
            set {
                this.iMarketingLineIdField = value;
            }
        }
        
        /// <remarks/>
        public int iSelfCustFld_0 {
            get {
                return this.iSelfCustFld_0Field;
            }
            set {
                this.iSelfCustFld_0Field = value;
            }
        }
        
        /// <remarks/>
        public int iSelfCustFld_1 {
            get {
                return this.iSelfCustFld_1Field;
            }
            set {
                this.iSelfCustFld_1Field = value;
            }
        }
        
        /// <remarks/>
        public int iSelfCustFld_2 {
            get {
                return this.iSelfCustFld_2Field;
            }
            set {
                this.iSelfCustFld_2Field = value;
            }
        }
        
        /// <remarks/>
        public short iSalesSegment {
            get {
                return this.iSalesSegmentField;
            }
            set {
                this.iSalesSegmentField = value;
            }
        }
        
        /// <remarks/>
        public short iBoardBase {
            get {
                return this.iBoardBaseField;
            }
            set {
                this.iBoardBaseField = value;
            }
        }
        
        /// <remarks/>
        public decimal cPropertyOwnerFixed {
            get {
                return this.cPropertyOwnerFixedField;
            }
            set {
                this.cPropertyOwnerFixedField = value;
            }
        }
        
        /// <remarks/>
        public decimal cAgentFixed {
            get {
                return this.cAgentFixedField;
            }
            set {
                this.cAgentFixedField = value;
            }
        }
        
        /// <remarks/>
        public short iCallCntr_ItemId {
            get {
                return this.iCallCntr_ItemIdField;
            }
            set {
                this.iCallCntr_ItemIdField = value;
            }
        }
        
        /// <remarks/>
        public int iCallCntr_ClientId {
            get {
                return this.iCallCntr_ClientIdField;
            }
            set {
                this.iCallCntr_ClientIdField = value;
            }
        }
        
        /// <remarks/>
        public short iCallCntr_ClerkId {
            get {
                return this.iCallCntr_ClerkIdField;
            }
            set {
                this.iCallCntr_ClerkIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal cCPI {
            get {
                return this.cCPIField;
            }
            set {
                this.cCPIField = value;
            }
        }
        
        /// <remarks/>
        public int iFlag {
            get {
                return this.iFlagField;
            }
            set {
                this.iFlagField = value;
            }
        }
        
        /// <remarks/>
        public string sGroupName {
            get {
                return this.sGroupNameField;
            }
            set {
                this.sGroupNameField = value;
            }
        }
        
        /// <remarks/>
        public string sCCard {
            get {
                return this.sCCardField;
            }
            set {
                this.sCCardField = value;
            }
        }
        
        /// <remarks/>
        public int iCompanyId {
            get {
                return this.iCompanyIdField;
            }
            set {
                this.iCompanyIdField = value;
            }
        }
        
        /// <remarks/>
        public string sChnlResId {
            get {
                return this.sChnlResIdField;
            }
            set {
                this.sChnlResIdField = value;
            }
        }
        
        /// <remarks/>
        public string sChnlInfoExt {
            get {
                return this.sChnlInfoExtField;
            }
            set {
                this.sChnlInfoExtField = value;
            }
        }
        
        /// <remarks/>
        public bool bPaid {
            get {
                return this.bPaidField;
            }
            set {
                this.bPaidField = value;
            }
        }
        
        /// <remarks/>
        public string sSeats {
            get {
                return this.sSeatsField;
            }
            set {
                this.sSeatsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.midalia.co.il/")]
    public partial class ExtFlags {
        
        private System.Nullable<bool> needSendConfirmLinkField;
        
        private System.Nullable<bool> clientConfirmedField;
        
        private System.Nullable<bool> madeByCashRegisterField;
        
        private System.Nullable<bool> payOnOtherSystemField;
        
        private System.Nullable<bool> notRefundableField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> NeedSendConfirmLink {
            get {
                return this.needSendConfirmLinkField;
            }
            set {
                this.needSendConfirmLinkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ClientConfirmed {
            get {
                return this.clientConfirmedField;
            }
            set {
                this.clientConfirmedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> MadeByCashRegister {
            get {
                return this.madeByCashRegisterField;
            }
            set {
                this.madeByCashRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PayOnOtherSystem {
            get {
                return this.payOnOtherSystemField;
            }
            set {
                this.payOnOtherSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> NotRefundable {
            get {
                return this.notRefundableField;
            }
            set {
                this.notRefundableField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.midalia.co.il/")]
    public partial class wsRes_Header_2 : wsRes_Header {
        
        private bool bSet_eOrderOrigionField;
        
        private bool bSet_bChnlMgrField;
        
        private bool bSet_iChnlMgrIdField;
        
        private bool bSet_sChnlReservationCodeField;
        
        private bool bSet_iChnlAgentIdField;
        
        private bool bSet_sChnlAgentNameField;
        
        private bool bSet_iUserIdField;
        
        private bool bSet_iStatusField;
        
        private bool bSet_dtCreatedField;
        
        private bool bSet_iItemClientIdField;
        
        private bool bSet_iPayClientIdField;
        
        private bool bSet_cPriceField;
        
        private bool bSet_cVatField;
        
        private bool bSet_cCommissionField;
        
        private bool bSet_cDiscountField;
        
        private bool bSet_dtDateField;
        
        private bool bSet_iRoomsField;
        
        private bool bSet_sRemarkField;
        
        private bool bSet_iPriceLevelField;
        
        private bool bSet_iAgentIdField;
        
        private bool bSet_iClerkIdField;
        
        private bool bSet_cAgentField;
        
        private bool bSet_cTax_0Field;
        
        private bool bSet_cTax_1Field;
        
        private bool bSet_cTax_2Field;
        
        private bool bSet_bMonthlyField;
        
        private bool bSet_iOTH_HUField;
        
        private bool bSet_iCurrencyField;
        
        private bool bSet_cExchangeRateField;
        
        private bool bSet_bPriceWithNoVatField;
        
        private bool bSet_sPrivateRemarkField;
        
        private bool bSet_iAdvertiserIdField;
        
        private bool bSet_bSaveHistoryField;
        
        private bool bSet_iNightsField;
        
        private bool bSet_eResModeField;
        
        private bool bSet_sCheckinTimeField;
        
        private bool bSet_sAgentOrderIdField;
        
        private bool bSet_iAgentContactField;
        
        private bool bSet_eOTH_HUField;
        
        private bool bSet_eTariffTypeField;
        
        private bool bSet_iActiveDaysField;
        
        private bool bSet_iContactIdField;
        
        private bool bSet_iMarketingLineIdField;
        
        private bool bSet_iSelfCustFld_0Field;
        
        private bool bSet_iSelfCustFld_1Field;
        
        private bool bSet_iSelfCustFld_2Field;
        
        private bool bSet_iSalesSegmentField;
        
        private bool bSet_iBoardBaseField;
        
        private bool bSet_cPropertyOwnerFixedField;
        
        private bool bSet_cAgentFixedField;
        
        private bool bSet_iCallCntr_ItemIdField;
        
        private bool bSet_iCallCntr_ClientIdField;
        
        private bool bSet_iCallCntr_ClerkIdField;
        
        private bool bSet_cCPIField;
        
        private bool bSet_iFlagField;
        
        private bool bSet_sGroupNameField;
        
        private bool bSet_sCCardField;
        
        private bool bSet_iCompanyIdField;
        
        private ExtFlags flagsField;
        
        private int iSaleIdField;
        
        private bool bSet_iSaleIdField;
        
        private bool bSet_sSeatsField;
        
        /// <remarks/>
        public bool bSet_eOrderOrigion {
            get {
                return this.bSet_eOrderOrigionField;
            }
            set {
                this.bSet_eOrderOrigionField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bChnlMgr {
            get {
                return this.bSet_bChnlMgrField;
            }
            set {
                this.bSet_bChnlMgrField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iChnlMgrId {
            get {
                return this.bSet_iChnlMgrIdField;
            }
            set {
                this.bSet_iChnlMgrIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sChnlReservationCode {
            get {
                return this.bSet_sChnlReservationCodeField;
            }
            set {
                this.bSet_sChnlReservationCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iChnlAgentId {
            get {
                return this.bSet_iChnlAgentIdField;
            }
            set {
                this.bSet_iChnlAgentIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sChnlAgentName {
            get {
                return this.bSet_sChnlAgentNameField;
            }
            set {
                this.bSet_sChnlAgentNameField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iUserId {
            get {
                return this.bSet_iUserIdField;
            }
            set {
                this.bSet_iUserIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iStatus {
            get {
                return this.bSet_iStatusField;
            }
            set {
                this.bSet_iStatusField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_dtCreated {
            get {
                return this.bSet_dtCreatedField;
            }
            set {
                this.bSet_dtCreatedField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iItemClientId {
            get {
                return this.bSet_iItemClientIdField;
            }
            set {
                this.bSet_iItemClientIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iPayClientId {
            get {
                return this.bSet_iPayClientIdField;
            }
            set {
                this.bSet_iPayClientIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cPrice {
            get {
                return this.bSet_cPriceField;
            }
            set {
                this.bSet_cPriceField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cVat {
            get {
                return this.bSet_cVatField;
            }
            set {
                this.bSet_cVatField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cCommission {
            get {
                return this.bSet_cCommissionField;
            }
            set {
                this.bSet_cCommissionField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cDiscount {
            get {
                return this.bSet_cDiscountField;
            }
            set {
                this.bSet_cDiscountField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_dtDate {
            get {
                return this.bSet_dtDateField;
            }
            set {
                this.bSet_dtDateField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iRooms {
            get {
                return this.bSet_iRoomsField;
            }
            set {
                this.bSet_iRoomsField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sRemark {
            get {
                return this.bSet_sRemarkField;
            }
            set {
                this.bSet_sRemarkField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iPriceLevel {
            get {
                return this.bSet_iPriceLevelField;
            }
            set {
                this.bSet_iPriceLevelField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iAgentId {
            get {
                return this.bSet_iAgentIdField;
            }
            set {
                this.bSet_iAgentIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iClerkId {
            get {
                return this.bSet_iClerkIdField;
            }
            set {
                this.bSet_iClerkIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cAgent {
            get {
                return this.bSet_cAgentField;
            }
            set {
                this.bSet_cAgentField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cTax_0 {
            get {
                return this.bSet_cTax_0Field;
            }
            set {
                this.bSet_cTax_0Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cTax_1 {
            get {
                return this.bSet_cTax_1Field;
            }
            set {
                this.bSet_cTax_1Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cTax_2 {
            get {
                return this.bSet_cTax_2Field;
            }
            set {
                this.bSet_cTax_2Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bMonthly {
            get {
                return this.bSet_bMonthlyField;
            }
            set {
                this.bSet_bMonthlyField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iOTH_HU {
            get {
                return this.bSet_iOTH_HUField;
            }
            set {
                this.bSet_iOTH_HUField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iCurrency {
            get {
                return this.bSet_iCurrencyField;
            }
            set {
                this.bSet_iCurrencyField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cExchangeRate {
            get {
                return this.bSet_cExchangeRateField;
            }
            set {
                this.bSet_cExchangeRateField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bPriceWithNoVat {
            get {
                return this.bSet_bPriceWithNoVatField;
            }
            set {
                this.bSet_bPriceWithNoVatField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sPrivateRemark {
            get {
                return this.bSet_sPrivateRemarkField;
            }
            set {
                this.bSet_sPrivateRemarkField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iAdvertiserId {
            get {
                return this.bSet_iAdvertiserIdField;
            }
            set {
                this.bSet_iAdvertiserIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bSaveHistory {
            get {
                return this.bSet_bSaveHistoryField;
            }
            set {
                this.bSet_bSaveHistoryField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iNights {
            get {
                return this.bSet_iNightsField;
            }
            set {
                this.bSet_iNightsField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_eResMode {
            get {
                return this.bSet_eResModeField;
            }
            set {
                this.bSet_eResModeField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sCheckinTime {
            get {
                return this.bSet_sCheckinTimeField;
            }
            set {
                this.bSet_sCheckinTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sAgentOrderId {
            get {
                return this.bSet_sAgentOrderIdField;
            }
            set {
                this.bSet_sAgentOrderIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iAgentContact {
            get {
                return this.bSet_iAgentContactField;
            }
            set {
                this.bSet_iAgentContactField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_eOTH_HU {
            get {
                return this.bSet_eOTH_HUField;
            }
            set {
                this.bSet_eOTH_HUField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_eTariffType {
            get {
                return this.bSet_eTariffTypeField;
            }
            set {
                this.bSet_eTariffTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iActiveDays {
            get {
                return this.bSet_iActiveDaysField;
            }
            set {
                this.bSet_iActiveDaysField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iContactId {
            get {
                return this.bSet_iContactIdField;
            }
            set {
                this.bSet_iContactIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iMarketingLineId {
            get {
                return this.bSet_iMarketingLineIdField;
            }
            set {
                this.bSet_iMarketingLineIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iSelfCustFld_0 {
            get {
                return this.bSet_iSelfCustFld_0Field;
            }
            set {
                this.bSet_iSelfCustFld_0Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iSelfCustFld_1 {
            get {
                return this.bSet_iSelfCustFld_1Field;
            }
            set {
                this.bSet_iSelfCustFld_1Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iSelfCustFld_2 {
            get {
                return this.bSet_iSelfCustFld_2Field;
            }
            set {
                this.bSet_iSelfCustFld_2Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iSalesSegment {
            get {
                return this.bSet_iSalesSegmentField;
            }
            set {
                this.bSet_iSalesSegmentField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iBoardBase {
            get {
                return this.bSet_iBoardBaseField;
            }
            set {
                this.bSet_iBoardBaseField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cPropertyOwnerFixed {
            get {
                return this.bSet_cPropertyOwnerFixedField;
            }
            set {
                this.bSet_cPropertyOwnerFixedField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cAgentFixed {
            get {
                return this.bSet_cAgentFixedField;
            }
            set {
                this.bSet_cAgentFixedField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iCallCntr_ItemId {
            get {
                return this.bSet_iCallCntr_ItemIdField;
            }
            set {
                this.bSet_iCallCntr_ItemIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iCallCntr_ClientId {
            get {
                return this.bSet_iCallCntr_ClientIdField;
            }
            set {
                this.bSet_iCallCntr_ClientIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iCallCntr_ClerkId {
            get {
                return this.bSet_iCallCntr_ClerkIdField;
            }
            set {
                this.bSet_iCallCntr_ClerkIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cCPI {
            get {
                return this.bSet_cCPIField;
            }
            set {
                this.bSet_cCPIField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iFlag {
            get {
                return this.bSet_iFlagField;
            }
            set {
                this.bSet_iFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sGroupName {
            get {
                return this.bSet_sGroupNameField;
            }
            set {
                this.bSet_sGroupNameField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sCCard {
            get {
                return this.bSet_sCCardField;
            }
            set {
                this.bSet_sCCardField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iCompanyId {
            get {
                return this.bSet_iCompanyIdField;
            }
            set {
                this.bSet_iCompanyIdField = value;
            }
        }
        
        /// <remarks/>
        public ExtFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        /// <remarks/>
        public int iSaleId {
            get {
                return this.iSaleIdField;
            }
            set {
                this.iSaleIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iSaleId {
            get {
                return this.bSet_iSaleIdField;
            }
            set {
                this.bSet_iSaleIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sSeats {
            get {
                return this.bSet_sSeatsField;
            }
            set {
                this.bSet_sSeatsField = value;
            }
        }
    }
}

#pragma warning restore 1591
