namespace LanvoVio.solribex {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.service.midalia.co.il/")]
    public class wsCalrarexClientReservation_2 {
        private wsRes_Header_2 headerField;
        
        private wsRes_Room[] aLinesField;
        
        private wsRes_RoomGroupBy[] aLinesGroupByField;
        
        private wsRes_Extra[] aResExtrasField;
        
        private wsRes_Room[] aRoomsToDeleteField;
        
        private wsRes_Extra[] aExtrasToDeleteField;
        
        private Callbox callboxField;
        
        /// <remarks/>
        public wsRes_Header_2 Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public wsRes_Room[] aLines {
            get {
                return this.aLinesField;
            }
            set {
                this.aLinesField = value;
            }
        }
        
        /// <remarks/>
        public wsRes_RoomGroupBy[] aLinesGroupBy {
            get {
                return this.aLinesGroupByField;
            }
            set {
                this.aLinesGroupByField = value;
            }
        }
        
        /// <remarks/>
        public wsRes_Extra[] aResExtras {
            get {
                return this.aResExtrasField;
            }
            set {
                this.aResExtrasField = value;
            }
        }
        
        /// <remarks/>
        public wsRes_Room[] aRoomsToDelete {
            get {
                return this.aRoomsToDeleteField;
            }
            set {
                this.aRoomsToDeleteField = value;
            }
        }
        
        /// <remarks/>
        public wsRes_Extra[] aExtrasToDelete {
            get {
                return this.aExtrasToDeleteField;
            }
            set {
                this.aExtrasToDeleteField = value;
            }
        }
        
