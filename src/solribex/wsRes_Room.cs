namespace LanvoVio.solribex {
	using System;
	using System.Web.Services;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.service.midalia.co.il/")]
	public partial class wsRes_Room {
		
		private int iLineIdField;
		
		private int iSubItemIdField;
		
		private System.DateTime dtStartField;
		
		private System.DateTime dtEndField;
		
		private decimal cPriceField;
		
		private int iSaleIdField;
		
		private short iAdultsField;
		
		private short iChildsField;
		
		private short iInfantsField;
		
		private bool bCouponField;
		
		private short iLineStatusField;
		
		private decimal cMidaliaCommissionField;
		
		private short iResLineIdField;
		
		private int iClientIdField;
		
		private string sRemarkField;
		
		private string sOperationRemarkField;
		
		private decimal cUnitPriceField;
		
		private decimal cDiscountField;
		
		private short iRoomIdField;
		
		private bool bPaidField;
		
		private short iChangeLevelField;
		
		private short iRoomStatusField;
		
		private string sCheckInTimeField;
		
		private string sCheckOutTimeField;
		
		private short iPackageIdField;
		
		private bool bBlockField;
		
		private short eBoardBaseField;
		
		private string sSeatsField;
		
		private wsRes_Extra[] aRoomExtrasField;
		
		private wsRes_NightPrice[] aNightPricesField;
		
		private wsRes_ResLinesLines[] aResLinesLinesField;
		
		private System.Nullable<bool> bSmokingField;
		
		private bool bVillaField;
		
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
		public int iSubItemId {
			get {
				return this.iSubItemIdField;
			}
			set {
				this.iSubItemIdField = value;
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
		public decimal cPrice {
			get {
				return this.cPriceField;
			}
			set {
				this.cPriceField = value;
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
		public bool bCoupon {
			get {
				return this.bCouponField;
			}
			set {
				this.bCouponField = value;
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
		public decimal cMidaliaCommission {
			get {
				return this.cMidaliaCommissionField;
			}
			set {
				this.cMidaliaCommissionField = value;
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
		public int iClientId {
			get {
				return this.iClientIdField;
			}
			set {
				this.iClientIdField = value;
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
		public string sOperationRemark {
			get {
				return this.sOperationRemarkField;
			}
			set {
				this.sOperationRemarkField = value;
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
		public short iRoomId {
			get {
				return this.iRoomIdField;
			}
			set {
				this.iRoomIdField = value;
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
		public short iChangeLevel {
			get {
				return this.iChangeLevelField;
			}
			set {
				this.iChangeLevelField = value;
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
		
		/// <remarks/>
		public string sCheckInTime {
			get {
				return this.sCheckInTimeField;
			}
			set {
				this.sCheckInTimeField = value;
			}
		}
		
		/// <remarks/>
		public string sCheckOutTime {
			get {
				return this.sCheckOutTimeField;
			}
			set {
				this.sCheckOutTimeField = value;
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
		public bool bBlock {
			get {
				return this.bBlockField;
			}
			set {
				this.bBlockField = value;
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
		public string sSeats {
			get {
				return this.sSeatsField;
			}
			set {
				this.sSeatsField = value;
			}
		}
		
		/// <remarks/>
		public wsRes_Extra[] aRoomExtras {
			get {
				return this.aRoomExtrasField;
			}
			set {
				this.aRoomExtrasField = value;
			}
		}
		
		/// <remarks/>
		public wsRes_NightPrice[] aNightPrices {
			get {
				return this.aNightPricesField;
			}
			set {
				this.aNightPricesField = value;
			}
		}
		
		/// <remarks/>
		public wsRes_ResLinesLines[] aResLinesLines {
			get {
				return this.aResLinesLinesField;
			}
			set {
				this.aResLinesLinesField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<bool> bSmoking {
			get {
				return this.bSmokingField;
			}
			set {
				this.bSmokingField = value;
			}
		}
		
		/// <remarks/>
		public bool bVilla {
			get {
				return this.bVillaField;
			}
			set {
				this.bVillaField = value;
			}
		}
	}
}
