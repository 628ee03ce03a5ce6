namespace LanvoVio.solribex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class CInvoiceLines {
        
        private short iItemIdField;
        
        private short iBaseDocTypeField;
        
        private short iCurrencyField;
        
        private short iQtyField;
        
        private short iRefRoomIdField;
        
        private short iRefTypeField;
        
        private short iResItemIdField;
        
        private short iTaxDealTypeField;
        
        private short iPriceLevelField;
        
        private int iBaseDocIdField;
        
        private int iInvoiceInternalKeyField;
        
        private int iItemInternalKeyField;
        
        private int iLineIdField;
        
        private int iRefIdField;
        
        private int iRefId2Field;
        
        private decimal cAmountField;
        
        private decimal cDiscountField;
        
        private decimal cExchangeRateField;
        
        private decimal cUnitPriceField;
        
        private decimal cVatField;
        
        private string sDescField;
        
        public short iItemId {
            get {
                return this.iItemIdField;
            }
            set {
                this.iItemIdField = value;
            }
        }
        
        public short iBaseDocType {
            get {
                return this.iBaseDocTypeField;
            }
            set {
                this.iBaseDocTypeField = value;
            }
        }
        
        public short iCurrency {
            get {
                return this.iCurrencyField;
            }
            set {
                this.iCurrencyField = value;
            }
        }
        
        public short iQty {
            get {
                return this.iQtyField;
            }
            set {
                this.iQtyField = value;
            }
        }
        
        public short iRefRoomId {
            get {
                return this.iRefRoomIdField;
            }
            set {
                this.iRefRoomIdField = value;
            }
        }
        
        public short iRefType {
            get {
                return this.iRefTypeField;
            }
            set {
                this.iRefTypeField = value;
            }
        }
        
        public short iResItemId {
            get {
                return this.iResItemIdField;
            }
            set {
                this.iResItemIdField = value;
            }
        }
        
        public short iTaxDealType {
            get {
                return this.iTaxDealTypeField;
            }
            set {
                this.iTaxDealTypeField = value;
            }
        }
        
        public short iPriceLevel {
            get {
                return this.iPriceLevelField;
            }
            set {
                this.iPriceLevelField = value;
            }
        }
        
        public int iBaseDocId {
            get {
                return this.iBaseDocIdField;
            }
            set {
                this.iBaseDocIdField = value;
            }
        }
        
        public int iInvoiceInternalKey {
            get {
                return this.iInvoiceInternalKeyField;
            }
            set {
                this.iInvoiceInternalKeyField = value;
            }
        }
        
        public int iItemInternalKey {
            get {
                return this.iItemInternalKeyField;
            }
            set {
                this.iItemInternalKeyField = value;
            }
        }
        
        public int iLineId {
            get {
                return this.iLineIdField;
            }
            set {
                this.iLineIdField = value;
            }
        }
        
        public int iRefId {
            get {
                return this.iRefIdField;
            }
            set {
                this.iRefIdField = value;
            }
        }
        
        public int iRefId2 {
            get {
                return this.iRefId2Field;
            }
            set {
                this.iRefId2Field = value;
            }
        }
        
        public decimal cAmount {
            get {
                return this.cAmountField;
            }
            set {
                this.cAmountField = value;
            }
        }
        
        public decimal cDiscount {
            get {
                return this.cDiscountField;
            }
            set {
                this.cDiscountField = value;
            }
        }
        
        public decimal cExchangeRate {
            get {
                return this.cExchangeRateField;
            }
            set {
                this.cExchangeRateField = value;
            }
        }
        
        public decimal cUnitPrice {
            get {
                return this.cUnitPriceField;
            }
            set {
                this.cUnitPriceField = value;
            }
        }
        
        public decimal cVat {
            get {
                return this.cVatField;
            }
            set {
                this.cVatField = value;
            }
        }
        
        public string sDesc {
            get {
                return this.sDescField;
            }
            set {
                this.sDescField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class CInvoiceTender {
        
        private short iItemIdField;
        
        private short iTenderIdField;
        
        private short iCurrencyField;
        
        private int iInvoiceInternalKeyField;
        
        private int iLineIdField;
        
        private decimal cAmountField;
        
        private decimal cExchangeRateField;
        
        private string sDetailsField;
        
        public short iItemId {
            get {
                return this.iItemIdField;
            }
            set {
                this.iItemIdField = value;
            }
        }
        
        public short iTenderId {
            get {
                return this.iTenderIdField;
            }
            set {
                this.iTenderIdField = value;
            }
        }
        
        public short iCurrency {
            get {
                return this.iCurrencyField;
            }
            set {
                this.iCurrencyField = value;
            }
        }
        
        public int iInvoiceInternalKey {
            get {
                return this.iInvoiceInternalKeyField;
            }
            set {
                this.iInvoiceInternalKeyField = value;
            }
        }
        
        public int iLineId {
            get {
                return this.iLineIdField;
            }
            set {
                this.iLineIdField = value;
            }
        }
        
        public decimal cAmount {
            get {
                return this.cAmountField;
            }
            set {
                this.cAmountField = value;
            }
        }
        
        public decimal cExchangeRate {
            get {
                return this.cExchangeRateField;
            }
            set {
                this.cExchangeRateField = value;
            }
        }
        
        public string sDetails {
            get {
                return this.sDetailsField;
            }
            set {
                this.sDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsSIPrice_Response {
        
        private int iErrorField;
        
        private string sErrDescField;
        
        private decimal cPriceField;
        
        private decimal[] acDayPriceField;
        
        public int iError {
            get {
                return this.iErrorField;
            }
            set {
                this.iErrorField = value;
            }
        }
        
        public string sErrDesc {
            get {
                return this.sErrDescField;
            }
            set {
                this.sErrDescField = value;
            }
        }
        
        public decimal cPrice {
            get {
                return this.cPriceField;
            }
            set {
                this.cPriceField = value;
            }
        }
        
        public decimal[] acDayPrice {
            get {
                return this.acDayPriceField;
            }
            set {
                this.acDayPriceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public enum eUpdResError_t {
        
        Success,
        
        UnknownError,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public enum eInsUpdRes_ResponseType_t {
        
        iOrderId_Only,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public enum eOrderOrigion_t {
        
        Unknown,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public enum eOrderLineType_t {
        
        Reservation = 0,
        
        Unknown = -1,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class CInvoice {
        
        private CInvoiceHeader headerField;
        
        private CInvoiceLines[] lstLinesField;
        
        private CInvoiceTender[] lstTenderField;
        
        public CInvoiceHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public CInvoiceLines[] lstLines {
            get {
                return this.lstLinesField;
            }
            set {
                this.lstLinesField = value;
            }
        }
        
        public CInvoiceTender[] lstTender {
            get {
                return this.lstTenderField;
            }
            set {
                this.lstTenderField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class CInvoiceHeader {
        
        private short iItemIdField;
        
        private int iInvoiceInternalKeyField;
        
        private short iResItemIdField;
        
        private short iHPIndexField;
        
        private short iInvoiceTypeField;
        
        private int iInvoiceIdField;
        
        private int iClientIdField;
        
        private decimal cAmountField;
        
        private decimal cVatField;
        
        private decimal cDiscountField;
        
        private decimal cAdvanceField;
        
        private int iOrderIdField;
        
        private short iRoomIdField;
        
        private string sRemarkField;
        
        private short iCurrencyField;
        
        private decimal cExchangeRateField;
        
        private bool bClientNoVatField;
        
        private short iTenderCurrencyField;
        
        private System.DateTime dtCreatedField;
        
        private bool bPriceWithNoVatField;
        
        private bool bLocationHeadOfficeField;
        
        private decimal cNikuyMasBaMakorField;
        
        private System.DateTime dtPaymentField;
        
        private System.DateTime dtValueField;
        
        private string sInvFixedDetailsField;
        
        private int iReservationsLineIdField;
        
        private short iCashRegistrNoField;
        
        private object[] lstInvoiceLinesField;
        
        private object[] lstInvoiceTenderField;
        
        private int iUpdateByField;
        
        private bool bPrintField;
        
        public short iItemId {
            get {
                return this.iItemIdField;
            }
            set {
                this.iItemIdField = value;
            }
        }
        
        public int iInvoiceInternalKey {
            get {
                return this.iInvoiceInternalKeyField;
            }
            set {
                this.iInvoiceInternalKeyField = value;
            }
        }
        
        public short iResItemId {
            get {
                return this.iResItemIdField;
            }
            set {
                this.iResItemIdField = value;
            }
        }
        
        public short iHPIndex {
            get {
                return this.iHPIndexField;
            }
            set {
                this.iHPIndexField = value;
            }
        }
        
        public short iInvoiceType {
            get {
                return this.iInvoiceTypeField;
            }
            set {
                this.iInvoiceTypeField = value;
            }
        }
        
        public int iInvoiceId {
            get {
                return this.iInvoiceIdField;
            }
            set {
                this.iInvoiceIdField = value;
            }
        }
        
        public int iClientId {
            get {
                return this.iClientIdField;
            }
            set {
                this.iClientIdField = value;
            }
        }
        
        public decimal cAmount {
            get {
                return this.cAmountField;
            }
            set {
                this.cAmountField = value;
            }
        }
        
        public decimal cVat {
            get {
                return this.cVatField;
            }
            set {
                this.cVatField = value;
            }
        }
        
        public decimal cDiscount {
            get {
                return this.cDiscountField;
            }
            set {
                this.cDiscountField = value;
            }
        }
        
        public decimal cAdvance {
            get {
                return this.cAdvanceField;
            }
            set {
                this.cAdvanceField = value;
            }
        }
        
        public int iOrderId {
            get {
                return this.iOrderIdField;
            }
            set {
                this.iOrderIdField = value;
            }
        }
        
        public short iRoomId {
            get {
                return this.iRoomIdField;
            }
            set {
                this.iRoomIdField = value;
            }
        }
        
        public string sRemark {
            get {
                return this.sRemarkField;
            }
            set {
                this.sRemarkField = value;
            }
        }
        
        public short iCurrency {
            get {
                return this.iCurrencyField;
            }
            set {
                this.iCurrencyField = value;
            }
        }
        
        public decimal cExchangeRate {
            get {
                return this.cExchangeRateField;
            }
            set {
                this.cExchangeRateField = value;
            }
        }
        
        public bool bClientNoVat {
            get {
                return this.bClientNoVatField;
            }
            set {
                this.bClientNoVatField = value;
            }
        }
        
        public short iTenderCurrency {
            get {
                return this.iTenderCurrencyField;
            }
            set {
                this.iTenderCurrencyField = value;
            }
        }
        
        public System.DateTime dtCreated {
            get {
                return this.dtCreatedField;
            }
            set {
                this.dtCreatedField = value;
            }
        }
        
        public bool bPriceWithNoVat {
            get {
                return this.bPriceWithNoVatField;
            }
            set {
                this.bPriceWithNoVatField = value;
            }
        }
        
        public bool bLocationHeadOffice {
            get {
                return this.bLocationHeadOfficeField;
            }
            set {
                this.bLocationHeadOfficeField = value;
            }
        }
        
        public decimal cNikuyMasBaMakor {
            get {
                return this.cNikuyMasBaMakorField;
            }
            set {
                this.cNikuyMasBaMakorField = value;
            }
        }
        
        public System.DateTime dtPayment {
            get {
                return this.dtPaymentField;
            }
            set {
                this.dtPaymentField = value;
            }
        }
        
        public System.DateTime dtValue {
            get {
                return this.dtValueField;
            }
            set {
                this.dtValueField = value;
            }
        }
        
        public string sInvFixedDetails {
            get {
                return this.sInvFixedDetailsField;
            }
            set {
                this.sInvFixedDetailsField = value;
            }
        }
        
        public int iReservationsLineId {
            get {
                return this.iReservationsLineIdField;
            }
            set {
                this.iReservationsLineIdField = value;
            }
        }
        
        public short iCashRegistrNo {
            get {
                return this.iCashRegistrNoField;
            }
            set {
                this.iCashRegistrNoField = value;
            }
        }
        
        public object[] lstInvoiceLines {
            get {
                return this.lstInvoiceLinesField;
            }
            set {
                this.lstInvoiceLinesField = value;
            }
        }
        
        public object[] lstInvoiceTender {
            get {
                return this.lstInvoiceTenderField;
            }
            set {
                this.lstInvoiceTenderField = value;
            }
        }
        
        public int iUpdateBy {
            get {
                return this.iUpdateByField;
            }
            set {
                this.iUpdateByField = value;
            }
        }
        
        public bool bPrint {
            get {
                return this.bPrintField;
            }
            set {
                this.bPrintField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsCalrarexClient_CouponType {
        
        private short iItemIdField;
        
        private int iCouponIdField;
        
        private short iCouponTypeField;
        
        private int iCouponCompanyIdField;
        
        private string sDescField;
        
        private bool bActiveField;
        
        private decimal cCouponValueField;
        
        private bool bMyCouponsField;
        
        private int iFlagField;
        
        private System.DateTime dtStartField;
        
        private System.DateTime dtEndField;
        
        private string sCouponCodeField;
        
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
        public int iCouponId {
            get {
                return this.iCouponIdField;
            }
            set {
                this.iCouponIdField = value;
            }
        }
        
        /// <remarks/>
        public short iCouponType {
            get {
                return this.iCouponTypeField;
            }
            set {
                this.iCouponTypeField = value;
            }
        }
        
        /// <remarks/>
        public int iCouponCompanyId {
            get {
                return this.iCouponCompanyIdField;
            }
            set {
                this.iCouponCompanyIdField = value;
            }
        }
        
        /// <remarks/>
        public string sDesc {
            get {
                return this.sDescField;
            }
            set {
                this.sDescField = value;
            }
        }
        
        /// <remarks/>
        public bool bActive {
            get {
                return this.bActiveField;
            }
            set {
                this.bActiveField = value;
            }
        }
        
        /// <remarks/>
        public decimal cCouponValue {
            get {
                return this.cCouponValueField;
            }
            set {
                this.cCouponValueField = value;
            }
        }
        
        /// <remarks/>
        public bool bMyCoupons {
            get {
                return this.bMyCouponsField;
            }
            set {
                this.bMyCouponsField = value;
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
        public System.DateTime dtStart {
            get {
                return this.dtStartField;
            }
            set {
                this.dtStartField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtEnd {
            get {
                return this.dtEndField;
            }
            set {
                this.dtEndField = value;
            }
        }
        
        /// <remarks/>
        public string sCouponCode {
            get {
                return this.sCouponCodeField;
            }
            set {
                this.sCouponCodeField = value;
            }
        }
        
        private string sBenefitIdField;
        
        public string sBenefitId {
            get {
                return this.sBenefitIdField;
            }
            set {
                this.sBenefitIdField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class EzSmtp {
        
        private string smtpHostField;
        
        private int smtpPortField;
        
        private string smtpDomainField;
        
        private string smtpUserField;
        
        private string smtpPasswordField;
        
        private int smtpTimeoutField;
        
        private bool smtpTrustedUserField;
        
        private string smtpSenderField;
        
        private string smtpFromField;
        
        private string[] bccField;
        
        private string[] toField;
        
        private bool enableSslField;
        
        private bool trustRemoteCertificateField;
        
        /// <remarks/>
        public string SmtpHost {
            get {
                return this.smtpHostField;
            }
            set {
                this.smtpHostField = value;
            }
        }
        
        /// <remarks/>
        public int SmtpPort {
            get {
                return this.smtpPortField;
            }
            set {
                this.smtpPortField = value;
            }
        }
        
        /// <remarks/>
        public string SmtpDomain {
            get {
                return this.smtpDomainField;
            }
            set {
                this.smtpDomainField = value;
            }
        }
        
        /// <remarks/>
        public string SmtpUser {
            get {
                return this.smtpUserField;
            }
            set {
                this.smtpUserField = value;
            }
        }
        
        /// <remarks/>
        public string SmtpPassword {
            get {
                return this.smtpPasswordField;
            }
            set {
                this.smtpPasswordField = value;
            }
        }
        
        /// <remarks/>
        public int SmtpTimeout {
            get {
                return this.smtpTimeoutField;
            }
            set {
                this.smtpTimeoutField = value;
            }
        }
        
        /// <remarks/>
        public bool SmtpTrustedUser {
            get {
                return this.smtpTrustedUserField;
            }
            set {
                this.smtpTrustedUserField = value;
            }
        }
        
        /// <remarks/>
        public string SmtpSender {
            get {
                return this.smtpSenderField;
            }
            set {
                this.smtpSenderField = value;
            }
        }
        
        /// <remarks/>
        public string SmtpFrom {
            get {
                return this.smtpFromField;
            }
            set {
                this.smtpFromField = value;
            }
        }
        
        /// <remarks/>
        public string[] Bcc {
            get {
                return this.bccField;
            }
            set {
                this.bccField = value;
            }
        }
        
        /// <remarks/>
        public string[] To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        public bool EnableSsl {
            get {
                return this.enableSslField;
            }
            set {
                this.enableSslField = value;
            }
        }
        
        /// <remarks/>
        public bool TrustRemoteCertificate {
            get {
                return this.trustRemoteCertificateField;
            }
            set {
                this.trustRemoteCertificateField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsInsUpd_Response {
        
        private short iItemIdField;
        
        private int iValueField;
        
        private eUpdResError_t eResultField;
        
        private string sErrMessageField;
        
        private System.Data.DataSet[] dsResultsField;
        
        public short iItemId {
            get {
                return this.iItemIdField;
            }
            set {
                this.iItemIdField = value;
            }
        }
        
        public int iValue {
            get {
                return this.iValueField;
            }
            set {
                this.iValueField = value;
            }
        }
        
        public eUpdResError_t eResult {
            get {
                return this.eResultField;
            }
            set {
                this.eResultField = value;
            }
        }
        
        public string sErrMessage {
            get {
                return this.sErrMessageField;
            }
            set {
                this.sErrMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DataSet")]
        public System.Data.DataSet[] dsResults {
            get {
                return this.dsResultsField;
            }
            set {
                this.dsResultsField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsRes_ActivityLine_2 {
        
        private short iIndexField;
        
        private short iActivityItemIdField;
        
        private short iActivityIdField;
        
        private short iExtraIdField;
        
        private short iQtyField;
        
        private long iTreatIdField;
        
        private short iWorkerIdField;
        
        private string sRemarkField;
        
        private string sGuestNameField;
        
        private short iChangeLevelField;
        
        private System.DateTime dtStartField;
        
        private System.DateTime dtEndField;
        
        private short iRoomStatusField;
        
        private byte iGenderField;

        public short iIndex {
            get {
                return this.iIndexField;
            }
            set {
                this.iIndexField = value;
            }
        }
        
        public short iActivityItemId {
            get {
                return this.iActivityItemIdField;
            }
            set {
                this.iActivityItemIdField = value;
            }
        }
        
        public short iActivityId {
            get {
                return this.iActivityIdField;
            }
            set {
                this.iActivityIdField = value;
            }
        }
        
        public short iExtraId {
            get {
                return this.iExtraIdField;
            }
            set {
                this.iExtraIdField = value;
            }
        }
        
        public short iQty {
            get {
                return this.iQtyField;
            }
            set {
                this.iQtyField = value;
            }
        }
        
        public long iTreatId {
            get {
                return this.iTreatIdField;
            }
            set {
                this.iTreatIdField = value;
            }
        }
        
        public short iWorkerId {
            get {
                return this.iWorkerIdField;
            }
            set {
                this.iWorkerIdField = value;
            }
        }
        
        public string sRemark {
            get {
                return this.sRemarkField;
            }
            set {
                this.sRemarkField = value;
            }
        }
        
        public string sGuestName {
            get {
                return this.sGuestNameField;
            }
            set {
                this.sGuestNameField = value;
            }
        }
        
        public short iChangeLevel {
            get {
                return this.iChangeLevelField;
            }
            set {
                this.iChangeLevelField = value;
            }
        }

        public System.DateTime dtStart {
            get {
                return this.dtStartField;
            }
            set {
                this.dtStartField = value;
            }
        }
        
        public System.DateTime dtEnd {
            get {
                return this.dtEndField;
            }
            set {
                this.dtEndField = value;
            }
        }

        public short iRoomStatus {
            get {
                return this.iRoomStatusField;
            }
            set {
                this.iRoomStatusField = value;
            }
        }
        
        public byte iGender {
            get {
                return this.iGenderField;
            }
            set {
                this.iGenderField = value;
            }
        }
    }
}
