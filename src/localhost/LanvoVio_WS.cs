namespace LanvoVio.localhost {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsRes_Extra {
        
        private short iUpdateByField;
        
        private short iItemIdField;
        
        private short iChangeLevelField;
        
        private bool bSaveHistoryField;
        
        private int iOrderIdField;
        
        private short iLineTypeField;
        
        private short iResLineIdField;
        
        private int iReservationLineIdField;
        
        private short iExtraIdField;
        
        private int iLineIdField;
        
        private string sDescField;
        
        private decimal cPriceField;
        
        private short iQtyField;
        
        private decimal cUnitPriceField;
        
        private decimal cDiscountField;
        
        private short iLineStatusField;
        
        private short iQty_AdultField;
        
        private decimal cUnitPrice_AdultField;
        
        private short iQty_ChildField;
        
        private decimal cUnitPrice_ChildField;
        
        private short iDebitTypeField;
        
        private short iCurrencyField;
        
        private System.DateTime dtValueField;
        
        private string sRemarkField;
        
        private bool bCouponField;
        
        private short iCouponItemIdField;
        
        private short iCouponIdField;
        
        private string sCouponNoField;
        
        private bool bIsPackageHeaderField;
        
        private short iPackageIdField;
        
        private int iPackageParentLineIdField;
        
        private int iSubItemIdField;
        
        private short iRoomIdField;
        
        private decimal cMidaliaCommissionField;
        
        private wsRes_MealTimingLine[] aMealTimingField;
        
        private wsRes_ActivityLine[] aActivityLinesField;
        
        /// <remarks/>
        public short iUpdateBy {
            get {
                return this.iUpdateByField;
            }
            set {
                this.iUpdateByField = value;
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
        public short iChangeLevel {
            get {
                return this.iChangeLevelField;
            }
            set {
                this.iChangeLevelField = value;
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
        public int iOrderId {
            get {
                return this.iOrderIdField;
            }
            set {
                this.iOrderIdField = value;
            }
        }
        
        /// <remarks/>
        public short iLineType {
            get {
                return this.iLineTypeField;
            }
            set {
                this.iLineTypeField = value;
            }
        }
        
        /// <remarks/>
        public short iResLineId {
            get {
                return this.iResLineIdField;
            }
            set {
                this.iResLineIdField = value;
            }
        }
        
        /// <remarks/>
        public int iReservationLineId {
            get {
                return this.iReservationLineIdField;
            }
            set {
                this.iReservationLineIdField = value;
            }
        }
        
        /// <remarks/>
        public short iExtraId {
            get {
                return this.iExtraIdField;
            }
            set {
                this.iExtraIdField = value;
            }
        }
        
        /// <remarks/>
        public int iLineId {
            get {
                return this.iLineIdField;
            }
            set {
                this.iLineIdField = value;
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
        public decimal cPrice {
            get {
                return this.cPriceField;
            }
            set {
                this.cPriceField = value;
            }
        }
        
        /// <remarks/>
        public short iQty {
            get {
                return this.iQtyField;
            }
            set {
                this.iQtyField = value;
            }
        }
        
        /// <remarks/>
        public decimal cUnitPrice {
            get {
                return this.cUnitPriceField;
            }
            set {
                this.cUnitPriceField = value;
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
        public short iLineStatus {
            get {
                return this.iLineStatusField;
            }
            set {
                this.iLineStatusField = value;
            }
        }
        
        /// <remarks/>
        public short iQty_Adult {
            get {
                return this.iQty_AdultField;
            }
            set {
                this.iQty_AdultField = value;
            }
        }
        
        /// <remarks/>
        public decimal cUnitPrice_Adult {
            get {
                return this.cUnitPrice_AdultField;
            }
            set {
                this.cUnitPrice_AdultField = value;
            }
        }
        
        /// <remarks/>
        public short iQty_Child {
            get {
                return this.iQty_ChildField;
            }
            set {
                this.iQty_ChildField = value;
            }
        }
        
        /// <remarks/>
        public decimal cUnitPrice_Child {
            get {
                return this.cUnitPrice_ChildField;
            }
            set {
                this.cUnitPrice_ChildField = value;
            }
        }
        
        /// <remarks/>
        public short iDebitType {
            get {
                return this.iDebitTypeField;
            }
            set {
                this.iDebitTypeField = value;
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
        public System.DateTime dtValue {
            get {
                return this.dtValueField;
            }
            set {
                this.dtValueField = value;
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
        public bool bCoupon {
            get {
                return this.bCouponField;
            }
            set {
                this.bCouponField = value;
            }
        }
        
        /// <remarks/>
        public short iCouponItemId {
            get {
                return this.iCouponItemIdField;
            }
            set {
                this.iCouponItemIdField = value;
            }
        }
        
        /// <remarks/>
        public short iCouponId {
            get {
                return this.iCouponIdField;
            }
            set {
                this.iCouponIdField = value;
            }
        }
        
        /// <remarks/>
        public string sCouponNo {
            get {
                return this.sCouponNoField;
            }
            set {
                this.sCouponNoField = value;
            }
        }
        
        /// <remarks/>
        public bool bIsPackageHeader {
            get {
                return this.bIsPackageHeaderField;
            }
            set {
                this.bIsPackageHeaderField = value;
            }
        }
        
        /// <remarks/>
        public short iPackageId {
            get {
                return this.iPackageIdField;
            }
            set {
                this.iPackageIdField = value;
            }
        }
        
        /// <remarks/>
        public int iPackageParentLineId {
            get {
                return this.iPackageParentLineIdField;
            }
            set {
                this.iPackageParentLineIdField = value;
            }
        }
        
        /// <remarks/>
        public int iSubItemId {
            get {
                return this.iSubItemIdField;
            }
            set {
                this.iSubItemIdField = value;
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
        public decimal cMidaliaCommission {
            get {
                return this.cMidaliaCommissionField;
            }
            set {
                this.cMidaliaCommissionField = value;
            }
        }
        
        /// <remarks/>
        public wsRes_MealTimingLine[] aMealTiming {
            get {
                return this.aMealTimingField;
            }
            set {
                this.aMealTimingField = value;
            }
        }
        
        /// <remarks/>
        public wsRes_ActivityLine[] aActivityLines {
            get {
                return this.aActivityLinesField;
            }
            set {
                this.aActivityLinesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsRes_MealTimingLine {
        
        private System.DateTime dtDateField;
        
        private short iAdultsField;
        
        private short iChildsField;
        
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
        public short iAdults {
            get {
                return this.iAdultsField;
            }
            set {
                this.iAdultsField = value;
            }
        }
        
        /// <remarks/>
        public short iChilds {
            get {
                return this.iChildsField;
            }
            set {
                this.iChildsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsRes_ActivityLine {
        
        private short iIndexField;
        
        private short iActivityItemIdField;
        
        private short iActivityIdField;
        
        private short iExtraIdField;
        
        private short iQtyField;
        
        private int iTreatIdField;
        
        private short iWorkerIdField;
        
        private string sRemarkField;
        
        private string sGuestNameField;
        
        private short iChangeLevelField;
        
        private System.DateTime dtStartField;
        
        private System.DateTime dtEndField;
        
        private short iRoomStatusField;
        
        /// <remarks/>
        public short iIndex {
            get {
                return this.iIndexField;
            }
            set {
                this.iIndexField = value;
            }
        }
        
        /// <remarks/>
        public short iActivityItemId {
            get {
                return this.iActivityItemIdField;
            }
            set {
                this.iActivityItemIdField = value;
            }
        }
        
        /// <remarks/>
        public short iActivityId {
            get {
                return this.iActivityIdField;
            }
            set {
                this.iActivityIdField = value;
            }
        }
        
        /// <remarks/>
        public short iExtraId {
            get {
                return this.iExtraIdField;
            }
            set {
                this.iExtraIdField = value;
            }
        }
        
        /// <remarks/>
        public short iQty {
            get {
                return this.iQtyField;
            }
            set {
                this.iQtyField = value;
            }
        }
        
        /// <remarks/>
        public int iTreatId {
            get {
                return this.iTreatIdField;
            }
            set {
                this.iTreatIdField = value;
            }
        }
        
        /// <remarks/>
        public short iWorkerId {
            get {
                return this.iWorkerIdField;
            }
            set {
                this.iWorkerIdField = value;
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
        public string sGuestName {
            get {
                return this.sGuestNameField;
            }
            set {
                this.sGuestNameField = value;
            }
        }
        
        /// <remarks/>
        public short iChangeLevel {
            get {
                return this.iChangeLevelField;
            }
            set {
                this.iChangeLevelField = value;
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
        public short iRoomStatus {
            get {
                return this.iRoomStatusField;
            }
            set {
                this.iRoomStatusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsRes_NightPrice {
        
        private short iIndexField;
        
        private short iAdultsField;
        
        private short iChildsField;
        
        private short iInfantsField;
        
        private decimal cPriceField;
        
        private short eBoardBaseField;
        
        private bool bActiveField;
        
        private string sChnlRateField;
        
        /// <remarks/>
        public short iIndex {
            get {
                return this.iIndexField;
            }
            set {
                this.iIndexField = value;
            }
        }
        
        /// <remarks/>
        public short iAdults {
            get {
                return this.iAdultsField;
            }
            set {
                this.iAdultsField = value;
            }
        }
        
        /// <remarks/>
        public short iChilds {
            get {
                return this.iChildsField;
            }
            set {
                this.iChildsField = value;
            }
        }
        
        /// <remarks/>
        public short iInfants {
            get {
                return this.iInfantsField;
            }
            set {
                this.iInfantsField = value;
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
        public short eBoardBase {
            get {
                return this.eBoardBaseField;
            }
            set {
                this.eBoardBaseField = value;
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
        public string sChnlRate {
            get {
                return this.sChnlRateField;
            }
            set {
                this.sChnlRateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsRes_ResLinesLines {
        
        private short iLineIdField;
        
        private short iLineTypeField;
        
        private int iValueField;
        
        private string sValueField;
        
        private short iCouponItemIdField;
        
        private string sValue2Field;
        
        /// <remarks/>
        public short iLineId {
            get {
                return this.iLineIdField;
            }
            set {
                this.iLineIdField = value;
            }
        }
        
        /// <remarks/>
        public short iLineType {
            get {
                return this.iLineTypeField;
            }
            set {
                this.iLineTypeField = value;
            }
        }
        
        /// <remarks/>
        public int iValue {
            get {
                return this.iValueField;
            }
            set {
                this.iValueField = value;
            }
        }
        
        /// <remarks/>
        public string sValue {
            get {
                return this.sValueField;
            }
            set {
                this.sValueField = value;
            }
        }
        
        /// <remarks/>
        public short iCouponItemId {
            get {
                return this.iCouponItemIdField;
            }
            set {
                this.iCouponItemIdField = value;
            }
        }
        
        /// <remarks/>
        public string sValue2 {
            get {
                return this.sValue2Field;
            }
            set {
                this.sValue2Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsRes_RoomGroupBy {
        
        private int iSubItemIdField;
        
        private System.DateTime dtCheckInField;
        
        private System.DateTime dtCheckOutField;
        
        private short iRoomsField;
        
        /// <remarks/>
        public int iSubItemId {
            get {
                return this.iSubItemIdField;
            }
            set {
                this.iSubItemIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtCheckIn {
            get {
                return this.dtCheckInField;
            }
            set {
                this.dtCheckInField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dtCheckOut {
            get {
                return this.dtCheckOutField;
            }
            set {
                this.dtCheckOutField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsInsUpdRes_response {
        
        private short iItemIdField;
        
        private int iOrderIdField;
        
        private short iLineTypeField;
        
        private eUpdResError_t eUpdResErrorField;
        
        private string sErrMessageField;
        
        private System.Data.DataSet[] dsResultsField;
        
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
        public short iLineType {
            get {
                return this.iLineTypeField;
            }
            set {
                this.iLineTypeField = value;
            }
        }
        
        /// <remarks/>
        public eUpdResError_t eUpdResError {
            get {
                return this.eUpdResErrorField;
            }
            set {
                this.eUpdResErrorField = value;
            }
        }
        
        /// <remarks/>
        public string sErrMessage {
            get {
                return this.sErrMessageField;
            }
            set {
                this.sErrMessageField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsCalrarexClientReservation {
        
        private wsRes_Header headerField;
        
        private wsRes_Room[] aLinesField;

        private wsRes_RoomGroupBy[] aLinesGroupByField;

        private wsRes_Extra[] aResExtrasField;

        private wsRes_Room[] aRoomsToDeleteField;

        private wsRes_Extra[] aExtrasToDeleteField;

        /// <remarks/>
        public wsRes_Header Header {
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public partial class wsCalrarexClient_ExtraInfo {
        
        private short iItemIdField;
        
        private short iExtraIdField;
        
        private short iDeptIdField;
        
        private bool bActiveField;
        
        private string sDescField;
        
        private short iDebitTypeField;
        
        private decimal cPriceField;
        
        private decimal cChildPriceField;
        
        private short iExtraTypeField;
        
        private decimal cCostField;
        
        private bool bCostOnlyField;
        
        private decimal cPropertyOwnerPercentField;
        
        private short iActivityDefaultDuirationField;
        
        private string sRemarkField;
        
        private bool bCPIField;
        
        private bool bTuristNoVatField;
        
        private short iSubDeptIdField;
        
        private string sBarcodeField;
        
        private short iSortField;
        
        private string sCookOptionsField;
        
        private bool bFixedMenuField;
        
        private bool bNoCommissionToClerkField;
        
        private bool bByCouponOnlyField;
        
        private bool bTimingField;
        
        private int iFlagField;
        
        private short iDefaultQtyField;
        
        private short iPack_ExtraIdField;
        
        private short iPack_QtyField;
        
        private decimal cWeekendDiffField;
        
        private bool bSet_iDeptIdField;
        
        private bool bSet_bActiveField;
        
        private bool bSet_sDescField;
        
        private bool bSet_iDebitTypeField;
        
        private bool bSet_cPriceField;
        
        private bool bSet_cChildPriceField;
        
        private bool bSet_iExtraTypeField;
        
        private bool bSet_cCostField;
        
        private bool bSet_bCostOnlyField;
        
        private bool bSet_cPropertyOwnerPercentField;
        
        private bool bSet_iActivityDefaultDuirationField;
        
        private bool bSet_sRemarkField;
        
        private bool bSet_bCPIField;
        
        private bool bSet_bTuristNoVatField;
        
        private bool bSet_iSubDeptIdField;
        
        private bool bSet_sBarcodeField;
        
        private bool bSet_iSortField;
        
        private bool bSet_sCookOptionsField;
        
        private bool bSet_bFixedMenuField;
        
        private bool bSet_bNoCommissionToClerkField;
        
        private bool bSet_bByCouponOnlyField;
        
        private bool bSet_bTimingField;
        
        private bool bSet_iFlagField;
        
        private bool bSet_iDefaultQtyField;
        
        private bool bSet_iPack_ExtraIdField;
        
        private bool bSet_iPack_QtyField;
        
        private bool bSet_cWeekendDiffField;
        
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
        public short iExtraId {
            get {
                return this.iExtraIdField;
            }
            set {
                this.iExtraIdField = value;
            }
        }
        
        /// <remarks/>
        public short iDeptId {
            get {
                return this.iDeptIdField;
            }
            set {
                this.iDeptIdField = value;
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
        public string sDesc {
            get {
                return this.sDescField;
            }
            set {
                this.sDescField = value;
            }
        }
        
        /// <remarks/>
        public short iDebitType {
            get {
                return this.iDebitTypeField;
            }
            set {
                this.iDebitTypeField = value;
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
        public decimal cChildPrice {
            get {
                return this.cChildPriceField;
            }
            set {
                this.cChildPriceField = value;
            }
        }
        
        /// <remarks/>
        public short iExtraType {
            get {
                return this.iExtraTypeField;
            }
            set {
                this.iExtraTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal cCost {
            get {
                return this.cCostField;
            }
            set {
                this.cCostField = value;
            }
        }
        
        /// <remarks/>
        public bool bCostOnly {
            get {
                return this.bCostOnlyField;
            }
            set {
                this.bCostOnlyField = value;
            }
        }
        
        /// <remarks/>
        public decimal cPropertyOwnerPercent {
            get {
                return this.cPropertyOwnerPercentField;
            }
            set {
                this.cPropertyOwnerPercentField = value;
            }
        }
        
        /// <remarks/>
        public short iActivityDefaultDuiration {
            get {
                return this.iActivityDefaultDuirationField;
            }
            set {
                this.iActivityDefaultDuirationField = value;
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
        public bool bCPI {
            get {
                return this.bCPIField;
            }
            set {
                this.bCPIField = value;
            }
        }
        
        /// <remarks/>
        public bool bTuristNoVat {
            get {
                return this.bTuristNoVatField;
            }
            set {
                this.bTuristNoVatField = value;
            }
        }
        
        /// <remarks/>
        public short iSubDeptId {
            get {
                return this.iSubDeptIdField;
            }
            set {
                this.iSubDeptIdField = value;
            }
        }
        
        /// <remarks/>
        public string sBarcode {
            get {
                return this.sBarcodeField;
            }
            set {
                this.sBarcodeField = value;
            }
        }
        
        /// <remarks/>
        public short iSort {
            get {
                return this.iSortField;
            }
            set {
                this.iSortField = value;
            }
        }
        
        /// <remarks/>
        public string sCookOptions {
            get {
                return this.sCookOptionsField;
            }
            set {
                this.sCookOptionsField = value;
            }
        }
        
        /// <remarks/>
        public bool bFixedMenu {
            get {
                return this.bFixedMenuField;
            }
            set {
                this.bFixedMenuField = value;
            }
        }
        
        /// <remarks/>
        public bool bNoCommissionToClerk {
            get {
                return this.bNoCommissionToClerkField;
            }
            set {
                this.bNoCommissionToClerkField = value;
            }
        }
        
        /// <remarks/>
        public bool bByCouponOnly {
            get {
                return this.bByCouponOnlyField;
            }
            set {
                this.bByCouponOnlyField = value;
            }
        }
        
        /// <remarks/>
        public bool bTiming {
            get {
                return this.bTimingField;
            }
            set {
                this.bTimingField = value;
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
        public short iDefaultQty {
            get {
                return this.iDefaultQtyField;
            }
            set {
                this.iDefaultQtyField = value;
            }
        }
        
        /// <remarks/>
        public short iPack_ExtraId {
            get {
                return this.iPack_ExtraIdField;
            }
            set {
                this.iPack_ExtraIdField = value;
            }
        }
        
        /// <remarks/>
        public short iPack_Qty {
            get {
                return this.iPack_QtyField;
            }
            set {
                this.iPack_QtyField = value;
            }
        }
        
        /// <remarks/>
        public decimal cWeekendDiff {
            get {
                return this.cWeekendDiffField;
            }
            set {
                this.cWeekendDiffField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iDeptId {
            get {
                return this.bSet_iDeptIdField;
            }
            set {
                this.bSet_iDeptIdField = value;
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
        public bool bSet_sDesc {
            get {
                return this.bSet_sDescField;
            }
            set {
                this.bSet_sDescField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iDebitType {
            get {
                return this.bSet_iDebitTypeField;
            }
            set {
                this.bSet_iDebitTypeField = value;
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
        public bool bSet_cChildPrice {
            get {
                return this.bSet_cChildPriceField;
            }
            set {
                this.bSet_cChildPriceField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iExtraType {
            get {
                return this.bSet_iExtraTypeField;
            }
            set {
                this.bSet_iExtraTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cCost {
            get {
                return this.bSet_cCostField;
            }
            set {
                this.bSet_cCostField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bCostOnly {
            get {
                return this.bSet_bCostOnlyField;
            }
            set {
                this.bSet_bCostOnlyField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cPropertyOwnerPercent {
            get {
                return this.bSet_cPropertyOwnerPercentField;
            }
            set {
                this.bSet_cPropertyOwnerPercentField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iActivityDefaultDuiration {
            get {
                return this.bSet_iActivityDefaultDuirationField;
            }
            set {
                this.bSet_iActivityDefaultDuirationField = value;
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
        public bool bSet_bCPI {
            get {
                return this.bSet_bCPIField;
            }
            set {
                this.bSet_bCPIField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bTuristNoVat {
            get {
                return this.bSet_bTuristNoVatField;
            }
            set {
                this.bSet_bTuristNoVatField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iSubDeptId {
            get {
                return this.bSet_iSubDeptIdField;
            }
            set {
                this.bSet_iSubDeptIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sBarcode {
            get {
                return this.bSet_sBarcodeField;
            }
            set {
                this.bSet_sBarcodeField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iSort {
            get {
                return this.bSet_iSortField;
            }
            set {
                this.bSet_iSortField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_sCookOptions {
            get {
                return this.bSet_sCookOptionsField;
            }
            set {
                this.bSet_sCookOptionsField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bFixedMenu {
            get {
                return this.bSet_bFixedMenuField;
            }
            set {
                this.bSet_bFixedMenuField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bNoCommissionToClerk {
            get {
                return this.bSet_bNoCommissionToClerkField;
            }
            set {
                this.bSet_bNoCommissionToClerkField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bByCouponOnly {
            get {
                return this.bSet_bByCouponOnlyField;
            }
            set {
                this.bSet_bByCouponOnlyField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_bTiming {
            get {
                return this.bSet_bTimingField;
            }
            set {
                this.bSet_bTimingField = value;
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
        public bool bSet_iDefaultQty {
            get {
                return this.bSet_iDefaultQtyField;
            }
            set {
                this.bSet_iDefaultQtyField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iPack_ExtraId {
            get {
                return this.bSet_iPack_ExtraIdField;
            }
            set {
                this.bSet_iPack_ExtraIdField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_iPack_Qty {
            get {
                return this.bSet_iPack_QtyField;
            }
            set {
                this.bSet_iPack_QtyField = value;
            }
        }
        
        /// <remarks/>
        public bool bSet_cWeekendDiff {
            get {
                return this.bSet_cWeekendDiffField;
            }
            set {
                this.bSet_cWeekendDiffField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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
}
