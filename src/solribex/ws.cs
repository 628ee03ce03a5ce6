namespace LanvoVio.solribex {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsRes_Extra {
        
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

        private short iPriceCategoryField;

        private bool bBonPrintedField;

        private int iClientIdField;

        private short iChildIndexField;

        private wsRes_MealTimingLine[] aMealTimingField;

        private wsRes_ActivityLine[] aActivityLinesField;

        public short iUpdateBy {
            get {
                return this.iUpdateByField;
            }
            set {
                this.iUpdateByField = value;
            }
        }
        
        public short iItemId {
            get {
                return this.iItemIdField;
            }
            set {
                this.iItemIdField = value;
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
        
        public bool bSaveHistory {
            get {
                return this.bSaveHistoryField;
            }
            set {
                this.bSaveHistoryField = value;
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
        
        public short iLineType {
            get {
                return this.iLineTypeField;
            }
            set {
                this.iLineTypeField = value;
            }
        }
        
        public short iResLineId {
            get {
                return this.iResLineIdField;
            }
            set {
                this.iResLineIdField = value;
            }
        }
        
        public int iReservationLineId {
            get {
                return this.iReservationLineIdField;
            }
            set {
                this.iReservationLineIdField = value;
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
        
        public int iLineId {
            get {
                return this.iLineIdField;
            }
            set {
                this.iLineIdField = value;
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
        
        public decimal cPrice {
            get {
                return this.cPriceField;
            }
            set {
                this.cPriceField = value;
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
        
        public decimal cUnitPrice {
            get {
                return this.cUnitPriceField;
            }
            set {
                this.cUnitPriceField = value;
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
        
        public short iLineStatus {
            get {
                return this.iLineStatusField;
            }
            set {
                this.iLineStatusField = value;
            }
        }
        
        public short iQty_Adult {
            get {
                return this.iQty_AdultField;
            }
            set {
                this.iQty_AdultField = value;
            }
        }
        
        public decimal cUnitPrice_Adult {
            get {
                return this.cUnitPrice_AdultField;
            }
            set {
                this.cUnitPrice_AdultField = value;
            }
        }
        
        public short iQty_Child {
            get {
                return this.iQty_ChildField;
            }
            set {
                this.iQty_ChildField = value;
            }
        }
        
        public decimal cUnitPrice_Child {
            get {
                return this.cUnitPrice_ChildField;
            }
            set {
                this.cUnitPrice_ChildField = value;
            }
        }
        
        public short iDebitType {
            get {
                return this.iDebitTypeField;
            }
            set {
                this.iDebitTypeField = value;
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
        
        public System.DateTime dtValue {
            get {
                return this.dtValueField;
            }
            set {
                this.dtValueField = value;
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
        
        public bool bCoupon {
            get {
                return this.bCouponField;
            }
            set {
                this.bCouponField = value;
            }
        }
        
        public short iCouponItemId {
            get {
                return this.iCouponItemIdField;
            }
            set {
                this.iCouponItemIdField = value;
            }
        }
        
        public short iCouponId {
            get {
                return this.iCouponIdField;
            }
            set {
                this.iCouponIdField = value;
            }
        }
        
        public string sCouponNo {
            get {
                return this.sCouponNoField;
            }
            set {
                this.sCouponNoField = value;
            }
        }
        
        public bool bIsPackageHeader {
            get {
                return this.bIsPackageHeaderField;
            }
            set {
                this.bIsPackageHeaderField = value;
            }
        }
        
        public short iPackageId {
            get {
                return this.iPackageIdField;
            }
            set {
                this.iPackageIdField = value;
            }
        }
        
        public int iPackageParentLineId {
            get {
                return this.iPackageParentLineIdField;
            }
            set {
                this.iPackageParentLineIdField = value;
            }
        }
        
        public int iSubItemId {
            get {
                return this.iSubItemIdField;
            }
            set {
                this.iSubItemIdField = value;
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
        
        public decimal cMidaliaCommission {
            get {
                return this.cMidaliaCommissionField;
            }
            set {
                this.cMidaliaCommissionField = value;
            }
        }
        
        public short iPriceCategory {
            get {
                return this.iPriceCategoryField;
            }
            set {
                this.iPriceCategoryField = value;
            }
        }
        
        public bool bBonPrinted {
            get {
                return this.bBonPrintedField;
            }
            set {
                this.bBonPrintedField = value;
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
        
        public short iChildIndex {
            get {
                return this.iChildIndexField;
            }
            set {
                this.iChildIndexField = value;
            }
        }

        public wsRes_MealTimingLine[] aMealTiming {
            get {
                return this.aMealTimingField;
            }
            set {
                this.aMealTimingField = value;
            }
        }
        
        public wsRes_ActivityLine[] aActivityLines {
            get {
                return this.aActivityLinesField;
            }
            set {
                this.aActivityLinesField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsRes_MealTimingLine {
        
        private System.DateTime dtDateField;
        
        private short iAdultsField;
        
        private short iChildsField;
        
        private short iSeatField;

        public System.DateTime dtDate {
            get {
                return this.dtDateField;
            }
            set {
                this.dtDateField = value;
            }
        }

        public short iAdults {
            get {
                return this.iAdultsField;
            }
            set {
                this.iAdultsField = value;
            }
        }
        
        public short iChilds {
            get {
                return this.iChildsField;
            }
            set {
                this.iChildsField = value;
            }
        }
        
        public short iSeat {
            get {
                return this.iSeatField;
            }
            set {
                this.iSeatField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsRes_ActivityLine {
        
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


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsRes_NightPrice {
        
        private short iIndexField;
        
        private short iAdultsField;
        
        private short iChildsField;
        
        private short iInfantsField;
        
        private decimal cPriceField;
        
        private short eBoardBaseField;
        
        private bool bActiveField;

        private string sChnlRateField;
        
        private string sSeatsField;
        
        public short iIndex {
            get {
                return this.iIndexField;
            }
            set {
                this.iIndexField = value;
            }
        }
        
        public short iAdults {
            get {
                return this.iAdultsField;
            }
            set {
                this.iAdultsField = value;
            }
        }
        
        public short iChilds {
            get {
                return this.iChildsField;
            }
            set {
                this.iChildsField = value;
            }
        }
        
        public short iInfants {
            get {
                return this.iInfantsField;
            }
            set {
                this.iInfantsField = value;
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
        
        public short eBoardBase {
            get {
                return this.eBoardBaseField;
            }
            set {
                this.eBoardBaseField = value;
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

        public string sChnlRate {
            get {
                return this.sChnlRateField;
            }
            set {
                this.sChnlRateField = value;
            }
        }

        public string sSeats {
            get {
                return this.sSeatsField;
            }
            set {
                this.sSeatsField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsRes_ResLinesLines {
        
        private short iLineIdField;
        
        private short iLineTypeField;
        
        private int iValueField;
        
        private string sValueField;
        
        private short iCouponItemIdField;
        
        private string sValue2Field;
        
        public short iLineId {
            get {
                return this.iLineIdField;
            }
            set {
                this.iLineIdField = value;
            }
        }
        
        public short iLineType {
            get {
                return this.iLineTypeField;
            }
            set {
                this.iLineTypeField = value;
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
        
        public string sValue {
            get {
                return this.sValueField;
            }
            set {
                this.sValueField = value;
            }
        }
        
        public short iCouponItemId {
            get {
                return this.iCouponItemIdField;
            }
            set {
                this.iCouponItemIdField = value;
            }
        }
        
        public string sValue2 {
            get {
                return this.sValue2Field;
            }
            set {
                this.sValue2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsRes_RoomGroupBy {
        
        private int iSubItemIdField;
        
        private System.DateTime dtCheckInField;
        
        private System.DateTime dtCheckOutField;
        
        private short iRoomsField;
        
        public int iSubItemId {
            get {
                return this.iSubItemIdField;
            }
            set {
                this.iSubItemIdField = value;
            }
        }
        
        public System.DateTime dtCheckIn {
            get {
                return this.dtCheckInField;
            }
            set {
                this.dtCheckInField = value;
            }
        }
        
        public System.DateTime dtCheckOut {
            get {
                return this.dtCheckOutField;
            }
            set {
                this.dtCheckOutField = value;
            }
        }
        
        public short iRooms {
            get {
                return this.iRoomsField;
            }
            set {
                this.iRoomsField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class InsUpdRoom {
        
        private int lineIdField;
        
        private int[] addsField;
        
        public int LineId {
            get {
                return this.lineIdField;
            }
            set {
                this.lineIdField = value;
            }
        }
        
        public int[] Adds {
            get {
                return this.addsField;
            }
            set {
                this.addsField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsInsUpdRes_response {
        
        private short iItemIdField;
        
        private int iOrderIdField;
        
        private short iLineTypeField;
        
        private eUpdResError_t eUpdResErrorField;
        
        private string sErrMessageField;
        
        private System.Data.DataSet[] dsResultsField;
        
        private InsUpdRoom[] roomsField;
        
        private int[] addsField;
        
        public short iItemId {
            get {
                return this.iItemIdField;
            }
            set {
                this.iItemIdField = value;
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
        
        public short iLineType {
            get {
                return this.iLineTypeField;
            }
            set {
                this.iLineTypeField = value;
            }
        }
        
        public eUpdResError_t eUpdResError {
            get {
                return this.eUpdResErrorField;
            }
            set {
                this.eUpdResErrorField = value;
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
        
        public InsUpdRoom[] Rooms {
            get {
                return this.roomsField;
            }
            set {
                this.roomsField = value;
            }
        }
        
        public int[] Adds {
            get {
                return this.addsField;
            }
            set {
                this.addsField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsCalrarexClientReservation {
        
        private wsRes_Header headerField;
        
        private wsRes_Room[] aLinesField;
        
        private wsRes_RoomGroupBy[] aLinesGroupByField;
        
        private wsRes_Extra[] aResExtrasField;
        
        private wsRes_Room[] aRoomsToDeleteField;
        
        private wsRes_Extra[] aExtrasToDeleteField;
        
        public wsRes_Header Header {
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
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.example/")]
    public class wsCalrarexClient_ExtraInfo {
        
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

        private short iSurveyIdField;

        private short iMaxAgeField;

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

        private bool bSet_iSurveyIdField;

        private bool bSet_iMaxAgeField;

        public short iItemId {
            get {
                return this.iItemIdField;
            }
            set {
                this.iItemIdField = value;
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
        
        public short iDeptId {
            get {
                return this.iDeptIdField;
            }
            set {
                this.iDeptIdField = value;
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
        
        public string sDesc {
            get {
                return this.sDescField;
            }
            set {
                this.sDescField = value;
            }
        }
        
        public short iDebitType {
            get {
                return this.iDebitTypeField;
            }
            set {
                this.iDebitTypeField = value;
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
        
        public decimal cChildPrice {
            get {
                return this.cChildPriceField;
            }
            set {
                this.cChildPriceField = value;
            }
        }
        
        public short iExtraType {
            get {
                return this.iExtraTypeField;
            }
            set {
                this.iExtraTypeField = value;
            }
        }
        
        public decimal cCost {
            get {
                return this.cCostField;
            }
            set {
                this.cCostField = value;
            }
        }
        
        public bool bCostOnly {
            get {
                return this.bCostOnlyField;
            }
            set {
                this.bCostOnlyField = value;
            }
        }
        
        public decimal cPropertyOwnerPercent {
            get {
                return this.cPropertyOwnerPercentField;
            }
            set {
                this.cPropertyOwnerPercentField = value;
            }
        }
        
        public short iActivityDefaultDuiration {
            get {
                return this.iActivityDefaultDuirationField;
            }
            set {
                this.iActivityDefaultDuirationField = value;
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
        
        public bool bCPI {
            get {
                return this.bCPIField;
            }
            set {
                this.bCPIField = value;
            }
        }
        
        public bool bTuristNoVat {
            get {
                return this.bTuristNoVatField;
            }
            set {
                this.bTuristNoVatField = value;
            }
        }
        
        public short iSubDeptId {
            get {
                return this.iSubDeptIdField;
            }
            set {
                this.iSubDeptIdField = value;
            }
        }
        
        public string sBarcode {
            get {
                return this.sBarcodeField;
            }
            set {
                this.sBarcodeField = value;
            }
        }
        
        public short iSort {
            get {
                return this.iSortField;
            }
            set {
                this.iSortField = value;
            }
        }
        
        public string sCookOptions {
            get {
                return this.sCookOptionsField;
            }
            set {
                this.sCookOptionsField = value;
            }
        }
        
        public bool bFixedMenu {
            get {
                return this.bFixedMenuField;
            }
            set {
                this.bFixedMenuField = value;
            }
        }
        
        public bool bNoCommissionToClerk {
            get {
                return this.bNoCommissionToClerkField;
            }
            set {
                this.bNoCommissionToClerkField = value;
            }
        }
        
        public bool bByCouponOnly {
            get {
                return this.bByCouponOnlyField;
            }
            set {
                this.bByCouponOnlyField = value;
            }
        }
        
        public bool bTiming {
            get {
                return this.bTimingField;
            }
            set {
                this.bTimingField = value;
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
        
        public short iDefaultQty {
            get {
                return this.iDefaultQtyField;
            }
            set {
                this.iDefaultQtyField = value;
            }
        }
        
        public short iPack_ExtraId {
            get {
                return this.iPack_ExtraIdField;
            }
            set {
                this.iPack_ExtraIdField = value;
            }
        }
        
        public short iPack_Qty {
            get {
                return this.iPack_QtyField;
            }
            set {
                this.iPack_QtyField = value;
            }
        }

        public decimal cWeekendDiff {
            get {
                return this.cWeekendDiffField;
            }
            set {
                this.cWeekendDiffField = value;
            }
        }

        public short iSurveyId {
            get {
                return this.iSurveyIdField;
            }
            set {
                this.iSurveyIdField = value;
            }
        }

        public short iMaxAge {
            get {
                return this.iMaxAgeField;
            }
            set {
                this.iMaxAgeField = value;
            }
        }

        public bool bSet_iDeptId {
            get {
                return this.bSet_iDeptIdField;
            }
            set {
                this.bSet_iDeptIdField = value;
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
        
        public bool bSet_sDesc {
            get {
                return this.bSet_sDescField;
            }
            set {
                this.bSet_sDescField = value;
            }
        }
        
        public bool bSet_iDebitType {
            get {
                return this.bSet_iDebitTypeField;
            }
            set {
                this.bSet_iDebitTypeField = value;
            }
        }
        
        public bool bSet_cPrice {
            get {
                return this.bSet_cPriceField;
            }
            set {
                this.bSet_cPriceField = value;
            }
        }
        
        public bool bSet_cChildPrice {
            get {
                return this.bSet_cChildPriceField;
            }
            set {
                this.bSet_cChildPriceField = value;
            }
        }
        
        public bool bSet_iExtraType {
            get {
                return this.bSet_iExtraTypeField;
            }
            set {
                this.bSet_iExtraTypeField = value;
            }
        }
        
        public bool bSet_cCost {
            get {
                return this.bSet_cCostField;
            }
            set {
                this.bSet_cCostField = value;
            }
        }
        
        public bool bSet_bCostOnly {
            get {
                return this.bSet_bCostOnlyField;
            }
            set {
                this.bSet_bCostOnlyField = value;
            }
        }
        
        public bool bSet_cPropertyOwnerPercent {
            get {
                return this.bSet_cPropertyOwnerPercentField;
            }
            set {
                this.bSet_cPropertyOwnerPercentField = value;
            }
        }
        
        public bool bSet_iActivityDefaultDuiration {
            get {
                return this.bSet_iActivityDefaultDuirationField;
            }
            set {
                this.bSet_iActivityDefaultDuirationField = value;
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
        
        public bool bSet_bCPI {
            get {
                return this.bSet_bCPIField;
            }
            set {
                this.bSet_bCPIField = value;
            }
        }
        
        public bool bSet_bTuristNoVat {
            get {
                return this.bSet_bTuristNoVatField;
            }
            set {
                this.bSet_bTuristNoVatField = value;
            }
        }
        
        public bool bSet_iSubDeptId {
            get {
                return this.bSet_iSubDeptIdField;
            }
            set {
                this.bSet_iSubDeptIdField = value;
            }
        }
        
        public bool bSet_sBarcode {
            get {
                return this.bSet_sBarcodeField;
            }
            set {
                this.bSet_sBarcodeField = value;
            }
        }
        
        public bool bSet_iSort {
            get {
                return this.bSet_iSortField;
            }
            set {
                this.bSet_iSortField = value;
            }
        }
        
        public bool bSet_sCookOptions {
            get {
                return this.bSet_sCookOptionsField;
            }
            set {
                this.bSet_sCookOptionsField = value;
            }
        }
        
        public bool bSet_bFixedMenu {
            get {
                return this.bSet_bFixedMenuField;
            }
            set {
                this.bSet_bFixedMenuField = value;
            }
        }
        
        public bool bSet_bNoCommissionToClerk {
            get {
                return this.bSet_bNoCommissionToClerkField;
            }
            set {
                this.bSet_bNoCommissionToClerkField = value;
            }
        }
        
        public bool bSet_bByCouponOnly {
            get {
                return this.bSet_bByCouponOnlyField;
            }
            set {
                this.bSet_bByCouponOnlyField = value;
            }
        }
        
        public bool bSet_bTiming {
            get {
                return this.bSet_bTimingField;
            }
            set {
                this.bSet_bTimingField = value;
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
        
        public bool bSet_iDefaultQty {
            get {
                return this.bSet_iDefaultQtyField;
            }
            set {
                this.bSet_iDefaultQtyField = value;
            }
        }
        
        public bool bSet_iPack_ExtraId {
            get {
                return this.bSet_iPack_ExtraIdField;
            }
            set {
                this.bSet_iPack_ExtraIdField = value;
            }
        }
        
        public bool bSet_iPack_Qty {
            get {
                return this.bSet_iPack_QtyField;
            }
            set {
                this.bSet_iPack_QtyField = value;
            }
        }

        public bool bSet_cWeekendDiff {
            get {
                return this.bSet_cWeekendDiffField;
            }
            set {
                this.bSet_cWeekendDiffField = value;
            }
        }

        public bool bSet_iSurveyId {
            get {
                return this.bSet_iSurveyIdField;
            }
            set {
                this.bSet_iSurveyIdField = value;
            }
        }

        public bool bSet_iMaxAge {
            get {
                return this.bSet_iMaxAgeField;
            }
            set {
                this.bSet_iMaxAgeField = value;
            }
        }
    }
}
