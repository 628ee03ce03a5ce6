namespace LanvoVio.localhost {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public enum eUpdResError_t {
        
        Success,
        
        UnknownError,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public enum eInsUpdRes_ResponseType_t {
        
        iOrderId_Only,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public enum eOrderOrigion_t {
        
        Unknown,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public enum eOrderLineType_t {
        
        Reservation = 0,
        
        Unknown = -1,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class CInvoice2 {
        
        private CInvoiceHeader2 headerField;
        
        private CInvoiceLines[] lstLinesField;
        
        private CInvoiceTender[] lstTenderField;

        public CInvoiceHeader2 Header {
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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.service.midalia.co.il/")]
    public class CInvoiceHeader2 {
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
        
        private short iAttributionField;
        
        private int iUpdateByField;
        
        private bool bPrintField;
        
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
        public int iInvoiceInternalKey {
            get {
                return this.iInvoiceInternalKeyField;
            }
            set {
                this.iInvoiceInternalKeyField = value;
            }
        }
        
        /// <remarks/>
        public short iResItemId {
            get {
                return this.iResItemIdField;
            }
            set {
                this.iResItemIdField = value;
            }
        }
        
        /// <remarks/>
        public short iHPIndex {
            get {
                return this.iHPIndexField;
            }
            set {
                this.iHPIndexField = value;
            }
        }
        
        /// <remarks/>
        public short iInvoiceType {
            get {
                return this.iInvoiceTypeField;
            }
            set {
                this.iInvoiceTypeField = value;
            }
        }
        
        /// <remarks/>
        public int iInvoiceId {
            get {
                return this.iInvoiceIdField;
            }
            set {
                this.iInvoiceIdField = value;
            }
        }
        
        /// <remarks/>
        public int iClientId {
            get {
                return this.iClientIdField;
            }
            set {
                this.iClientIdField = value;
            }
        }
        
        /// <remarks/>
        public decimal cAmount {
            get {
                return this.cAmountField;
            }
            set {
                this.cAmountField = value;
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
        public decimal cDiscount {
            get {
                return this.cDiscountField;
            }
            set {
                this.cDiscountField = value;
            }
        }
        
        /// <remarks/>
        public decimal cAdvance {
            get {
                return this.cAdvanceField;
            }
            set {
                this.cAdvanceField = value;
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
        public short iRoomId {
            get {
                return this.iRoomIdField;
            }
            set {
                this.iRoomIdField = value;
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
        public bool bClientNoVat {
            get {
                return this.bClientNoVatField;
            }
            set {
                this.bClientNoVatField = value;
            }
        }
        
        /// <remarks/>
        public short iTenderCurrency {
            get {
                return this.iTenderCurrencyField;
            }
            set {
                this.iTenderCurrencyField = value;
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
        public bool bPriceWithNoVat {
            get {
                return this.bPriceWithNoVatField;
            }
            set {
                this.bPriceWithNoVatField = value;
            }
        }
        
        /// <remarks/>
        public bool bLocationHeadOffice {
            get {
                return this.bLocationHeadOfficeField;
            }
            set {
                this.bLocationHeadOfficeField = value;
            }
        }
        
        /// <remarks/>
        public decimal cNikuyMasBaMakor {
            get {
                return this.cNikuyMasBaMakorField;
            }
            set {
                this.cNikuyMasBaMakorField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtPayment {
            get {
                return this.dtPaymentField;
            }
            set {
                this.dtPaymentField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtValue {
            get {
                return this.dtValueField;
            }
            set {
                this.dtValueField = value;
            }
        }
        
        /// <remarks/>
        public string sInvFixedDetails {
            get {
                return this.sInvFixedDetailsField;
            }
            set {
                this.sInvFixedDetailsField = value;
            }
        }
        
        /// <remarks/>
        public int iReservationsLineId {
            get {
                return this.iReservationsLineIdField;
            }
            set {
                this.iReservationsLineIdField = value;
            }
        }
        
        /// <remarks/>
        public short iCashRegistrNo {
            get {
                return this.iCashRegistrNoField;
            }
            set {
                this.iCashRegistrNoField = value;
            }
        }
        
        /// <remarks/>
        public short iAttribution {
            get {
                return this.iAttributionField;
            }
            set {
                this.iAttributionField = value;
            }
        }
        
        /// <remarks/>
        public int iUpdateBy {
            get {
                return this.iUpdateByField;
            }
            set {
                this.iUpdateByField = value;
            }
        }
        
        /// <remarks/>
        public bool bPrint {
            get {
                return this.bPrintField;
            }
            set {
                this.bPrintField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class DocumentContainer {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class SignatureHeader {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class EzSignResult {
    }
}
