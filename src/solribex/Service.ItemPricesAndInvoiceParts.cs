/*
 * Sends insert, update and check requests to a remote SOAP service and returns each operation's
 * int result to the caller. Every operation has the same parts. The synchronous method packs its
 * arguments into an object array in declared order, passes it to Invoke with the operation name
 * and casts the first result to int. The Async overload without userState forwards null to the
 * full Async overload, which creates and caches a SendOrPostCallback on first use and calls
 * InvokeAsync. When the call finishes, the matching On…OperationCompleted handler wraps the
 * outcome in a typed event-args object and raises the completed event if it has subscribers. Most
 * operations send a long list of scalars, but the 224 extras call sends one complex object.
 */
namespace LanvoVio.solribex {
	using System.Xml.Serialization;
	using System;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using System.ComponentModel;
	
	
	public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Starts the 222 extras call without blocking the caller. The result arrives only through
		/// InsUpdItemExtrasPriceList222Completed, so subscribe to that event before calling.
		/// userState is carried unchanged into the event args, which lets a caller match
		/// overlapping calls to their results or cancel one through CancelAsync.
		/// </summary>
		public void InsUpdItemExtrasPriceList222Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag, object userState) {
			// The delegate is built on the first call and stored, so every later call of this
			// operation reuses the same callback. If two threads make the first call at once, each
			// may build a delegate, but both target the same handler.
			if ((this.InsUpdItemExtrasPriceList222OperationCompleted == null)) {
				this.InsUpdItemExtrasPriceList222OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemExtrasPriceList222OperationCompleted);
			}
			// InvokeAsync finds the message layout by this operation name, so the string must
			// match the name of the method that carries the SOAP attribute. The array must list
			// the values in that method's parameter order. Values of the same type, such as cPrice
			// and cChildPrice or cCost and cPropertyOwnerPercent, can be swapped without a compile
			// error and would then be sent to the wrong elements.
			this.InvokeAsync("InsUpdItemExtrasPriceList222", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						iExtraId,
						iExtraType,
						iDebitType,
						sDesc,
						cPrice,
						cChildPrice,
						bActive,
						cCost,
						bCostOnly,
						cPropertyOwnerPercent,
						iActivityDefaultDuiration,
						bCPI,
						bTuristNoVat,
						iSubDeptId,
						sBarcode,
						iSort,
						sCookOptions,
						bFixedMenu,
						bNoCommissionToClerk,
						bTiming,
						iFlag}, this.InsUpdItemExtrasPriceList222OperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs when InvokeAsync finishes. It is posted through the synchronization context
		/// captured when the call started, so in a UI application it runs on the thread that
		/// started the call. If nobody has subscribed, the outcome is dropped, including any error.
		/// </summary>
		private void OnInsUpdItemExtrasPriceList222OperationCompleted(object arg) {
			if ((this.InsUpdItemExtrasPriceList222Completed != null)) {
				// A SOAP fault or transport failure is not thrown here. It arrives in Error, and
				// Cancelled shows whether CancelAsync stopped the call.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results, Error, Cancelled and UserState are passed to the typed args unchanged,
				// and this proxy instance is the event sender.
				this.InsUpdItemExtrasPriceList222Completed(this, new InsUpdItemExtrasPriceList222CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The attribute sets the message shape: document/literal and wrapped. The request is a
		/// single element named after the operation in the request namespace, with one child
		/// element per parameter named after that parameter. The first string is sent as the
		/// SOAPAction header. Renaming a parameter therefore changes the element name on the wire.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdItemExtrasPriceList223", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int InsUpdItemExtrasPriceList223(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag, short iDefaultQty) {
			// Invoke blocks until the HTTP response has been read. A SOAP fault is thrown to the
			// caller as SoapException, and a network failure as WebException. The array holds 26
			// values: the same 25 as the 222 call, followed by iDefaultQty.
			object[] results = this.Invoke("InsUpdItemExtrasPriceList223", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						iExtraId,
						iExtraType,
						iDebitType,
						sDesc,
						cPrice,
						cChildPrice,
						bActive,
						cCost,
						bCostOnly,
						cPropertyOwnerPercent,
						iActivityDefaultDuiration,
						bCPI,
						bTuristNoVat,
						iSubDeptId,
						sBarcode,
						iSort,
						sCookOptions,
						bFixedMenu,
						bNoCommissionToClerk,
						bTiming,
						iFlag,
						iDefaultQty});
			// results holds the return value first and then any out values. The cast unboxes the
			// int that the serializer read from the return element.
			return ((int)(results[0]));
		}
		
		/// <summary>
		/// Convenience overload that passes null as userState, so the completed event carries a
		/// null UserState and overlapping calls cannot be told apart by it.
		/// </summary>
		public void InsUpdItemExtrasPriceList223Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag, short iDefaultQty) {
			this.InsUpdItemExtrasPriceList223Async(bLocalHost, iItemId, sToken, iResItemId, iExtraId, iExtraType, iDebitType, sDesc, cPrice, cChildPrice, bActive, cCost, bCostOnly, cPropertyOwnerPercent, iActivityDefaultDuiration, bCPI, bTuristNoVat, iSubDeptId, sBarcode, iSort, sCookOptions, bFixedMenu, bNoCommissionToClerk, bTiming, iFlag, iDefaultQty,
					null);
		}
		
		/// <summary>
		/// InvokeAsync reads the SOAP attribute of the synchronous method with this name, so this
		/// name must stay the same as that method's name.
		/// </summary>
		public void InsUpdItemExtrasPriceList223Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag, short iDefaultQty, object userState) {
			// The completion delegate is created only once and kept for every later call.
			if ((this.InsUpdItemExtrasPriceList223OperationCompleted == null)) {
				this.InsUpdItemExtrasPriceList223OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemExtrasPriceList223OperationCompleted);
			}
			// The 26 values must be in the synchronous method's parameter order, with iDefaultQty
			// last. If it is left out, the server receives no element for it.
			this.InvokeAsync("InsUpdItemExtrasPriceList223", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						iExtraId,
						iExtraType,
						iDebitType,
						sDesc,
						cPrice,
						cChildPrice,
						bActive,
						cCost,
						bCostOnly,
						cPropertyOwnerPercent,
						iActivityDefaultDuiration,
						bCPI,
						bTuristNoVat,
						iSubDeptId,
						sBarcode,
						iSort,
						sCookOptions,
						bFixedMenu,
						bNoCommissionToClerk,
						bTiming,
						iFlag,
						iDefaultQty}, this.InsUpdItemExtrasPriceList223OperationCompleted, userState);
		}
		
		/// <summary>
		/// Converts the base class's completion object into the typed event for the 223 extras
		/// call. It does nothing when the event has no subscribers.
		/// </summary>
		private void OnInsUpdItemExtrasPriceList223OperationCompleted(object arg) {
			if ((this.InsUpdItemExtrasPriceList223Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// UserState is the same object the caller passed to the Async overload, or null
				// when the overload without it was used.
				this.InsUpdItemExtrasPriceList223Completed(this, new InsUpdItemExtrasPriceList223CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// This version sends one complex object instead of the long list of scalars, so
		/// XmlSerializer must be able to serialize wsCalrarexClient_ExtraInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdItemExtrasPriceList224", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int InsUpdItemExtrasPriceList224(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_ExtraInfo ExtraInfo) {
			// Only five values go on the wire. The item details travel inside ExtraInfo as one
			// nested element, whose layout is set by that type's serialization.
			object[] results = this.Invoke("InsUpdItemExtrasPriceList224", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						ExtraInfo});
			// The int comes from the response's return element. The proxy does not interpret it,
			// and its meaning is set by the server.
			return ((int)(results[0]));
		}
		
		/// <summary>
		/// Forwards with a null userState, so the completed event arrives with UserState set to
		/// null.
		/// </summary>
		public void InsUpdItemExtrasPriceList224Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_ExtraInfo ExtraInfo) {
			this.InsUpdItemExtrasPriceList224Async(bLocalHost, iItemId, sToken, iResItemId, ExtraInfo, null);
		}
		
		/// <summary>
		/// Same non-blocking pattern as the scalar operations, but ExtraInfo is serialized when the
		/// request is written. Changes made to the object after this call starts may or may not
		/// reach the server.
		/// </summary>
		public void InsUpdItemExtrasPriceList224Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_ExtraInfo ExtraInfo, object userState) {
			// The callback is cached after the first call, as for the other operations.
			if ((this.InsUpdItemExtrasPriceList224OperationCompleted == null)) {
				this.InsUpdItemExtrasPriceList224OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemExtrasPriceList224OperationCompleted);
			}
			// The order must match the synchronous signature: the four leading scalars, then
			// ExtraInfo.
			this.InvokeAsync("InsUpdItemExtrasPriceList224", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						ExtraInfo}, this.InsUpdItemExtrasPriceList224OperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises the typed completed event for the 224 call. Any error or cancellation from the
		/// call is passed on through the event args and not thrown here.
		/// </summary>
		private void OnInsUpdItemExtrasPriceList224OperationCompleted(object arg) {
			if ((this.InsUpdItemExtrasPriceList224Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Subscribers should check Error and Cancelled before reading the result from the
				// typed args.
				this.InsUpdItemExtrasPriceList224Completed(this, new InsUpdItemExtrasPriceList224CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Document/literal wrapped call that takes 34 parameters. Its XML element names are the
		/// parameter names, including their existing spelling, so correcting a parameter name would
		/// change the element the server receives.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdItemPrice216", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int InsUpdItemPrice216(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iSubItemId, short iPriceLevel, decimal cWeekEnd, decimal cMidWeek, decimal cOneNightMidWeek, decimal cOneNightWeekend, short iAdultsIncInPrice, decimal cAddAdult, decimal cAddAdult_Weekend, decimal cChild, decimal cChild_Weekend, decimal cInfant, decimal cSingle_MidWeek, decimal cSingle_WeekEnd, decimal cSingle_MidWeek_OneNight, decimal cSingle_WeekEnd_OneNight, decimal cDailyRes_Single, decimal cDailyRes, int iUpdateBy, System.DateTime dtStart, System.DateTime dtEnd, bool bActive, bool bHolidayPriceList, short iCurrency, short iBoardBase, decimal cSaparateRoom_2Childs, decimal cSaparateRoom_2Childs_Weekend, decimal cSaparateRoom_3Childs, decimal cSaparateRoom_3Childs_Weekend) {
			// Most of the 34 values are decimals. They are sent as xs:decimal text as given, with
			// no rounding by the proxy. dtStart and dtEnd are sent as xs:dateTime, so each value's
			// DateTime.Kind affects whether a time-zone offset is written.
			object[] results = this.Invoke("InsUpdItemPrice216", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						iLineId,
						iSubItemId,
						iPriceLevel,
						cWeekEnd,
						cMidWeek,
						cOneNightMidWeek,
						cOneNightWeekend,
						iAdultsIncInPrice,
						cAddAdult,
						cAddAdult_Weekend,
						cChild,
						cChild_Weekend,
						cInfant,
						cSingle_MidWeek,
						cSingle_WeekEnd,
						cSingle_MidWeek_OneNight,
						cSingle_WeekEnd_OneNight,
						cDailyRes_Single,
						cDailyRes,
						iUpdateBy,
						dtStart,
						dtEnd,
						bActive,
						bHolidayPriceList,
						iCurrency,
						iBoardBase,
						cSaparateRoom_2Childs,
						cSaparateRoom_2Childs_Weekend,
						cSaparateRoom_3Childs,
						cSaparateRoom_3Childs_Weekend});
			// The server's int reply is returned unchanged. The proxy does not check whether it
			// signals success.
			return ((int)(results[0]));
		}
		
		/// <summary>
		/// Passes all 34 values and a null userState to the overload that takes a state object.
		/// </summary>
		public void InsUpdItemPrice216Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iSubItemId, short iPriceLevel, decimal cWeekEnd, decimal cMidWeek, decimal cOneNightMidWeek, decimal cOneNightWeekend, short iAdultsIncInPrice, decimal cAddAdult, decimal cAddAdult_Weekend, decimal cChild, decimal cChild_Weekend, decimal cInfant, decimal cSingle_MidWeek, decimal cSingle_WeekEnd, decimal cSingle_MidWeek_OneNight, decimal cSingle_WeekEnd_OneNight, decimal cDailyRes_Single, decimal cDailyRes, int iUpdateBy, System.DateTime dtStart, System.DateTime dtEnd, bool bActive, bool bHolidayPriceList, short iCurrency, short iBoardBase, decimal cSaparateRoom_2Childs, decimal cSaparateRoom_2Childs_Weekend, decimal cSaparateRoom_3Childs, decimal cSaparateRoom_3Childs_Weekend) {
			this.InsUpdItemPrice216Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iSubItemId, iPriceLevel, cWeekEnd, cMidWeek, cOneNightMidWeek, cOneNightWeekend, iAdultsIncInPrice, cAddAdult, cAddAdult_Weekend, cChild, cChild_Weekend, cInfant, cSingle_MidWeek, cSingle_WeekEnd, cSingle_MidWeek_OneNight, cSingle_WeekEnd_OneNight, cDailyRes_Single, cDailyRes, iUpdateBy, dtStart, dtEnd, bActive, bHolidayPriceList, iCurrency, iBoardBase, cSaparateRoom_2Childs, cSaparateRoom_2Childs_Weekend, cSaparateRoom_3Childs, cSaparateRoom_3Childs_Weekend,
					null);
		}
		
		/// <summary>
		/// Non-blocking form of the 34-value price call. Its result is delivered only through
		/// InsUpdItemPrice216Completed.
		/// </summary>
		public void InsUpdItemPrice216Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iSubItemId, short iPriceLevel, decimal cWeekEnd, decimal cMidWeek, decimal cOneNightMidWeek, decimal cOneNightWeekend, short iAdultsIncInPrice, decimal cAddAdult, decimal cAddAdult_Weekend, decimal cChild, decimal cChild_Weekend, decimal cInfant, decimal cSingle_MidWeek, decimal cSingle_WeekEnd, decimal cSingle_MidWeek_OneNight, decimal cSingle_WeekEnd_OneNight, decimal cDailyRes_Single, decimal cDailyRes, int iUpdateBy, System.DateTime dtStart, System.DateTime dtEnd, bool bActive, bool bHolidayPriceList, short iCurrency, short iBoardBase, decimal cSaparateRoom_2Childs, decimal cSaparateRoom_2Childs_Weekend, decimal cSaparateRoom_3Childs, decimal cSaparateRoom_3Childs_Weekend, object userState) {
			// The callback is created on the first async call and reused afterwards.
			if ((this.InsUpdItemPrice216OperationCompleted == null)) {
				this.InsUpdItemPrice216OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemPrice216OperationCompleted);
			}
			// The order must match the synchronous method exactly. The weekend and midweek
			// decimals sit next to each other, so a slip there would still compile.
			this.InvokeAsync("InsUpdItemPrice216", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						iLineId,
						iSubItemId,
						iPriceLevel,
						cWeekEnd,
						cMidWeek,
						cOneNightMidWeek,
						cOneNightWeekend,
						iAdultsIncInPrice,
						cAddAdult,
						cAddAdult_Weekend,
						cChild,
						cChild_Weekend,
						cInfant,
						cSingle_MidWeek,
						cSingle_WeekEnd,
						cSingle_MidWeek_OneNight,
						cSingle_WeekEnd_OneNight,
						cDailyRes_Single,
						cDailyRes,
						iUpdateBy,
						dtStart,
						dtEnd,
						bActive,
						bHolidayPriceList,
						iCurrency,
						iBoardBase,
						cSaparateRoom_2Childs,
						cSaparateRoom_2Childs_Weekend,
						cSaparateRoom_3Childs,
						cSaparateRoom_3Childs_Weekend}, this.InsUpdItemPrice216OperationCompleted, userState);
		}
		
		/// <summary>
		/// Called when the 216 call completes. It turns the base class's result object into
		/// InsUpdItemPrice216CompletedEventArgs.
		/// </summary>
		private void OnInsUpdItemPrice216OperationCompleted(object arg) {
			if ((this.InsUpdItemPrice216Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Error and Cancelled are passed through unchanged, so a failed call still raises
				// the event.
				this.InsUpdItemPrice216Completed(this, new InsUpdItemPrice216CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends 15 values for the 215 rooms call. Among them are two decimals and the two DateTime
		/// values dtCreated and dtEnd.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdtblSIRoomsNames215", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int InsUpdtblSIRoomsNames215(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId, string sDesc, short iSort, short iBlockSort, int iCategories, decimal cPropertyOwnerPercent, decimal cManagementFee, System.DateTime dtCreated, System.DateTime dtEnd, short iSonRoomId) {
			// cPropertyOwnerPercent and cManagementFee are sent as given, and the proxy applies no
			// range check to either value.
			object[] results = this.Invoke("InsUpdtblSIRoomsNames215", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						iSubItemId,
						iRoomId,
						sDesc,
						iSort,
						iBlockSort,
						iCategories,
						cPropertyOwnerPercent,
						cManagementFee,
						dtCreated,
						dtEnd,
						iSonRoomId});
			// The int reply is passed straight back to the caller without being interpreted.
			return ((int)(results[0]));
		}
		
		/// <summary>
		/// Forwards the 15 values with a null userState.
		/// </summary>
		public void InsUpdtblSIRoomsNames215Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId, string sDesc, short iSort, short iBlockSort, int iCategories, decimal cPropertyOwnerPercent, decimal cManagementFee, System.DateTime dtCreated, System.DateTime dtEnd, short iSonRoomId) {
			this.InsUpdtblSIRoomsNames215Async(bLocalHost, iItemId, sToken, iResItemId, iSubItemId, iRoomId, sDesc, iSort, iBlockSort, iCategories, cPropertyOwnerPercent, cManagementFee, dtCreated, dtEnd, iSonRoomId,
					null);
		}
		
		/// <summary>
		/// Non-blocking form of the rooms call. Subscribers to InsUpdtblSIRoomsNames215Completed
		/// receive the outcome.
		/// </summary>
		public void InsUpdtblSIRoomsNames215Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId, string sDesc, short iSort, short iBlockSort, int iCategories, decimal cPropertyOwnerPercent, decimal cManagementFee, System.DateTime dtCreated, System.DateTime dtEnd, short iSonRoomId, object userState) {
			// The delegate is created once and kept for every later call of this operation.
			if ((this.InsUpdtblSIRoomsNames215OperationCompleted == null)) {
				this.InsUpdtblSIRoomsNames215OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdtblSIRoomsNames215OperationCompleted);
			}
			// The value order must match the synchronous method, because the serializer assigns
			// values by position.
			this.InvokeAsync("InsUpdtblSIRoomsNames215", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						iSubItemId,
						iRoomId,
						sDesc,
						iSort,
						iBlockSort,
						iCategories,
						cPropertyOwnerPercent,
						cManagementFee,
						dtCreated,
						dtEnd,
						iSonRoomId}, this.InsUpdtblSIRoomsNames215OperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises the rooms completed event only if it has subscribers. Otherwise the reply and any
		/// error are dropped.
		/// </summary>
		private void OnInsUpdtblSIRoomsNames215OperationCompleted(object arg) {
			if ((this.InsUpdtblSIRoomsNames215Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The outcome is copied into the typed args, with this proxy instance as the
				// sender.
				this.InsUpdtblSIRoomsNames215Completed(this, new InsUpdtblSIRoomsNames215CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends 12 values. Four of them are strings, sInternalBarcode, sBarcode, sBarcode2 and
		/// sProfitCenter, and each is written into its own element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdtblBarcodes212", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int InsUpdtblBarcodes212(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemType, int iItemInternalKey, short iRoomId, string sInternalBarcode, string sBarcode, string sBarcode2, string sProfitCenter, short iSalesSegment) {
			// sBarcode and sBarcode2 are both strings in adjacent positions, so swapping them
			// compiles and sends each barcode in the other's element.
			object[] results = this.Invoke("InsUpdtblBarcodes212", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						iItemType,
						iItemInternalKey,
						iRoomId,
						sInternalBarcode,
						sBarcode,
						sBarcode2,
						sProfitCenter,
						iSalesSegment});
			// The server's int reply is returned as is.
			return ((int)(results[0]));
		}
		
		/// <summary>
		/// Forwards the values with a null userState.
		/// </summary>
		public void InsUpdtblBarcodes212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemType, int iItemInternalKey, short iRoomId, string sInternalBarcode, string sBarcode, string sBarcode2, string sProfitCenter, short iSalesSegment) {
			this.InsUpdtblBarcodes212Async(bLocalHost, iItemId, sToken, iResItemId, iItemType, iItemInternalKey, iRoomId, sInternalBarcode, sBarcode, sBarcode2, sProfitCenter, iSalesSegment,
					null);
		}
		
		/// <summary>
		/// Non-blocking barcode call. Its completion is reported through
		/// InsUpdtblBarcodes212Completed.
		/// </summary>
		public void InsUpdtblBarcodes212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemType, int iItemInternalKey, short iRoomId, string sInternalBarcode, string sBarcode, string sBarcode2, string sProfitCenter, short iSalesSegment, object userState) {
			// Lazy, cached creation of the completion callback.
			if ((this.InsUpdtblBarcodes212OperationCompleted == null)) {
				this.InsUpdtblBarcodes212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdtblBarcodes212OperationCompleted);
			}
			// The array must follow the synchronous parameter order.
			this.InvokeAsync("InsUpdtblBarcodes212", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId,
						iItemType,
						iItemInternalKey,
						iRoomId,
						sInternalBarcode,
						sBarcode,
						sBarcode2,
						sProfitCenter,
						iSalesSegment}, this.InsUpdtblBarcodes212OperationCompleted, userState);
		}
		
		/// <summary>
		/// Translates the completion object into the barcode event's typed args.
		/// </summary>
		private void OnInsUpdtblBarcodes212OperationCompleted(object arg) {
			if ((this.InsUpdtblBarcodes212Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// UserState lets a subscriber tell which pending barcode call finished.
				this.InsUpdtblBarcodes212Completed(this, new InsUpdtblBarcodes212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The smallest call here: it sends only the leading values bLocalHost, iItemId, sToken and
		/// iResItemId. Other operations here start with bLocalHost, iItemId and sToken too, and
		/// most place iResItemId right after them.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/IsOtherTblsAlreadyExists2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int IsOtherTblsAlreadyExists2(bool bLocalHost, short iItemId, string sToken, short iResItemId) {
			// No data is sent beyond the four leading values, so the server's reply depends only
			// on them.
			object[] results = this.Invoke("IsOtherTblsAlreadyExists2", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId});
			// Despite the question-style name, the reply is an int, not a bool. The proxy returns
			// it unchanged, and its meaning is set by the server.
			return ((int)(results[0]));
		}
		
		/// <summary>
		/// Forwards with a null userState.
		/// </summary>
		public void IsOtherTblsAlreadyExists2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId) {
			this.IsOtherTblsAlreadyExists2Async(bLocalHost, iItemId, sToken, iResItemId,
					null);
		}
		
		/// <summary>
		/// Non-blocking check call. Its result is delivered only through
		/// IsOtherTblsAlreadyExists2Completed.
		/// </summary>
		public void IsOtherTblsAlreadyExists2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, object userState) {
			// The callback is built only on the first async call.
			if ((this.IsOtherTblsAlreadyExists2OperationCompleted == null)) {
				this.IsOtherTblsAlreadyExists2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsOtherTblsAlreadyExists2OperationCompleted);
			}
			// Sends the same four values in the same order as the synchronous call.
			this.InvokeAsync("IsOtherTblsAlreadyExists2", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iResItemId}, this.IsOtherTblsAlreadyExists2OperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises the check's completed event, passing through any error or cancellation.
		/// </summary>
		private void OnIsOtherTblsAlreadyExists2OperationCompleted(object arg) {
			if ((this.IsOtherTblsAlreadyExists2Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The sender is this proxy, and UserState is the caller's object or null.
				this.IsOtherTblsAlreadyExists2Completed(this, new IsOtherTblsAlreadyExists2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends 29 values. iInvoiceItemId comes fourth, ahead of iResItemId.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsInvoiceHeader218", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int InsInvoiceHeader218(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iInvoiceType, int iClientId, decimal cAmount, decimal cVat, decimal cDiscount, decimal cAdvance, int iOrderId, short iRoomId, string sRemark, short iCurrency, decimal cExchangeRate, bool bClientNoVat, short iTenderCurrency, string sdtCreated, bool bPriceWithNoVat, bool bLocationHeadOffice, decimal cNikuyMasBaMakor, System.DateTime dtPayment, System.DateTime dtValue, string sInvFixedDetails, int iReservationsLineId, short iCashRegistrNo, short iAttribution) {
			// Unlike most calls here, iInvoiceItemId sits between sToken and iResItemId. Both are
			// short, so swapping them compiles and sends wrong ids. sdtCreated is sent as text
			// exactly as the caller formats it, while dtPayment and dtValue are serialized as
			// xs:dateTime.
			object[] results = this.Invoke("InsInvoiceHeader218", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iInvoiceItemId,
						iResItemId,
						iHPIndex,
						iInvoiceType,
						iClientId,
						cAmount,
						cVat,
						cDiscount,
						cAdvance,
						iOrderId,
						iRoomId,
						sRemark,
						iCurrency,
						cExchangeRate,
						bClientNoVat,
						iTenderCurrency,
						sdtCreated,
						bPriceWithNoVat,
						bLocationHeadOffice,
						cNikuyMasBaMakor,
						dtPayment,
						dtValue,
						sInvFixedDetails,
						iReservationsLineId,
						iCashRegistrNo,
						iAttribution});
			// The int reply is returned unchanged. The proxy does not tell what it identifies or
			// signals.
			return ((int)(results[0]));
		}
		
		/// <summary>
		/// Forwards all 29 values with a null userState.
		/// </summary>
		public void InsInvoiceHeader218Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iInvoiceType, int iClientId, decimal cAmount, decimal cVat, decimal cDiscount, decimal cAdvance, int iOrderId, short iRoomId, string sRemark, short iCurrency, decimal cExchangeRate, bool bClientNoVat, short iTenderCurrency, string sdtCreated, bool bPriceWithNoVat, bool bLocationHeadOffice, decimal cNikuyMasBaMakor, System.DateTime dtPayment, System.DateTime dtValue, string sInvFixedDetails, int iReservationsLineId, short iCashRegistrNo, short iAttribution) {
			this.InsInvoiceHeader218Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iResItemId, iHPIndex, iInvoiceType, iClientId, cAmount, cVat, cDiscount, cAdvance, iOrderId, iRoomId, sRemark, iCurrency, cExchangeRate, bClientNoVat, iTenderCurrency, sdtCreated, bPriceWithNoVat, bLocationHeadOffice, cNikuyMasBaMakor, dtPayment, dtValue, sInvFixedDetails, iReservationsLineId, iCashRegistrNo, iAttribution,
					null);
		}
		
		/// <summary>
		/// Non-blocking invoice-header call. The outcome arrives through
		/// InsInvoiceHeader218Completed.
		/// </summary>
		public void InsInvoiceHeader218Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iInvoiceType, int iClientId, decimal cAmount, decimal cVat, decimal cDiscount, decimal cAdvance, int iOrderId, short iRoomId, string sRemark, short iCurrency, decimal cExchangeRate, bool bClientNoVat, short iTenderCurrency, string sdtCreated, bool bPriceWithNoVat, bool bLocationHeadOffice, decimal cNikuyMasBaMakor, System.DateTime dtPayment, System.DateTime dtValue, string sInvFixedDetails, int iReservationsLineId, short iCashRegistrNo, short iAttribution, object userState) {
			// The callback is created on the first use and reused afterwards.
			if ((this.InsInvoiceHeader218OperationCompleted == null)) {
				this.InsInvoiceHeader218OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoiceHeader218OperationCompleted);
			}
			// The order must match the synchronous signature. cAmount, cVat, cDiscount and
			// cAdvance are adjacent decimals, so a swap among them would go unnoticed at compile
			// time.
			this.InvokeAsync("InsInvoiceHeader218", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iInvoiceItemId,
						iResItemId,
						iHPIndex,
						iInvoiceType,
						iClientId,
						cAmount,
						cVat,
						cDiscount,
						cAdvance,
						iOrderId,
						iRoomId,
						sRemark,
						iCurrency,
						cExchangeRate,
						bClientNoVat,
						iTenderCurrency,
						sdtCreated,
						bPriceWithNoVat,
						bLocationHeadOffice,
						cNikuyMasBaMakor,
						dtPayment,
						dtValue,
						sInvFixedDetails,
						iReservationsLineId,
						iCashRegistrNo,
						iAttribution}, this.InsInvoiceHeader218OperationCompleted, userState);
		}
		
		/// <summary>
		/// Converts the completion object into the invoice-header event's typed args.
		/// </summary>
		private void OnInsInvoiceHeader218OperationCompleted(object arg) {
			if ((this.InsInvoiceHeader218Completed != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// An error or cancellation is carried in the args, so subscribers should check
				// Error and Cancelled before using the result.
				this.InsInvoiceHeader218Completed(this, new InsInvoiceHeader218CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends 23 values. iInvoiceItemId comes before iResItemId here as well.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsInvoiceLines211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int InsInvoiceLines211(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, int iIHLineId, int iLineId, string sDesc, decimal cAmount, short iQty, decimal cUnitPrice, decimal cDiscount, int iRefId, int iRefId2, short iRefType, short iBaseDocType, int iBaseDocId, short iTaxDealType, short iRefRoomId, int iItemInternalKey, short iCurrency, decimal cExchangeRate, decimal cVat) {
			// cAmount, iQty and cUnitPrice are each sent as the caller gives them, and the proxy
			// does not derive one from the others. For example, with iQty 3 and cUnitPrice 10.00,
			// cAmount is whatever the caller passes, not 30.00. iRefId and iRefId2 are adjacent
			// ints and easy to swap.
			object[] results = this.Invoke("InsInvoiceLines211", new object[] {
						bLocalHost,
						iItemId,
						sToken,
						iInvoiceItemId,
						iResItemId,
						iIHLineId,
						iLineId,
						sDesc,
						cAmount,
						iQty,
						cUnitPrice,
						cDiscount,
						iRefId,
						iRefId2,
						iRefType,
						iBaseDocType,
						iBaseDocId,
						iTaxDealType,
						iRefRoomId,
						iItemInternalKey,
						iCurrency,
						cExchangeRate,
						cVat});
			// The server's int reply is returned unchanged.
			return ((int)(results[0]));
		}
		
		/// <summary>
		/// Convenience overload for callers that need no state object.
		/// </summary>
		public void InsInvoiceLines211Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, int iIHLineId, int iLineId, string sDesc, decimal cAmount, short iQty, decimal cUnitPrice, decimal cDiscount, int iRefId, int iRefId2, short iRefType, short iBaseDocType, int iBaseDocId, short iTaxDealType, short iRefRoomId, int iItemInternalKey, short iCurrency, decimal cExchangeRate, decimal cVat) {
			// Forwards all 23 values, with a null userState, to the overload that takes one.
			this.InsInvoiceLines211Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iResItemId, iIHLineId, iLineId, sDesc, cAmount, iQty, cUnitPrice, cDiscount, iRefId, iRefId2, iRefType, iBaseDocType, iBaseDocId, iTaxDealType, iRefRoomId, iItemInternalKey, iCurrency, cExchangeRate, cVat,
					null);
		}
	}
}