        /// <remarks/>
        public Callbox Callbox {
            get {
                return this.callboxField;
            }
            set {
                this.callboxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.service.midalia.co.il/")]
    public class Callbox {
        
        private string emailField;
        
        private string contactField;
        
        private string amountField;
        
        private string accountField;
        
        private string telField;
        
        private bool incAgentReservationsField;
        
        private short langField;
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public string Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        /// <remarks/>
        public string Tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        /// <remarks/>
        public bool IncAgentReservations {
            get {
                return this.incAgentReservationsField;
            }
            set {
                this.incAgentReservationsField = value;
            }
        }
        
        /// <remarks/>
        public short Lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.service.midalia.co.il/")]
    public class wsCalrarexClient_Client {
        private short iItemIdField;
        
        private int iClientIdField;
        
        private string sFullNameField;
        
        private bool bSet_sFullNameField;
        
        private string sEmailAddField;
        
        private bool bSet_sEmailAddField;
        
        private string sTel1Field;
        
        private bool bSet_sTel1Field;
        
        private string sTel2Field;
        
        private bool bSet_sTel2Field;
        
        private string sFaxField;
        
        private bool bSet_sFaxField;
        
        private string sAddressField;
        
        private bool bSet_sAddressField;
        
        private string sRemarkField;
        
        private bool bSet_sRemarkField;
        
        private string sRemark2Field;
        
        private bool bSet_sRemark2Field;
        
        private string sAddress2Field;
        
        private bool bSet_sAddress2Field;
        
        private string sZipCodeField;
        
        private bool bSet_sZipCodeField;
        
        private string sIDField;
        
        private bool bSet_sIDField;
        
        private string sTitleField;
        
        private bool bSet_sTitleField;
        
        private string sHashClientIdField;
        
        private bool bSet_sHashClientIdField;
        
        private System.DateTime dtBirthField;
        
        private bool bSet_dtBirthField;
        
        private System.DateTime dtBirth2Field;
        
        private bool bSet_dtBirth2Field;
        
        private System.DateTime dtMarriageField;
        
        private bool bSet_dtMarriageField;
        
        private System.DateTime dtNoNewsLetterField;
        
        private bool bSet_dtNoNewsLetterField;
        
        private bool bVIPField;
        
        private bool bSet_bVIPField;
        
        private bool bBlackListField;
        
        private bool bSet_bBlackListField;
        
        private bool bActiveField;
        
        private bool bSet_bActiveField;
        
        private bool bNoNewsLetterField;
        
        private bool bSet_bNoNewsLetterField;
        
        private bool bNoVatField;
        
        private bool bSet_bNoVatField;
        
        private short iCountryIdField;
        
        private bool bSet_iCountryIdField;
        
        private short iLangField;
        
        private bool bSet_iLangField;
        
        private int iStatusField;
        
        private bool bSet_iStatusField;
        
        private int iCreatedByField;
        
        private bool bSet_iCreatedByField;
        
        private int iFlagField;
        
        private bool bSet_iFlagField;
        
        private bool bMaleField;
        
        private bool bSet_bMaleField;
        
        private bool bFemaleField;
        
        private bool bSet_bFemaleField;
        
        private bool bClubMemberField;
        
        private bool bSet_bClubMemberField;
        
        private string sCarPlateNoField;
        
        private bool bSet_sCarPlateNoField;
        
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
        public int iClientId {
            get {
                return this.iClientIdField;
            }
            set {
                this.iClientIdField = value;
            }
        }
        
        /// <remarks/>
        public string sFullName {
            get {
                return this.sFullNameField;
            }
            set {
                this.sFullNameField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sFullName {
            get {
                return this.bSet_sFullNameField;
            }
            set {
                this.bSet_sFullNameField = value;
            }
        }
        
        /// <remarks/>
        public string sEmailAdd {
            get {
                return this.sEmailAddField;
            }
            set {
                this.sEmailAddField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sEmailAdd {
            get {
                return this.bSet_sEmailAddField;
            }
            set {
                this.bSet_sEmailAddField = value;
            }
        }
        
        /// <remarks/>
        public string sTel1 {
            get {
                return this.sTel1Field;
            }
            set {
                this.sTel1Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sTel1 {
            get {
                return this.bSet_sTel1Field;
            }
            set {
                this.bSet_sTel1Field = value;
            }
        }
        
        /// <remarks/>
        public string sTel2 {
            get {
                return this.sTel2Field;
            }
            set {
                this.sTel2Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sTel2 {
            get {
                return this.bSet_sTel2Field;
            }
            set {
                this.bSet_sTel2Field = value;
            }
        }
        
        /// <remarks/>
        public string sFax {
            get {
                return this.sFaxField;
            }
            set {
                this.sFaxField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sFax {
            get {
                return this.bSet_sFaxField;
            }
            set {
                this.bSet_sFaxField = value;
            }
        }
        
        /// <remarks/>
        public string sAddress {
            get {
                return this.sAddressField;
            }
            set {
                this.sAddressField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sAddress {
            get {
                return this.bSet_sAddressField;
            }
            set {
                this.bSet_sAddressField = value;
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
        public bool bSet_sRemark {
            get {
                return this.bSet_sRemarkField;
            }
            set {
                this.bSet_sRemarkField = value;
            }
        }
        
        /// <remarks/>
        public string sRemark2 {
            get {
                return this.sRemark2Field;
            }
            set {
                this.sRemark2Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sRemark2 {
            get {
                return this.bSet_sRemark2Field;
            }
            set {
                this.bSet_sRemark2Field = value;
            }
        }
        
        /// <remarks/>
        public string sAddress2 {
            get {
                return this.sAddress2Field;
            }
            set {
                this.sAddress2Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sAddress2 {
            get {
                return this.bSet_sAddress2Field;
            }
            set {
                this.bSet_sAddress2Field = value;
            }
        }
        
        /// <remarks/>
        public string sZipCode {
            get {
                return this.sZipCodeField;
            }
            set {
                this.sZipCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sZipCode {
            get {
                return this.bSet_sZipCodeField;
            }
            set {
                this.bSet_sZipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string sID {
            get {
                return this.sIDField;
            }
            set {
                this.sIDField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sID {
            get {
                return this.bSet_sIDField;
            }
            set {
                this.bSet_sIDField = value;
            }
        }
        
        /// <remarks/>
        public string sTitle {
            get {
                return this.sTitleField;
            }
            set {
                this.sTitleField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sTitle {
            get {
                return this.bSet_sTitleField;
            }
            set {
                this.bSet_sTitleField = value;
            }
        }
        
        /// <remarks/>
        public string sHashClientId {
            get {
                return this.sHashClientIdField;
            }
            set {
                this.sHashClientIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sHashClientId {
            get {
                return this.bSet_sHashClientIdField;
            }
            set {
                this.bSet_sHashClientIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtBirth {
            get {
                return this.dtBirthField;
            }
            set {
                this.dtBirthField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_dtBirth {
            get {
                return this.bSet_dtBirthField;
            }
            set {
                this.bSet_dtBirthField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtBirth2 {
            get {
                return this.dtBirth2Field;
            }
            set {
                this.dtBirth2Field = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_dtBirth2 {
            get {
                return this.bSet_dtBirth2Field;
            }
            set {
                this.bSet_dtBirth2Field = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtMarriage {
            get {
                return this.dtMarriageField;
            }
            set {
                this.dtMarriageField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_dtMarriage {
            get {
                return this.bSet_dtMarriageField;
            }
            set {
                this.bSet_dtMarriageField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtNoNewsLetter {
            get {
                return this.dtNoNewsLetterField;
            }
            set {
                this.dtNoNewsLetterField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_dtNoNewsLetter {
            get {
                return this.bSet_dtNoNewsLetterField;
            }
            set {
                this.bSet_dtNoNewsLetterField = value;
            }
        }
        
        /// <remarks/>
        public bool bVIP {
            get {
                return this.bVIPField;
            }
            set {
                this.bVIPField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bVIP {
            get {
                return this.bSet_bVIPField;
            }
            set {
                this.bSet_bVIPField = value;
            }
        }
        
        /// <remarks/>
        public bool bBlackList {
            get {
                return this.bBlackListField;
            }
            set {
                this.bBlackListField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bBlackList {
            get {
                return this.bSet_bBlackListField;
            }
            set {
                this.bSet_bBlackListField = value;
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
        public bool bSet_bActive {
            get {
                return this.bSet_bActiveField;
            }
            set {
                this.bSet_bActiveField = value;
            }
        }
        
        /// <remarks/>
        public bool bNoNewsLetter {
            get {
                return this.bNoNewsLetterField;
            }
            set {
                this.bNoNewsLetterField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bNoNewsLetter {
            get {
                return this.bSet_bNoNewsLetterField;
            }
            set {
                this.bSet_bNoNewsLetterField = value;
            }
        }
        
        /// <remarks/>
        public bool bNoVat {
            get {
                return this.bNoVatField;
            }
            set {
                this.bNoVatField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bNoVat {
            get {
                return this.bSet_bNoVatField;
            }
            set {
                this.bSet_bNoVatField = value;
            }
        }
        
        /// <remarks/>
        public short iCountryId {
            get {
                return this.iCountryIdField;
            }
            set {
                this.iCountryIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iCountryId {
            get {
                return this.bSet_iCountryIdField;
            }
            set {
                this.bSet_iCountryIdField = value;
            }
        }
        
        /// <remarks/>
        public short iLang {
            get {
                return this.iLangField;
            }
            set {
                this.iLangField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iLang {
            get {
                return this.bSet_iLangField;
            }
            set {
                this.bSet_iLangField = value;
            }
        }
        
        /// <remarks/>
        public int iStatus {
            get {
                return this.iStatusField;
            }
            set {
                this.iStatusField = value;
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
        public int iCreatedBy {
            get {
                return this.iCreatedByField;
            }
            set {
                this.iCreatedByField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iCreatedBy {
            get {
                return this.bSet_iCreatedByField;
            }
            set {
                this.bSet_iCreatedByField = value;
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
        public bool bSet_iFlag {
            get {
                return this.bSet_iFlagField;
            }
            set {
                this.bSet_iFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool bMale {
            get {
                return this.bMaleField;
            }
            set {
                this.bMaleField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bMale {
            get {
                return this.bSet_bMaleField;
            }
            set {
                this.bSet_bMaleField = value;
            }
        }
        
        /// <remarks/>
        public bool bFemale {
            get {
                return this.bFemaleField;
            }
            set {
                this.bFemaleField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bFemale {
            get {
                return this.bSet_bFemaleField;
            }
            set {
                this.bSet_bFemaleField = value;
            }
        }
        
        /// <remarks/>
        public bool bClubMember {
            get {
                return this.bClubMemberField;
            }
            set {
                this.bClubMemberField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bClubMember {
            get {
                return this.bSet_bClubMemberField;
            }
            set {
                this.bSet_bClubMemberField = value;
            }
        }
        
        /// <remarks/>
        public string sCarPlateNo {
            get {
                return this.sCarPlateNoField;
            }
            set {
                this.sCarPlateNoField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sCarPlateNo {
            get {
                return this.bSet_sCarPlateNoField;
            }
            set {
                this.bSet_sCarPlateNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.service.midalia.co.il/")]
    public class MoveRoomResults {
        private int lineIdField;
        
        private bool timingsChangedField;
        
        /// <remarks/>
        public int LineId {
            get {
                return this.lineIdField;
            }
            set {
                this.lineIdField = value;
            }
        }
        
        /// <remarks/>
        public bool TimingsChanged {
            get {
                return this.timingsChangedField;
            }
            set {
                this.timingsChangedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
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
}
