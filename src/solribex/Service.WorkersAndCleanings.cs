namespace LanvoVio.solribex {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Version 4 sends the same values as version 5 without iGender, and with iTreats as int.
        /// This version accepts treat values only up to 2,147,483,647.
        /// </summary>
        public void InsUpdServiceWorkers4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iWorkerId, string sName, string sEMailAdd, string sTel1, int iWorkerType, int iTreats, bool bActive, string sColor, string sUniqeBarcode, object userState) {
            // The callback delegate is created on the first async call and kept for later ones.
            // Every InvokeAsync on this operation passes the same delegate.
            if ((this.InsUpdServiceWorkers4OperationCompleted == null)) {
                this.InsUpdServiceWorkers4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdServiceWorkers4OperationCompleted);
            }
            // The thirteen values must follow the order of the matching synchronous operation. The
            // serializer maps them by position, not by name.
            this.InvokeAsync("InsUpdServiceWorkers4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iWorkerId,
                        sName,
                        sEMailAdd,
                        sTel1,
                        iWorkerType,
                        iTreats,
                        bActive,
                        sColor,
                        sUniqeBarcode}, this.InsUpdServiceWorkers4OperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast assumes InvokeAsync hands back InvokeCompletedEventArgs, which holds when this
        /// method is used only as the callback registered above.
        /// </summary>
        private void OnInsUpdServiceWorkers4OperationCompleted(object arg) {
            if ((this.InsUpdServiceWorkers4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdServiceWorkers4Completed(this, new InsUpdServiceWorkers4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// With Literal use and Wrapped style, each parameter goes out as a child element named
        /// exactly like the parameter, inside a wrapper element in the request namespace. Renaming,
        /// reordering or retyping a parameter therefore changes the request the service receives,
        /// even where the C# call sites still compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdServiceWorkers5", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdServiceWorkers5(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iWorkerId, string sName, string sEMailAdd, string sTel1, int iWorkerType, int iTreats, bool bActive, string sColor, string sUniqeBarcode, byte iGender) {
            // This blocks the calling thread until the response arrives or the client Timeout
            // elapses. A SOAP fault from the service surfaces here as a SoapException, not as a
            // return value.
            object[] results = this.Invoke("InsUpdServiceWorkers5", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iWorkerId,
                        sName,
                        sEMailAdd,
                        sTel1,
                        iWorkerType,
                        iTreats,
                        bActive,
                        sColor,
                        sUniqeBarcode,
                        iGender});
            // results[0] holds the return value boxed as the declared return type. Unboxing needs
            // that exact type, so this cast must change together with the return type. Reading a
            // boxed short as int throws InvalidCastException.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// iGender is a byte, so only 0 through 255 can be sent. Wider values must be narrowed by
        /// the caller before this call.
        /// </summary>
        public void InsUpdServiceWorkers5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iWorkerId, string sName, string sEMailAdd, string sTel1, int iWorkerType, int iTreats, bool bActive, string sColor, string sUniqeBarcode, byte iGender) {
            // A null userState means CancelAsync cannot single this call out. The Completed
            // handler also gets no state to tell it apart from other calls running at the same
            // time.
            this.InsUpdServiceWorkers5Async(bLocalHost, iItemId, sToken, iResItemId, iWorkerId, sName, sEMailAdd, sTel1, iWorkerType, iTreats, bActive, sColor, sUniqeBarcode, iGender, null);
        }
        
        /// <summary>
        /// Apart from the added iGender, this repeats version 4, and the array below must keep
        /// iGender last to match the synchronous signature.
        /// </summary>
        public void InsUpdServiceWorkers5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iWorkerId, string sName, string sEMailAdd, string sTel1, int iWorkerType, int iTreats, bool bActive, string sColor, string sUniqeBarcode, byte iGender, object userState) {
            if ((this.InsUpdServiceWorkers5OperationCompleted == null)) {
                this.InsUpdServiceWorkers5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdServiceWorkers5OperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted through the synchronization
            // context current at this call, so the Completed event runs on that context, for
            // example a UI thread. A non-null userState must differ from that of any call still
            // pending on this instance, or InvokeAsync throws. It is also the key CancelAsync uses
            // to stop the call.
            this.InvokeAsync("InsUpdServiceWorkers5", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iWorkerId,
                        sName,
                        sEMailAdd,
                        sTel1,
                        iWorkerType,
                        iTreats,
                        bActive,
                        sColor,
                        sUniqeBarcode,
                        iGender}, this.InsUpdServiceWorkers5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Errors are not thrown here. A failed or cancelled call arrives as Error or Cancelled in
        /// the event args, and only the handler can see it.
        /// </summary>
        private void OnInsUpdServiceWorkers5OperationCompleted(object arg) {
            // With no handler subscribed, the result and any error of the call are dropped without
            // notice.
            if ((this.InsUpdServiceWorkers5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdServiceWorkers5Completed(this, new InsUpdServiceWorkers5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation name has an underscore, unlike the earlier versions. The action URI, the
        /// method name and the strings given to Invoke and InvokeAsync must all spell it the same
        /// way, or the call binds to nothing. This version differs from version 5 only in taking
        /// iTreats as long. For example, 2,147,483,648 fits here but is one past the int limit of
        /// versions 4 and 5.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdServiceWorkers_6", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdServiceWorkers_6(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iWorkerId, string sName, string sEMailAdd, string sTel1, int iWorkerType, long iTreats, bool bActive, string sColor, string sUniqeBarcode, byte iGender) {
            // Invoke looks up this method's SOAP metadata by the name given and matches the array
            // to the parameters by position. The array must list every parameter in signature
            // order. A skipped or swapped entry sends wrong values under the wrong element names,
            // or fails to serialize.
            object[] results = this.Invoke("InsUpdServiceWorkers_6", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iWorkerId,
                        sName,
                        sEMailAdd,
                        sTel1,
                        iWorkerType,
                        iTreats,
                        bActive,
                        sColor,
                        sUniqeBarcode,
                        iGender});
            return ((short)(results[0]));
        }
        
        public void InsUpdServiceWorkers_6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iWorkerId, string sName, string sEMailAdd, string sTel1, int iWorkerType, long iTreats, bool bActive, string sColor, string sUniqeBarcode, byte iGender) {
            // Forwards with a null userState. The iTreats argument stays long all the way through,
            // so no narrowing happens on this path.
            this.InsUpdServiceWorkers_6Async(bLocalHost, iItemId, sToken, iResItemId, iWorkerId, sName, sEMailAdd, sTel1, iWorkerType, iTreats, bActive, sColor, sUniqeBarcode, iGender, null);
        }
        
        public void InsUpdServiceWorkers_6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iWorkerId, string sName, string sEMailAdd, string sTel1, int iWorkerType, long iTreats, bool bActive, string sColor, string sUniqeBarcode, byte iGender, object userState) {
            if ((this.InsUpdServiceWorkers_6OperationCompleted == null)) {
                this.InsUpdServiceWorkers_6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdServiceWorkers_6OperationCompleted);
            }
            // The array must keep iTreats as a boxed long. Boxing it as int would serialize a
            // different element type than the metadata of this operation expects.
            this.InvokeAsync("InsUpdServiceWorkers_6", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iWorkerId,
                        sName,
                        sEMailAdd,
                        sTel1,
                        iWorkerType,
                        iTreats,
                        bActive,
                        sColor,
                        sUniqeBarcode,
                        iGender}, this.InsUpdServiceWorkers_6OperationCompleted, userState);
        }
        
        private void OnInsUpdServiceWorkers_6OperationCompleted(object arg) {
            if ((this.InsUpdServiceWorkers_6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdServiceWorkers_6Completed(this, new InsUpdServiceWorkers_6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlSerializer writes dtDate as xs:dateTime in round-trip form. Local values get an
        /// offset, Utc values get "Z", and Unspecified values get neither. The Kind of the DateTime
        /// passed in therefore decides which instant the service reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdItemOverBooking", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdItemOverBooking(bool bLocalHost, short iItemId, string sToken, short iResItemId, System.DateTime dtDate, short iStatus) {
            object[] results = this.Invoke("InsUpdItemOverBooking", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        dtDate,
                        iStatus});
            // The service's reply comes back as short. Callers comparing it with int codes get the
            // usual widening, which loses nothing.
            return ((short)(results[0]));
        }
        
        public void InsUpdItemOverBookingAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, System.DateTime dtDate, short iStatus) {
            this.InsUpdItemOverBookingAsync(bLocalHost, iItemId, sToken, iResItemId, dtDate, iStatus, null);
        }
        
        public void InsUpdItemOverBookingAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, System.DateTime dtDate, short iStatus, object userState) {
            if ((this.InsUpdItemOverBookingOperationCompleted == null)) {
                this.InsUpdItemOverBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemOverBookingOperationCompleted);
            }
            this.InvokeAsync("InsUpdItemOverBooking", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        dtDate,
                        iStatus}, this.InsUpdItemOverBookingOperationCompleted, userState);
        }
        
        private void OnInsUpdItemOverBookingOperationCompleted(object arg) {
            if ((this.InsUpdItemOverBookingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdItemOverBookingCompleted(this, new InsUpdItemOverBookingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// sTblName is sent as a plain string element. It is not checked or mapped here, so
        /// whatever text the caller gives is what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdtblStatus2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdtblStatus2(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, short iStatusId, string sDesc, string sLongDesc) {
            object[] results = this.Invoke("InsUpdtblStatus2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sTblName,
                        iStatusId,
                        sDesc,
                        sLongDesc});
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The Completed handler then has no state to match this
        /// call against others running at the same time.
        /// </summary>
        public void InsUpdtblStatus2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, short iStatusId, string sDesc, string sLongDesc) {
            this.InsUpdtblStatus2Async(bLocalHost, iItemId, sToken, iResItemId, sTblName, iStatusId, sDesc, sLongDesc, null);
        }
        
        public void InsUpdtblStatus2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, short iStatusId, string sDesc, string sLongDesc, object userState) {
            if ((this.InsUpdtblStatus2OperationCompleted == null)) {
                this.InsUpdtblStatus2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdtblStatus2OperationCompleted);
            }
            // The order sTblName, iStatusId, sDesc, sLongDesc must match the synchronous
            // signature. Swapping the two description strings compiles and sends each under the
            // other's element name.
            this.InvokeAsync("InsUpdtblStatus2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sTblName,
                        iStatusId,
                        sDesc,
                        sLongDesc}, this.InsUpdtblStatus2OperationCompleted, userState);
        }
        
        private void OnInsUpdtblStatus2OperationCompleted(object arg) {
            if ((this.InsUpdtblStatus2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdtblStatus2Completed(this, new InsUpdtblStatus2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole payload travels as a single string element. The XML serializer escapes
        /// characters such as &lt; and &amp; on the way out, so the caller passes plain JSON. The
        /// text is not parsed or checked on this side, so malformed JSON only shows up as the
        /// service's answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdtblStatus", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdtblStatus(string TableStatusAsJson) {
            object[] results = this.Invoke("InsUpdtblStatus", new object[] {
                        TableStatusAsJson});
            return ((short)(results[0]));
        }
        
        public void InsUpdtblStatusAsync(string TableStatusAsJson) {
            this.InsUpdtblStatusAsync(TableStatusAsJson, null);
        }
        
        public void InsUpdtblStatusAsync(string TableStatusAsJson, object userState) {
            if ((this.InsUpdtblStatusOperationCompleted == null)) {
                this.InsUpdtblStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdtblStatusOperationCompleted);
            }
            // Only one value goes into the array, and it must stay in step with the single
            // parameter of the synchronous method of the same name.
            this.InvokeAsync("InsUpdtblStatus", new object[] {
                        TableStatusAsJson}, this.InsUpdtblStatusOperationCompleted, userState);
        }
        
        private void OnInsUpdtblStatusOperationCompleted(object arg) {
            if ((this.InsUpdtblStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdtblStatusCompleted(this, new InsUpdtblStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the worker and status calls, this operation returns int, so its cast reads an int
        /// from results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdMarketingHeader2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdMarketingHeader2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iAdvertiserId, short iMarketingStatus, int iClientId, int iContactId, string sDesc, bool bDeleted, short iClerkId) {
            object[] results = this.Invoke("InsUpdMarketingHeader2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iAdvertiserId,
                        iMarketingStatus,
                        iClientId,
                        iContactId,
                        sDesc,
                        bDeleted,
                        iClerkId});
            // Unboxing here needs a boxed int. Changing the return type to short without changing
            // this cast throws at runtime, not at compile time.
            return ((int)(results[0]));
        }
        
        public void InsUpdMarketingHeader2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iAdvertiserId, short iMarketingStatus, int iClientId, int iContactId, string sDesc, bool bDeleted, short iClerkId) {
            this.InsUpdMarketingHeader2Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iAdvertiserId, iMarketingStatus, iClientId, iContactId, sDesc, bDeleted, iClerkId, null);
        }
        
        public void InsUpdMarketingHeader2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iAdvertiserId, short iMarketingStatus, int iClientId, int iContactId, string sDesc, bool bDeleted, short iClerkId, object userState) {
            if ((this.InsUpdMarketingHeader2OperationCompleted == null)) {
                this.InsUpdMarketingHeader2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdMarketingHeader2OperationCompleted);
            }
            // bDeleted travels as an ordinary boolean element in the same request, so clearing or
            // setting it goes through this same insert-or-update operation.
            this.InvokeAsync("InsUpdMarketingHeader2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iAdvertiserId,
                        iMarketingStatus,
                        iClientId,
                        iContactId,
                        sDesc,
                        bDeleted,
                        iClerkId}, this.InsUpdMarketingHeader2OperationCompleted, userState);
        }
        
        private void OnInsUpdMarketingHeader2OperationCompleted(object arg) {
            if ((this.InsUpdMarketingHeader2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdMarketingHeader2Completed(this, new InsUpdMarketingHeader2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dtStatus and dtNextStatus are serialized separately, each keeping its own Kind. Mixing
        /// Local and Utc values here sends them with different offsets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdMarketingLines2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdMarketingLines2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iHeaderLineId, short iStatus, short iNextStatus, int iClerkId, string sSummary, System.DateTime dtStatus, System.DateTime dtNextStatus, short iLineType) {
            object[] results = this.Invoke("InsUpdMarketingLines2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iHeaderLineId,
                        iStatus,
                        iNextStatus,
                        iClerkId,
                        sSummary,
                        dtStatus,
                        dtNextStatus,
                        iLineType});
            // The return is read as int. Its meaning is whatever the service puts in the single
            // result element.
            return ((int)(results[0]));
        }
        
        public void InsUpdMarketingLines2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iHeaderLineId, short iStatus, short iNextStatus, int iClerkId, string sSummary, System.DateTime dtStatus, System.DateTime dtNextStatus, short iLineType) {
            this.InsUpdMarketingLines2Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iHeaderLineId, iStatus, iNextStatus, iClerkId, sSummary, dtStatus, dtNextStatus, iLineType, null);
        }
        
        public void InsUpdMarketingLines2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iHeaderLineId, short iStatus, short iNextStatus, int iClerkId, string sSummary, System.DateTime dtStatus, System.DateTime dtNextStatus, short iLineType, object userState) {
            if ((this.InsUpdMarketingLines2OperationCompleted == null)) {
                this.InsUpdMarketingLines2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdMarketingLines2OperationCompleted);
            }
            // iClerkId is int here but short in the marketing header call. Values above 32,767 can
            // be sent through this operation but not through the header one.
            this.InvokeAsync("InsUpdMarketingLines2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iHeaderLineId,
                        iStatus,
                        iNextStatus,
                        iClerkId,
                        sSummary,
                        dtStatus,
                        dtNextStatus,
                        iLineType}, this.InsUpdMarketingLines2OperationCompleted, userState);
        }
        
        private void OnInsUpdMarketingLines2OperationCompleted(object arg) {
            if ((this.InsUpdMarketingLines2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdMarketingLines2Completed(this, new InsUpdMarketingLines2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdtblJoins2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdtblJoins2(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iJoinType, int iLeftId, int iRightId, bool bActive, string sText) {
            // iJoinType is short while iLeftId and iRightId are int. The array order decides which
            // id goes into which element, so swapping the two ids changes the stored join without
            // any error.
            object[] results = this.Invoke("InsUpdtblJoins2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iJoinType,
                        iLeftId,
                        iRightId,
                        bActive,
                        sText});
            return ((int)(results[0]));
        }
        
        public void InsUpdtblJoins2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iJoinType, int iLeftId, int iRightId, bool bActive, string sText) {
            this.InsUpdtblJoins2Async(bLocalHost, iItemId, sToken, iResItemId, iJoinType, iLeftId, iRightId, bActive, sText, null);
        }
        
        public void InsUpdtblJoins2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iJoinType, int iLeftId, int iRightId, bool bActive, string sText, object userState) {
            if ((this.InsUpdtblJoins2OperationCompleted == null)) {
                this.InsUpdtblJoins2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdtblJoins2OperationCompleted);
            }
            this.InvokeAsync("InsUpdtblJoins2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iJoinType,
                        iLeftId,
                        iRightId,
                        bActive,
                        sText}, this.InsUpdtblJoins2OperationCompleted, userState);
        }
        
        private void OnInsUpdtblJoins2OperationCompleted(object arg) {
            if ((this.InsUpdtblJoins2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdtblJoins2Completed(this, new InsUpdtblJoins2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter names, including Make1_Del2, become the element names of the request.
        /// Renaming them changes the wire format even though the C# signature looks equivalent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/JoinInvoiceToReservation2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int JoinInvoiceToReservation2(bool bLocalHost, short iItemId, string sToken, short iResItemId, short Make1_Del2, int iOrderId, int iInvoiceInternalKey, short iInvoiceItemId) {
            // iInvoiceInternalKey is int and iInvoiceItemId is short. Their positions in the array
            // must match the signature, or serialization puts each value under the other's
            // element.
            object[] results = this.Invoke("JoinInvoiceToReservation2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Make1_Del2,
                        iOrderId,
                        iInvoiceInternalKey,
                        iInvoiceItemId});
            return ((int)(results[0]));
        }
        
        public void JoinInvoiceToReservation2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short Make1_Del2, int iOrderId, int iInvoiceInternalKey, short iInvoiceItemId) {
            this.JoinInvoiceToReservation2Async(bLocalHost, iItemId, sToken, iResItemId, Make1_Del2, iOrderId, iInvoiceInternalKey, iInvoiceItemId, null);
        }
        
        public void JoinInvoiceToReservation2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short Make1_Del2, int iOrderId, int iInvoiceInternalKey, short iInvoiceItemId, object userState) {
            if ((this.JoinInvoiceToReservation2OperationCompleted == null)) {
                this.JoinInvoiceToReservation2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJoinInvoiceToReservation2OperationCompleted);
            }
            this.InvokeAsync("JoinInvoiceToReservation2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Make1_Del2,
                        iOrderId,
                        iInvoiceInternalKey,
                        iInvoiceItemId}, this.JoinInvoiceToReservation2OperationCompleted, userState);
        }
        
        private void OnJoinInvoiceToReservation2OperationCompleted(object arg) {
            if ((this.JoinInvoiceToReservation2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JoinInvoiceToReservation2Completed(this, new JoinInvoiceToReservation2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dtDate is serialized as xs:dateTime with its Kind, as in the other date-bearing calls.
        /// The short parameters limit iRefType, iRoomId, iCleanId and iLineStatus to -32,768
        /// through 32,767 before the call is made. The int iServiceWorker allows wider values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdCleaningsLines", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdCleaningsLines(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRefType, bool bManualSched, short iRoomId, int iRefLineId, System.DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus) {
            object[] results = this.Invoke("InsUpdCleaningsLines", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iRefType,
                        bManualSched,
                        iRoomId,
                        iRefLineId,
                        dtDate,
                        iCleanId,
                        iServiceWorker,
                        iLineStatus});
            return ((int)(results[0]));
        }
        
        public void InsUpdCleaningsLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRefType, bool bManualSched, short iRoomId, int iRefLineId, System.DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus) {
            this.InsUpdCleaningsLinesAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iRefType, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus, null);
        }
        
        public void InsUpdCleaningsLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRefType, bool bManualSched, short iRoomId, int iRefLineId, System.DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus, object userState) {
            if ((this.InsUpdCleaningsLinesOperationCompleted == null)) {
                this.InsUpdCleaningsLinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdCleaningsLinesOperationCompleted);
            }
            // iLineId and iRefLineId are both int and sit apart in the array. Moving either one
            // shifts every value after it onto the wrong element.
            this.InvokeAsync("InsUpdCleaningsLines", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iRefType,
                        bManualSched,
                        iRoomId,
                        iRefLineId,
                        dtDate,
                        iCleanId,
                        iServiceWorker,
                        iLineStatus}, this.InsUpdCleaningsLinesOperationCompleted, userState);
        }
        
        private void OnInsUpdCleaningsLinesOperationCompleted(object arg) {
            if ((this.InsUpdCleaningsLinesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdCleaningsLinesCompleted(this, new InsUpdCleaningsLinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only iRefLineId is sent besides the common four leading values. The int result is
        /// returned as the service gives it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/SchedAutoRoomCleanings", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SchedAutoRoomCleanings(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iRefLineId) {
            object[] results = this.Invoke("SchedAutoRoomCleanings", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefLineId});
            return ((int)(results[0]));
        }
        
        public void SchedAutoRoomCleaningsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iRefLineId) {
            this.SchedAutoRoomCleaningsAsync(bLocalHost, iItemId, sToken, iResItemId, iRefLineId, null);
        }
        
        /// <summary>
        /// The callback is created once and reused, like the other operations, so every call
        /// completes through the same handler method.
        /// </summary>
        public void SchedAutoRoomCleaningsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iRefLineId, object userState) {
            if ((this.SchedAutoRoomCleaningsOperationCompleted == null)) {
                this.SchedAutoRoomCleaningsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSchedAutoRoomCleaningsOperationCompleted);
            }
            this.InvokeAsync("SchedAutoRoomCleanings", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefLineId}, this.SchedAutoRoomCleaningsOperationCompleted, userState);
        }
        
        private void OnSchedAutoRoomCleaningsOperationCompleted(object arg) {
            if ((this.SchedAutoRoomCleaningsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SchedAutoRoomCleaningsCompleted(this, new SchedAutoRoomCleaningsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter name iRefType_Room0_Actv1 is also the element name the service reads, so
        /// it must stay as it is. The short type limits iRoomId and iCleanId to -32,768 through
        /// 32,767.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/SchedManualCleaning", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SchedManualCleaning(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType_Room0_Actv1, short iRoomId, System.DateTime dtDate, short iCleanId) {
            // dtDate goes out as xs:dateTime with its Kind, so the same day can be read
            // differently by the service depending on whether a Local or a Utc value is passed.
            object[] results = this.Invoke("SchedManualCleaning", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefType_Room0_Actv1,
                        iRoomId,
                        dtDate,
                        iCleanId});
            return ((int)(results[0]));
        }
        
        public void SchedManualCleaningAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType_Room0_Actv1, short iRoomId, System.DateTime dtDate, short iCleanId) {
            this.SchedManualCleaningAsync(bLocalHost, iItemId, sToken, iResItemId, iRefType_Room0_Actv1, iRoomId, dtDate, iCleanId, null);
        }
        
        public void SchedManualCleaningAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType_Room0_Actv1, short iRoomId, System.DateTime dtDate, short iCleanId, object userState) {
            if ((this.SchedManualCleaningOperationCompleted == null)) {
                this.SchedManualCleaningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSchedManualCleaningOperationCompleted);
            }
            this.InvokeAsync("SchedManualCleaning", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefType_Room0_Actv1,
                        iRoomId,
                        dtDate,
                        iCleanId}, this.SchedManualCleaningOperationCompleted, userState);
        }
        
        private void OnSchedManualCleaningOperationCompleted(object arg) {
            if ((this.SchedManualCleaningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SchedManualCleaningCompleted(this, new SchedManualCleaningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the common four leading values and iLineId, and returns the service's int
        /// result unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/DelClean", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelClean(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId) {
            object[] results = this.Invoke("DelClean", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the Completed handler gets no state to tell this call
        /// apart from other DelClean calls running at the same time.
        /// </summary>
        public void DelCleanAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId) {
            this.DelCleanAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, null);
        }
    }
}
