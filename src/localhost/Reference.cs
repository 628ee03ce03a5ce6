namespace LanvoVio.localhost {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CancelReservation211", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelReservation211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, int iUpdateby, bool bSaveHistory) {
            object[] results = this.Invoke("CancelReservation211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUserId,
                        iUpdateby,
                        bSaveHistory});
            return ((bool)(results[0]));
        }
        
        public void CancelReservation211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, int iUpdateby, bool bSaveHistory) {
            this.CancelReservation211Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iUserId, iUpdateby, bSaveHistory, null);
        }
        
        public void CancelReservation211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, int iUpdateby, bool bSaveHistory, object userState) {
            if ((this.CancelReservation211OperationCompleted == null)) {
                this.CancelReservation211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelReservation211OperationCompleted);
            }
            this.InvokeAsync("CancelReservation211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUserId,
                        iUpdateby,
                        bSaveHistory}, this.CancelReservation211OperationCompleted, userState);
        }
        
        private void OnCancelReservation211OperationCompleted(object arg) {
            if ((this.CancelReservation211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelReservation211Completed(this, new CancelReservation211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/RevivedReservation", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RevivedReservation(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUpdateby) {
            object[] results = this.Invoke("RevivedReservation", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUpdateby});
            return ((bool)(results[0]));
        }
        
        public void RevivedReservationAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUpdateby) {
            this.RevivedReservationAsync(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iUpdateby, null);
        }
        
        public void RevivedReservationAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUpdateby, object userState) {
            if ((this.RevivedReservationOperationCompleted == null)) {
                this.RevivedReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevivedReservationOperationCompleted);
            }
            this.InvokeAsync("RevivedReservation", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUpdateby}, this.RevivedReservationOperationCompleted, userState);
        }
        
        private void OnRevivedReservationOperationCompleted(object arg) {
            if ((this.RevivedReservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RevivedReservationCompleted(this, new RevivedReservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/Spy", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Spy(bool bLocalHost, short iItemId, string sToken, string sValue) {
            object[] results = this.Invoke("Spy", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sValue});
            return ((bool)(results[0]));
        }
        
        public void SpyAsync(bool bLocalHost, short iItemId, string sToken, string sValue) {
            this.SpyAsync(bLocalHost, iItemId, sToken, sValue, null);
        }
        
        public void SpyAsync(bool bLocalHost, short iItemId, string sToken, string sValue, object userState) {
            if ((this.SpyOperationCompleted == null)) {
                this.SpyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSpyOperationCompleted);
            }
            this.InvokeAsync("Spy", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sValue}, this.SpyOperationCompleted, userState);
        }
        
        private void OnSpyOperationCompleted(object arg) {
            if ((this.SpyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SpyCompleted(this, new SpyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ItemRegistration2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short ItemRegistration2(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty) {
            object[] results = this.Invoke("ItemRegistration2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sItemName,
                        sCityName,
                        sTel1,
                        sTel2,
                        sFax,
                        sSubItemsNames,
                        sSubItemsQty});
            return ((short)(results[0]));
        }
        
        public void ItemRegistration2Async(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty) {
            this.ItemRegistration2Async(bLocalHost, iItemId, sToken, sItemName, sCityName, sTel1, sTel2, sFax, sSubItemsNames, sSubItemsQty, null);
        }
        
        public void ItemRegistration2Async(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty, object userState) {
            if ((this.ItemRegistration2OperationCompleted == null)) {
                this.ItemRegistration2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemRegistration2OperationCompleted);
            }
            this.InvokeAsync("ItemRegistration2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sItemName,
                        sCityName,
                        sTel1,
                        sTel2,
                        sFax,
                        sSubItemsNames,
                        sSubItemsQty}, this.ItemRegistration2OperationCompleted, userState);
        }
        
        private void OnItemRegistration2OperationCompleted(object arg) {
            if ((this.ItemRegistration2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemRegistration2Completed(this, new ItemRegistration2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

namespace LanvoVio.localhost {
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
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

        public short iItemId {
            get {
                return this.iItemIdField;
            }
            set {
                this.iItemIdField = value;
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
        
        public string sFullName {
            get {
                return this.sFullNameField;
            }
            set {
                this.sFullNameField = value;
            }
        }

        public bool bSet_sFullName {
            get {
                return this.bSet_sFullNameField;
            }
            set {
                this.bSet_sFullNameField = value;
            }
        }

        public string sEmailAdd {
            get {
                return this.sEmailAddField;
            }
            set {
                this.sEmailAddField = value;
            }
        }

        public bool bSet_sEmailAdd {
            get {
                return this.bSet_sEmailAddField;
            }
            set {
                this.bSet_sEmailAddField = value;
            }
        }

        public string sTel1 {
            get {
                return this.sTel1Field;
            }
            set {
                this.sTel1Field = value;
            }
        }

        public bool bSet_sTel1 {
            get {
                return this.bSet_sTel1Field;
            }
            set {
                this.bSet_sTel1Field = value;
            }
        }

        public string sTel2 {
            get {
                return this.sTel2Field;
            }
            set {
                this.sTel2Field = value;
            }
        }

        public bool bSet_sTel2 {
            get {
                return this.bSet_sTel2Field;
            }
            set {
                this.bSet_sTel2Field = value;
            }
        }

        public string sFax {
            get {
                return this.sFaxField;
            }
            set {
                this.sFaxField = value;
            }
        }

        public bool bSet_sFax {
            get {
                return this.bSet_sFaxField;
            }
            set {
                this.bSet_sFaxField = value;
            }
        }

        public string sAddress {
            get {
                return this.sAddressField;
            }
            set {
                this.sAddressField = value;
            }
        }

        public bool bSet_sAddress {
            get {
                return this.bSet_sAddressField;
            }
            set {
                this.bSet_sAddressField = value;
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

        public bool bSet_sRemark {
            get {
                return this.bSet_sRemarkField;
            }
            set {
                this.bSet_sRemarkField = value;
            }
        }

        public string sRemark2 {
            get {
                return this.sRemark2Field;
            }
            set {
                this.sRemark2Field = value;
            }
        }

        public bool bSet_sRemark2 {
            get {
                return this.bSet_sRemark2Field;
            }
            set {
                this.bSet_sRemark2Field = value;
            }
        }

        public string sAddress2 {
            get {
                return this.sAddress2Field;
            }
            set {
                this.sAddress2Field = value;
            }
        }

        public bool bSet_sAddress2 {
            get {
                return this.bSet_sAddress2Field;
            }
            set {
                this.bSet_sAddress2Field = value;
            }
        }

        public string sZipCode {
            get {
                return this.sZipCodeField;
            }
            set {
                this.sZipCodeField = value;
            }
        }

        public bool bSet_sZipCode {
            get {
                return this.bSet_sZipCodeField;
            }
            set {
                this.bSet_sZipCodeField = value;
            }
        }

        public string sID {
            get {
                return this.sIDField;
            }
            set {
                this.sIDField = value;
            }
        }

        public bool bSet_sID {
            get {
                return this.bSet_sIDField;
            }
            set {
                this.bSet_sIDField = value;
            }
        }

        public string sTitle {
            get {
                return this.sTitleField;
            }
            set {
                this.sTitleField = value;
            }
        }

        public bool bSet_sTitle {
            get {
                return this.bSet_sTitleField;
            }
            set {
                this.bSet_sTitleField = value;
            }
        }

        public string sHashClientId {
            get {
                return this.sHashClientIdField;
            }
            set {
                this.sHashClientIdField = value;
            }
        }

        public bool bSet_sHashClientId {
            get {
                return this.bSet_sHashClientIdField;
            }
            set {
                this.bSet_sHashClientIdField = value;
            }
        }

        public System.DateTime dtBirth {
            get {
                return this.dtBirthField;
            }
            set {
                this.dtBirthField = value;
            }
        }

        public bool bSet_dtBirth {
            get {
                return this.bSet_dtBirthField;
            }
            set {
                this.bSet_dtBirthField = value;
            }
        }

        public System.DateTime dtBirth2 {
            get {
                return this.dtBirth2Field;
            }
            set {
                this.dtBirth2Field = value;
            }
        }

        public bool bSet_dtBirth2 {
            get {
                return this.bSet_dtBirth2Field;
            }
            set {
                this.bSet_dtBirth2Field = value;
            }
        }

        public System.DateTime dtMarriage {
            get {
                return this.dtMarriageField;
            }
            set {
                this.dtMarriageField = value;
            }
        }

        public bool bSet_dtMarriage {
            get {
                return this.bSet_dtMarriageField;
            }
            set {
                this.bSet_dtMarriageField = value;
            }
        }

        public System.DateTime dtNoNewsLetter {
            get {
                return this.dtNoNewsLetterField;
            }
            set {
                this.dtNoNewsLetterField = value;
            }
        }

        public bool bSet_dtNoNewsLetter {
            get {
                return this.bSet_dtNoNewsLetterField;
            }
            set {
                this.bSet_dtNoNewsLetterField = value;
            }
        }

        public bool bVIP {
            get {
                return this.bVIPField;
            }
            set {
                this.bVIPField = value;
            }
        }

        public bool bSet_bVIP {
            get {
                return this.bSet_bVIPField;
            }
            set {
                this.bSet_bVIPField = value;
            }
        }

        public bool bBlackList {
            get {
                return this.bBlackListField;
            }
            set {
                this.bBlackListField = value;
            }
        }

        public bool bSet_bBlackList {
            get {
                return this.bSet_bBlackListField;
            }
            set {
                this.bSet_bBlackListField = value;
            }
        }

        public bool bActive {
            get {
                return this.bActiveField;
            }
            set {
                this.bActiveField = value;
            }
        }

        public bool bSet_bActive {
            get {
                return this.bSet_bActiveField;
            }
            set {
                this.bSet_bActiveField = value;
            }
        }

        public bool bNoNewsLetter {
            get {
                return this.bNoNewsLetterField;
            }
            set {
                this.bNoNewsLetterField = value;
            }
        }

        public bool bSet_bNoNewsLetter {
            get {
                return this.bSet_bNoNewsLetterField;
            }
            set {
                this.bSet_bNoNewsLetterField = value;
            }
        }

        public bool bNoVat {
            get {
                return this.bNoVatField;
            }
            set {
                this.bNoVatField = value;
            }
        }

        public bool bSet_bNoVat {
            get {
                return this.bSet_bNoVatField;
            }
            set {
                this.bSet_bNoVatField = value;
            }
        }

        public short iCountryId {
            get {
                return this.iCountryIdField;
            }
            set {
                this.iCountryIdField = value;
            }
        }

        public bool bSet_iCountryId {
            get {
                return this.bSet_iCountryIdField;
            }
            set {
                this.bSet_iCountryIdField = value;
            }
        }

        public short iLang {
            get {
                return this.iLangField;
            }
            set {
                this.iLangField = value;
            }
        }

        public bool bSet_iLang {
            get {
                return this.bSet_iLangField;
            }
            set {
                this.bSet_iLangField = value;
            }
        }

        public int iStatus {
            get {
                return this.iStatusField;
            }
            set {
                this.iStatusField = value;
            }
        }

        public bool bSet_iStatus {
            get {
                return this.bSet_iStatusField;
            }
            set {
                this.bSet_iStatusField = value;
            }
        }

        public int iCreatedBy {
            get {
                return this.iCreatedByField;
            }
            set {
                this.iCreatedByField = value;
            }
        }

        public bool bSet_iCreatedBy {
            get {
                return this.bSet_iCreatedByField;
            }
            set {
                this.bSet_iCreatedByField = value;
            }
        }

        public int iFlag {
            get {
                return this.iFlagField;
            }
            set {
                this.iFlagField = value;
            }
        }

        public bool bSet_iFlag {
            get {
                return this.bSet_iFlagField;
            }
            set {
                this.bSet_iFlagField = value;
            }
        }

        public bool bMale {
            get {
                return this.bMaleField;
            }
            set {
                this.bMaleField = value;
            }
        }

        public bool bSet_bMale {
            get {
                return this.bSet_bMaleField;
            }
            set {
                this.bSet_bMaleField = value;
            }
        }

        public bool bFemale {
            get {
                return this.bFemaleField;
            }
            set {
                this.bFemaleField = value;
            }
        }

        public bool bSet_bFemale {
            get {
                return this.bSet_bFemaleField;
            }
            set {
                this.bSet_bFemaleField = value;
            }
        }

        public bool bClubMember {
            get {
                return this.bClubMemberField;
            }
            set {
                this.bClubMemberField = value;
            }
        }

        public bool bSet_bClubMember {
            get {
                return this.bSet_bClubMemberField;
            }
            set {
                this.bSet_bClubMemberField = value;
            }
        }

        public string sCarPlateNo {
            get {
                return this.sCarPlateNoField;
            }
            set {
                this.sCarPlateNoField = value;
            }
        }

        public bool bSet_sCarPlateNo {
            get {
                return this.bSet_sCarPlateNoField;
            }
            set {
                this.bSet_sCarPlateNoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class Callbox {
        
        private string emailField;
        
        private string contactField;
        
        private string amountField;
        
        private string accountField;
        
        private string telField;
        
        private bool incAgentReservationsField;
        
        private short langField;
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public string Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        public string Tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        public bool IncAgentReservations {
            get {
                return this.incAgentReservationsField;
            }
            set {
                this.incAgentReservationsField = value;
            }
        }
        
        public short Lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsCalrarexClientReservation_2 {
        
        private wsRes_Header_2 headerField;
        
        private wsRes_Room[] aLinesField;
        
        private wsRes_RoomGroupBy[] aLinesGroupByField;
        
        private wsRes_Extra[] aResExtrasField;
        
        private wsRes_Room[] aRoomsToDeleteField;
        
        private wsRes_Extra[] aExtrasToDeleteField;
        
        private Callbox callboxField;
        
        public wsRes_Header_2 Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public wsRes_Room[] aLines {
            get {
                return this.aLinesField;
            }
            set {
                this.aLinesField = value;
            }
        }
        
        public wsRes_RoomGroupBy[] aLinesGroupBy {
            get {
                return this.aLinesGroupByField;
            }
            set {
                this.aLinesGroupByField = value;
            }
        }
        
        public wsRes_Extra[] aResExtras {
            get {
                return this.aResExtrasField;
            }
            set {
                this.aResExtrasField = value;
            }
        }
        
        public wsRes_Room[] aRoomsToDelete {
            get {
                return this.aRoomsToDeleteField;
            }
            set {
                this.aRoomsToDeleteField = value;
            }
        }
        
        public wsRes_Extra[] aExtrasToDelete {
            get {
                return this.aExtrasToDeleteField;
            }
            set {
                this.aExtrasToDeleteField = value;
            }
        }
        
        public Callbox Callbox {
            get {
                return this.callboxField;
            }
            set {
                this.callboxField = value;
            }
        }
    }
}
