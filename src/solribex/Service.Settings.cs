/*
 * Part of a SOAP client proxy for a remote web service. Each operation has a blocking method that
 * calls Invoke and unboxes the first returned value, and most also have a pair of Async overloads
 * and a private completion handler. On the asynchronous path, one SendOrPostCallback per operation
 * is created lazily and the arguments go to InvokeAsync. When the call ends, the handler wraps the
 * base InvokeCompletedEventArgs in an operation-specific args object and raises that operation's
 * Completed event. Every request except InsUpdRemark starts with bLocalHost, iItemId, sToken and
 * iResItemId in that order, and the names and array orders passed to Invoke and InvokeAsync must
 * match the attributed method signatures.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace LanvoVio.solribex {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts DelClean without blocking the caller. The outcome comes back later through
        /// OnDelCleanOperationCompleted and the DelCleanCompleted event, with userState handed back
        /// unchanged so a caller running several calls at once can tell their results apart.
        /// </summary>
        public void DelCleanAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, object userState) {
            // The delegate is built only on the first asynchronous DelClean call and kept in the
            // field, so every later call reuses the same instance instead of allocating a new one.
            if ((this.DelCleanOperationCompleted == null)) {
                this.DelCleanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelCleanOperationCompleted);
            }
            // InvokeAsync finds the operation by this name and serializes the array by position
            // against that operation's parameter list. The five values must therefore stay in
            // signature order, and reordering them here alone would put values into the wrong
            // elements of the request.
            this.InvokeAsync("DelClean", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId}, this.DelCleanOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this through the synchronization context that was current when the
        /// call started, so a UI caller's event handlers run on its own thread.
        /// </summary>
        private void OnDelCleanOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error or cancellation, is dropped
            // without notice.
            if ((this.DelCleanCompleted != null)) {
                // SendOrPostCallback types its argument as object. InvokeAsync hands over an
                // InvokeCompletedEventArgs, so the cast is direct.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled call still raises the event, with the exception in Error
                // and the flag in Cancelled, so handlers must check both before they use the
                // result held in Results.
                this.DelCleanCompleted(this, new DelCleanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped binding: the first string is sent as the SOAPAction header, and
        /// the parameters travel as child elements of a single wrapper element named after the
        /// operation in the request namespace. Renaming a C# parameter therefore renames its XML
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/SetServiceWorker2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetServiceWorker2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iServiceWorker, short iRoomId) {
            // Invoke blocks until the response is parsed. A SOAP fault from the service surfaces
            // here as a thrown SoapException rather than as a return value.
            object[] results = this.Invoke("SetServiceWorker2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iServiceWorker,
                        iRoomId});
            // results[0] is the deserialized return value, typed from this method's declared int
            // return, so the unboxing cast lines up with what the serializer produced.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState to the full overload below.
        /// </summary>
        public void SetServiceWorker2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iServiceWorker, short iRoomId) {
            this.SetServiceWorker2Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iServiceWorker, iRoomId, null);
        }
        
        /// <summary>
        /// Same flow as DelCleanAsync, but with seven values: iServiceWorker and iRoomId follow the
        /// shared leading four and iLineId.
        /// </summary>
        public void SetServiceWorker2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iServiceWorker, short iRoomId, object userState) {
            // Lazily creates the SetServiceWorker2 callback once per proxy instance and keeps it
            // for later calls.
            if ((this.SetServiceWorker2OperationCompleted == null)) {
                this.SetServiceWorker2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetServiceWorker2OperationCompleted);
            }
            // The name must equal the attributed SetServiceWorker2 method above, because its
            // attribute and parameter types decide how this asynchronous request is written.
            this.InvokeAsync("SetServiceWorker2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iServiceWorker,
                        iRoomId}, this.SetServiceWorker2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetServiceWorker2Completed. The int the service returned is not read here; it
        /// travels inside the Results array of the new args object.
        /// </summary>
        private void OnSetServiceWorker2OperationCompleted(object arg) {
            if ((this.SetServiceWorker2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetServiceWorker2Completed(this, new SetServiceWorker2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// iStatus_NotClean1_Clean2 is sent as a short with no range check on this side, so any
        /// value the caller passes reaches the service unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/SetIsClean", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetIsClean(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRoomId, short iStatus_NotClean1_Clean2) {
            // Arguments are sent exactly as given. iRoomId comes before the status, matching the
            // declared order, and that order fixes the element order in the request.
            object[] results = this.Invoke("SetIsClean", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iRoomId,
                        iStatus_NotClean1_Clean2});
            // The int reply is returned as is, and this proxy gives no particular value any
            // special meaning.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full SetIsCleanAsync overload with a null userState.
        /// </summary>
        public void SetIsCleanAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRoomId, short iStatus_NotClean1_Clean2) {
            this.SetIsCleanAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iRoomId, iStatus_NotClean1_Clean2, null);
        }
        
        /// <summary>
        /// Asynchronous SetIsClean. The reply arrives via OnSetIsCleanOperationCompleted and the
        /// SetIsCleanCompleted event instead of as a return value.
        /// </summary>
        public void SetIsCleanAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRoomId, short iStatus_NotClean1_Clean2, object userState) {
            if ((this.SetIsCleanOperationCompleted == null)) {
                this.SetIsCleanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIsCleanOperationCompleted);
            }
            // Same seven values in the same order as the blocking SetIsClean, so both paths
            // produce the same request.
            this.InvokeAsync("SetIsClean", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iRoomId,
                        iStatus_NotClean1_Clean2}, this.SetIsCleanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds SetIsCleanCompletedEventArgs from the four fields of the base args and raises
        /// SetIsCleanCompleted only when someone has subscribed.
        /// </summary>
        private void OnSetIsCleanOperationCompleted(object arg) {
            if ((this.SetIsCleanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIsCleanCompleted(this, new SetIsCleanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The widest call in this part, with thirteen parameters that mix bool, short, int and a
        /// DateTime. dtDate is written by the XML serializer as an xsd:dateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ReplByLocalCleaningsLines", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocalCleaningsLines(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRefType_Room0_Actv1, bool bManualSched, short iRoomId, int iRefLineId, System.DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus) {
            // bManualSched, iRefType_Room0_Actv1 and iLineStatus pass through untouched, so only
            // the service interprets them. The proxy neither validates nor combines them.
            object[] results = this.Invoke("ReplByLocalCleaningsLines", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iRefType_Room0_Actv1,
                        bManualSched,
                        iRoomId,
                        iRefLineId,
                        dtDate,
                        iCleanId,
                        iServiceWorker,
                        iLineStatus});
            // The service's int reply, unboxed from results[0].
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState. With this many positional arguments of similar types,
        /// swapped values such as iRoomId and iCleanId would still compile, so callers must match
        /// the declared order.
        /// </summary>
        public void ReplByLocalCleaningsLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRefType_Room0_Actv1, bool bManualSched, short iRoomId, int iRefLineId, System.DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus) {
            this.ReplByLocalCleaningsLinesAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iRefType_Room0_Actv1, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus, null);
        }
        
        /// <summary>
        /// Full asynchronous form of ReplByLocalCleaningsLines. The extra userState is not part of
        /// the request; it only comes back in the completed event.
        /// </summary>
        public void ReplByLocalCleaningsLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRefType_Room0_Actv1, bool bManualSched, short iRoomId, int iRefLineId, System.DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus, object userState) {
            // The callback field for this operation is filled on first use and then reused.
            if ((this.ReplByLocalCleaningsLinesOperationCompleted == null)) {
                this.ReplByLocalCleaningsLinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocalCleaningsLinesOperationCompleted);
            }
            // All thirteen values are listed in the declared order. An addition to the signature
            // must be mirrored here at the same position, or the asynchronous request will diverge
            // from the blocking one.
            this.InvokeAsync("ReplByLocalCleaningsLines", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iRefType_Room0_Actv1,
                        bManualSched,
                        iRoomId,
                        iRefLineId,
                        dtDate,
                        iCleanId,
                        iServiceWorker,
                        iLineStatus}, this.ReplByLocalCleaningsLinesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base completion data in ReplByLocalCleaningsLinesCompletedEventArgs and raises
        /// the matching event when it has handlers.
        /// </summary>
        private void OnReplByLocalCleaningsLinesOperationCompleted(object arg) {
            if ((this.ReplByLocalCleaningsLinesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplByLocalCleaningsLinesCompleted(this, new ReplByLocalCleaningsLinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the cleaning operations, iLineId is a short here, so a caller holding an int id
        /// must narrow it first. cTax is a decimal and is written as xsd:decimal, so no
        /// floating-point rounding happens in transit.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdTaxSettings", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdTaxSettings(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLineId, string sDesc, decimal cTax, bool bIncInPrice, bool bRoomRate, bool bServicies) {
            // The three bool flags are sent in the declared order: bIncInPrice, bRoomRate,
            // bServicies.
            object[] results = this.Invoke("InsUpdTaxSettings", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        sDesc,
                        cTax,
                        bIncInPrice,
                        bRoomRate,
                        bServicies});
            // The int reply to InsUpdTaxSettings, returned without interpretation.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void InsUpdTaxSettingsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLineId, string sDesc, decimal cTax, bool bIncInPrice, bool bRoomRate, bool bServicies) {
            this.InsUpdTaxSettingsAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, sDesc, cTax, bIncInPrice, bRoomRate, bServicies, null);
        }
        
        /// <summary>
        /// Asynchronous InsUpdTaxSettings, reporting through InsUpdTaxSettingsCompleted.
        /// </summary>
        public void InsUpdTaxSettingsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLineId, string sDesc, decimal cTax, bool bIncInPrice, bool bRoomRate, bool bServicies, object userState) {
            if ((this.InsUpdTaxSettingsOperationCompleted == null)) {
                this.InsUpdTaxSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdTaxSettingsOperationCompleted);
            }
            // Ten values in the same positions as the blocking call, with sDesc at index five and
            // cTax at index six.
            this.InvokeAsync("InsUpdTaxSettings", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        sDesc,
                        cTax,
                        bIncInPrice,
                        bRoomRate,
                        bServicies}, this.InsUpdTaxSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdTaxSettingsCompleted with the result, error, cancel flag and userState
        /// carried over from InvokeAsync.
        /// </summary>
        private void OnInsUpdTaxSettingsOperationCompleted(object arg) {
            if ((this.InsUpdTaxSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdTaxSettingsCompleted(this, new InsUpdTaxSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Besides the shared four values, takes a short iCurrencyId and three strings, sShortDesc,
        /// sCountryName and sCurrencySymbol, which are sent as XML text with the serializer
        /// escaping any markup characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdCurrency", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdCurrency(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCurrencyId, string sShortDesc, string sCountryName, string sCurrencySymbol) {
            // The three strings are sent in the declared order. Swapping two of them would still
            // compile, but it would store each text under the wrong element.
            object[] results = this.Invoke("InsUpdCurrency", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCurrencyId,
                        sShortDesc,
                        sCountryName,
                        sCurrencySymbol});
            // The int reply for InsUpdCurrency.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of InsUpdCurrencyAsync.
        /// </summary>
        public void InsUpdCurrencyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCurrencyId, string sShortDesc, string sCountryName, string sCurrencySymbol) {
            this.InsUpdCurrencyAsync(bLocalHost, iItemId, sToken, iResItemId, iCurrencyId, sShortDesc, sCountryName, sCurrencySymbol, null);
        }
        
        /// <summary>
        /// Asynchronous InsUpdCurrency. Completion goes through OnInsUpdCurrencyOperationCompleted.
        /// </summary>
        public void InsUpdCurrencyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCurrencyId, string sShortDesc, string sCountryName, string sCurrencySymbol, object userState) {
            if ((this.InsUpdCurrencyOperationCompleted == null)) {
                this.InsUpdCurrencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdCurrencyOperationCompleted);
            }
            this.InvokeAsync("InsUpdCurrency", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCurrencyId,
                        sShortDesc,
                        sCountryName,
                        sCurrencySymbol}, this.InsUpdCurrencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdCurrencyCompleted when it has subscribers; otherwise the reply is
        /// discarded.
        /// </summary>
        private void OnInsUpdCurrencyOperationCompleted(object arg) {
            if ((this.InsUpdCurrencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdCurrencyCompleted(this, new InsUpdCurrencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same shape as InsUpdtblRemarks, a short iRefType and an int iRefId followed by
        /// one string. The two requests differ only in the operation name and in the last element's
        /// name, sText versus sRemark.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdtblTexts", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdtblTexts(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iRefId, string sText) {
            // Seven values, ending with the text itself.
            object[] results = this.Invoke("InsUpdtblTexts", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefType,
                        iRefId,
                        sText});
            // The int reply for InsUpdtblTexts.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdtblTextsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iRefId, string sText) {
            this.InsUpdtblTextsAsync(bLocalHost, iItemId, sToken, iResItemId, iRefType, iRefId, sText, null);
        }
        
        /// <summary>
        /// Asynchronous InsUpdtblTexts, using its own callback field and Completed event, separate
        /// from the remarks operation.
        /// </summary>
        public void InsUpdtblTextsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iRefId, string sText, object userState) {
            if ((this.InsUpdtblTextsOperationCompleted == null)) {
                this.InsUpdtblTextsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdtblTextsOperationCompleted);
            }
            this.InvokeAsync("InsUpdtblTexts", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefType,
                        iRefId,
                        sText}, this.InsUpdtblTextsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion args into InsUpdtblTextsCompletedEventArgs for
        /// InsUpdtblTextsCompleted.
        /// </summary>
        private void OnInsUpdtblTextsOperationCompleted(object arg) {
            if ((this.InsUpdtblTextsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdtblTextsCompleted(this, new InsUpdtblTextsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns bool rather than the int used by the insert/update operations. asResources is a
        /// string array and is serialized as one wrapper element that holds a child element per
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpsertPoolResource", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpsertPoolResource(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iActivityId, string[] asResources) {
            // iActivityId and the resource array follow the shared leading four values.
            object[] results = this.Invoke("UpsertPoolResource", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iActivityId,
                        asResources});
            // The return value is unboxed to bool here, matching the declared return type that the
            // serializer used to read the reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of UpsertPoolResourceAsync.
        /// </summary>
        public void UpsertPoolResourceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iActivityId, string[] asResources) {
            this.UpsertPoolResourceAsync(bLocalHost, iItemId, sToken, iResItemId, iActivityId, asResources, null);
        }
        
        /// <summary>
        /// Asynchronous UpsertPoolResource. Its bool reply reaches handlers through
        /// UpsertPoolResourceCompletedEventArgs.
        /// </summary>
        public void UpsertPoolResourceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iActivityId, string[] asResources, object userState) {
            if ((this.UpsertPoolResourceOperationCompleted == null)) {
                this.UpsertPoolResourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpsertPoolResourceOperationCompleted);
            }
            // Same six values, in the same order as the blocking call.
            this.InvokeAsync("UpsertPoolResource", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iActivityId,
                        asResources}, this.UpsertPoolResourceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpsertPoolResourceCompleted when there are handlers.
        /// </summary>
        private void OnUpsertPoolResourceOperationCompleted(object arg) {
            if ((this.UpsertPoolResourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpsertPoolResourceCompleted(this, new UpsertPoolResourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twin of InsUpdtblTexts, with the last element named sRemark. Because wrapped literal
        /// style names elements after parameters, the two names cannot be swapped without changing
        /// the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdtblRemarks", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdtblRemarks(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iRefId, string sRemark) {
            // Values are sent in declared order, ending with sRemark.
            object[] results = this.Invoke("InsUpdtblRemarks", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefType,
                        iRefId,
                        sRemark});
            // The int reply for InsUpdtblRemarks.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void InsUpdtblRemarksAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iRefId, string sRemark) {
            this.InsUpdtblRemarksAsync(bLocalHost, iItemId, sToken, iResItemId, iRefType, iRefId, sRemark, null);
        }
        
        /// <summary>
        /// Asynchronous InsUpdtblRemarks, completing through OnInsUpdtblRemarksOperationCompleted.
        /// </summary>
        public void InsUpdtblRemarksAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iRefId, string sRemark, object userState) {
            if ((this.InsUpdtblRemarksOperationCompleted == null)) {
                this.InsUpdtblRemarksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdtblRemarksOperationCompleted);
            }
            this.InvokeAsync("InsUpdtblRemarks", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefType,
                        iRefId,
                        sRemark}, this.InsUpdtblRemarksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdtblRemarksCompleted with the wrapped completion data.
        /// </summary>
        private void OnInsUpdtblRemarksOperationCompleted(object arg) {
            if ((this.InsUpdtblRemarksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdtblRemarksCompleted(this, new InsUpdtblRemarksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only operation here without the shared leading values: everything travels inside one
        /// string. The proxy does no JSON parsing or checking, and the serializer only escapes the
        /// string as XML text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdRemark", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdRemark(string RemarkAsJson) {
            // A one-element array, since the operation has a single parameter.
            object[] results = this.Invoke("InsUpdRemark", new object[] {
                        RemarkAsJson});
            // The int reply for InsUpdRemark.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of InsUpdRemarkAsync.
        /// </summary>
        public void InsUpdRemarkAsync(string RemarkAsJson) {
            this.InsUpdRemarkAsync(RemarkAsJson, null);
        }
        
        /// <summary>
        /// Asynchronous InsUpdRemark. The JSON string is passed along unchanged.
        /// </summary>
        public void InsUpdRemarkAsync(string RemarkAsJson, object userState) {
            if ((this.InsUpdRemarkOperationCompleted == null)) {
                this.InsUpdRemarkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRemarkOperationCompleted);
            }
            this.InvokeAsync("InsUpdRemark", new object[] {
                        RemarkAsJson}, this.InsUpdRemarkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdRemarkCompleted once the call finishes.
        /// </summary>
        private void OnInsUpdRemarkOperationCompleted(object arg) {
            if ((this.InsUpdRemarkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRemarkCompleted(this, new InsUpdRemarkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// dtStart and dtEnd are sent as given, with no check on this side that dtStart precedes
        /// dtEnd. The proxy does not validate iPriceLevel or bActive either.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdPriceLevels_BetweenDates", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdPriceLevels_BetweenDates(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iPriceLevel, System.DateTime dtStart, System.DateTime dtEnd, bool bActive) {
            // Here the two dates come before bActive, unlike InsUpdWorkersScheduler, where bActive
            // precedes them.
            object[] results = this.Invoke("InsUpdPriceLevels_BetweenDates", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iPriceLevel,
                        dtStart,
                        dtEnd,
                        bActive});
            // The int reply for InsUpdPriceLevels_BetweenDates.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdPriceLevels_BetweenDatesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iPriceLevel, System.DateTime dtStart, System.DateTime dtEnd, bool bActive) {
            this.InsUpdPriceLevels_BetweenDatesAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iPriceLevel, dtStart, dtEnd, bActive, null);
        }
        
        /// <summary>
        /// Asynchronous form, reporting through InsUpdPriceLevels_BetweenDatesCompleted.
        /// </summary>
        public void InsUpdPriceLevels_BetweenDatesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iPriceLevel, System.DateTime dtStart, System.DateTime dtEnd, bool bActive, object userState) {
            if ((this.InsUpdPriceLevels_BetweenDatesOperationCompleted == null)) {
                this.InsUpdPriceLevels_BetweenDatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPriceLevels_BetweenDatesOperationCompleted);
            }
            // The nine values must follow the blocking method's order, including dates before
            // bActive, or the service would receive the wrong values in those elements.
            this.InvokeAsync("InsUpdPriceLevels_BetweenDates", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iPriceLevel,
                        dtStart,
                        dtEnd,
                        bActive}, this.InsUpdPriceLevels_BetweenDatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps and raises the completion for the price-level operation when it has subscribers.
        /// </summary>
        private void OnInsUpdPriceLevels_BetweenDatesOperationCompleted(object arg) {
            if ((this.InsUpdPriceLevels_BetweenDatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdPriceLevels_BetweenDatesCompleted(this, new InsUpdPriceLevels_BetweenDatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same kinds of values as InsUpdPriceLevels_BetweenDates, but in a different
        /// order, with iWorkerId and bActive before dtStart and dtEnd. Code copied between the two
        /// must keep each method's own order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdWorkersScheduler", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdWorkersScheduler(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iWorkerId, bool bActive, System.DateTime dtStart, System.DateTime dtEnd) {
            // Array order follows this method's signature: iWorkerId, bActive, dtStart, dtEnd.
            object[] results = this.Invoke("InsUpdWorkersScheduler", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iWorkerId,
                        bActive,
                        dtStart,
                        dtEnd});
            // The int reply for InsUpdWorkersScheduler.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of InsUpdWorkersSchedulerAsync.
        /// </summary>
        public void InsUpdWorkersSchedulerAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iWorkerId, bool bActive, System.DateTime dtStart, System.DateTime dtEnd) {
            this.InsUpdWorkersSchedulerAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iWorkerId, bActive, dtStart, dtEnd, null);
        }
        
        /// <summary>
        /// Asynchronous InsUpdWorkersScheduler, completing through its own callback field.
        /// </summary>
        public void InsUpdWorkersSchedulerAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iWorkerId, bool bActive, System.DateTime dtStart, System.DateTime dtEnd, object userState) {
            if ((this.InsUpdWorkersSchedulerOperationCompleted == null)) {
                this.InsUpdWorkersSchedulerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdWorkersSchedulerOperationCompleted);
            }
            // Same nine values and order as the blocking call.
            this.InvokeAsync("InsUpdWorkersScheduler", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iWorkerId,
                        bActive,
                        dtStart,
                        dtEnd}, this.InsUpdWorkersSchedulerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdWorkersSchedulerCompleted with the base completion fields.
        /// </summary>
        private void OnInsUpdWorkersSchedulerOperationCompleted(object arg) {
            if ((this.InsUpdWorkersSchedulerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdWorkersSchedulerCompleted(this, new InsUpdWorkersSchedulerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int iLineId together with iInvoiceInternalKey after the shared four values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpdAdds_iCouponInvoiceId", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdAdds_iCouponInvoiceId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iInvoiceInternalKey) {
            // Six values in declared order.
            object[] results = this.Invoke("UpdAdds_iCouponInvoiceId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iInvoiceInternalKey});
            // The int reply for UpdAdds_iCouponInvoiceId.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdAdds_iCouponInvoiceIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iInvoiceInternalKey) {
            this.UpdAdds_iCouponInvoiceIdAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iInvoiceInternalKey, null);
        }
        
        /// <summary>
        /// Asynchronous UpdAdds_iCouponInvoiceId, reporting via UpdAdds_iCouponInvoiceIdCompleted.
        /// </summary>
        public void UpdAdds_iCouponInvoiceIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iInvoiceInternalKey, object userState) {
            if ((this.UpdAdds_iCouponInvoiceIdOperationCompleted == null)) {
                this.UpdAdds_iCouponInvoiceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdAdds_iCouponInvoiceIdOperationCompleted);
            }
            this.InvokeAsync("UpdAdds_iCouponInvoiceId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iInvoiceInternalKey}, this.UpdAdds_iCouponInvoiceIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event for this operation when handlers exist.
        /// </summary>
        private void OnUpdAdds_iCouponInvoiceIdOperationCompleted(object arg) {
            if ((this.UpdAdds_iCouponInvoiceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdAdds_iCouponInvoiceIdCompleted(this, new UpdAdds_iCouponInvoiceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries two line ids of different widths, an int iReservationLineId and a short iLineId,
        /// so the two are not interchangeable at the call site without a cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpdResLinesLines_iCouponInvoiceId", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResLinesLines_iCouponInvoiceId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iLineId, int iInvoiceInternalKey) {
            // iReservationLineId precedes iLineId, matching the signature.
            object[] results = this.Invoke("UpdResLinesLines_iCouponInvoiceId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iLineId,
                        iInvoiceInternalKey});
            // The int reply for UpdResLinesLines_iCouponInvoiceId.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void UpdResLinesLines_iCouponInvoiceIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iLineId, int iInvoiceInternalKey) {
            this.UpdResLinesLines_iCouponInvoiceIdAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iLineId, iInvoiceInternalKey, null);
        }
        
        /// <summary>
        /// Asynchronous form. The same seven values go to InvokeAsync.
        /// </summary>
        public void UpdResLinesLines_iCouponInvoiceIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iLineId, int iInvoiceInternalKey, object userState) {
            if ((this.UpdResLinesLines_iCouponInvoiceIdOperationCompleted == null)) {
                this.UpdResLinesLines_iCouponInvoiceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResLinesLines_iCouponInvoiceIdOperationCompleted);
            }
            this.InvokeAsync("UpdResLinesLines_iCouponInvoiceId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iLineId,
                        iInvoiceInternalKey}, this.UpdResLinesLines_iCouponInvoiceIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdResLinesLines_iCouponInvoiceIdCompleted with the wrapped results.
        /// </summary>
        private void OnUpdResLinesLines_iCouponInvoiceIdOperationCompleted(object arg) {
            if ((this.UpdResLinesLines_iCouponInvoiceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdResLinesLines_iCouponInvoiceIdCompleted(this, new UpdResLinesLines_iCouponInvoiceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The local time is passed as the string sDtLocalTime rather than a DateTime, so no date
        /// serialization happens. The service receives whatever text the caller formats, and the
        /// call returns bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/SetRoomReceptionStatus2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetRoomReceptionStatus2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iRoomId, short iRoomReceptionStatus, string sDtLocalTime) {
            // Eight values: the shared four, then the reservation line, room, reception status and
            // time string.
            object[] results = this.Invoke("SetRoomReceptionStatus2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iRoomId,
                        iRoomReceptionStatus,
                        sDtLocalTime});
            // The bool reply, unboxed from the first result slot. A SOAP fault would already have
            // been thrown by Invoke before this point.
            return ((bool)(results[0]));
        }
    }
}
