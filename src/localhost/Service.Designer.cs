namespace LanvoVio.localhost {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/SetIsClean", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetIsClean(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRoomId, short iStatus_NotClean1_Clean2) {
            object[] results = this.Invoke("SetIsClean", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iRoomId,
                        iStatus_NotClean1_Clean2});
            return ((int)(results[0]));
        }
        
        public void SetIsCleanAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRoomId, short iStatus_NotClean1_Clean2) {
            this.SetIsCleanAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iRoomId, iStatus_NotClean1_Clean2, null);
        }
        
        public void SetIsCleanAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRoomId, short iStatus_NotClean1_Clean2, object userState) {
            if ((this.SetIsCleanOperationCompleted == null)) {
                this.SetIsCleanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIsCleanOperationCompleted);
            }
            this.InvokeAsync("SetIsClean", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iRoomId,
                        iStatus_NotClean1_Clean2}, this.SetIsCleanOperationCompleted, userState);
        }
        
        private void OnSetIsCleanOperationCompleted(object arg) {
            if ((this.SetIsCleanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIsCleanCompleted(this, new SetIsCleanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ReplByLocalCleaningsLines", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocalCleaningsLines(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRefType_Room0_Actv1, bool bManualSched, short iRoomId, int iRefLineId, System.DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus) {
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
            return ((int)(results[0]));
        }
        
        public void ReplByLocalCleaningsLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRefType_Room0_Actv1, bool bManualSched, short iRoomId, int iRefLineId, System.DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus) {
            this.ReplByLocalCleaningsLinesAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iRefType_Room0_Actv1, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus, null);
        }
        
        public void ReplByLocalCleaningsLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iRefType_Room0_Actv1, bool bManualSched, short iRoomId, int iRefLineId, System.DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus, object userState) {
            if ((this.ReplByLocalCleaningsLinesOperationCompleted == null)) {
                this.ReplByLocalCleaningsLinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocalCleaningsLinesOperationCompleted);
            }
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
        
        private void OnReplByLocalCleaningsLinesOperationCompleted(object arg) {
            if ((this.ReplByLocalCleaningsLinesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplByLocalCleaningsLinesCompleted(this, new ReplByLocalCleaningsLinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdTaxSettings", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdTaxSettings(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLineId, string sDesc, decimal cTax, bool bIncInPrice, bool bRoomRate, bool bServicies) {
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
            return ((int)(results[0]));
        }
        
        public void InsUpdTaxSettingsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLineId, string sDesc, decimal cTax, bool bIncInPrice, bool bRoomRate, bool bServicies) {
            this.InsUpdTaxSettingsAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, sDesc, cTax, bIncInPrice, bRoomRate, bServicies, null);
        }
        
        public void InsUpdTaxSettingsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLineId, string sDesc, decimal cTax, bool bIncInPrice, bool bRoomRate, bool bServicies, object userState) {
            if ((this.InsUpdTaxSettingsOperationCompleted == null)) {
                this.InsUpdTaxSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdTaxSettingsOperationCompleted);
            }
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
        
        private void OnInsUpdTaxSettingsOperationCompleted(object arg) {
            if ((this.InsUpdTaxSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdTaxSettingsCompleted(this, new InsUpdTaxSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdCurrency", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdCurrency(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCurrencyId, string sShortDesc, string sCountryName, string sCurrencySymbol) {
            object[] results = this.Invoke("InsUpdCurrency", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCurrencyId,
                        sShortDesc,
                        sCountryName,
                        sCurrencySymbol});
            return ((int)(results[0]));
        }
        
        public void InsUpdCurrencyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCurrencyId, string sShortDesc, string sCountryName, string sCurrencySymbol) {
            this.InsUpdCurrencyAsync(bLocalHost, iItemId, sToken, iResItemId, iCurrencyId, sShortDesc, sCountryName, sCurrencySymbol, null);
        }
        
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
        
        private void OnInsUpdCurrencyOperationCompleted(object arg) {
            if ((this.InsUpdCurrencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdCurrencyCompleted(this, new InsUpdCurrencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdtblTexts", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdtblTexts(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iRefId, string sText) {
            object[] results = this.Invoke("InsUpdtblTexts", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefType,
                        iRefId,
                        sText});
            return ((int)(results[0]));
        }
        
        public void InsUpdtblTextsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iRefId, string sText) {
            this.InsUpdtblTextsAsync(bLocalHost, iItemId, sToken, iResItemId, iRefType, iRefId, sText, null);
        }
        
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
        
        private void OnInsUpdtblTextsOperationCompleted(object arg) {
            if ((this.InsUpdtblTextsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdtblTextsCompleted(this, new InsUpdtblTextsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpsertPoolResource", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpsertPoolResource(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iActivityId, string[] asResources) {
            object[] results = this.Invoke("UpsertPoolResource", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iActivityId,
                        asResources});
            return ((bool)(results[0]));
        }
        
        public void UpsertPoolResourceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iActivityId, string[] asResources) {
            this.UpsertPoolResourceAsync(bLocalHost, iItemId, sToken, iResItemId, iActivityId, asResources, null);
        }
        
        public void UpsertPoolResourceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iActivityId, string[] asResources, object userState) {
            if ((this.UpsertPoolResourceOperationCompleted == null)) {
                this.UpsertPoolResourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpsertPoolResourceOperationCompleted);
            }
            this.InvokeAsync("UpsertPoolResource", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iActivityId,
                        asResources}, this.UpsertPoolResourceOperationCompleted, userState);
        }
        
        private void OnUpsertPoolResourceOperationCompleted(object arg) {
            if ((this.UpsertPoolResourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpsertPoolResourceCompleted(this, new UpsertPoolResourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdtblRemarks", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdtblRemarks(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iRefId, string sRemark) {
            object[] results = this.Invoke("InsUpdtblRemarks", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefType,
                        iRefId,
                        sRemark});
            return ((int)(results[0]));
        }
        
        public void InsUpdtblRemarksAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iRefId, string sRemark) {
            this.InsUpdtblRemarksAsync(bLocalHost, iItemId, sToken, iResItemId, iRefType, iRefId, sRemark, null);
        }
        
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
        
        private void OnInsUpdtblRemarksOperationCompleted(object arg) {
            if ((this.InsUpdtblRemarksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdtblRemarksCompleted(this, new InsUpdtblRemarksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdPriceLevels_BetweenDates", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdPriceLevels_BetweenDates(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iPriceLevel, System.DateTime dtStart, System.DateTime dtEnd, bool bActive) {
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
            return ((int)(results[0]));
        }
        
        public void InsUpdPriceLevels_BetweenDatesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iPriceLevel, System.DateTime dtStart, System.DateTime dtEnd, bool bActive) {
            this.InsUpdPriceLevels_BetweenDatesAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iPriceLevel, dtStart, dtEnd, bActive, null);
        }
        
        public void InsUpdPriceLevels_BetweenDatesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iPriceLevel, System.DateTime dtStart, System.DateTime dtEnd, bool bActive, object userState) {
            if ((this.InsUpdPriceLevels_BetweenDatesOperationCompleted == null)) {
                this.InsUpdPriceLevels_BetweenDatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPriceLevels_BetweenDatesOperationCompleted);
            }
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
        
        private void OnInsUpdPriceLevels_BetweenDatesOperationCompleted(object arg) {
            if ((this.InsUpdPriceLevels_BetweenDatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdPriceLevels_BetweenDatesCompleted(this, new InsUpdPriceLevels_BetweenDatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ItemRegistration3", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short ItemRegistration3(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty, string sSubItemsDorm) {
            object[] results = this.Invoke("ItemRegistration3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sItemName,
                        sCityName,
                        sTel1,
                        sTel2,
                        sFax,
                        sSubItemsNames,
                        sSubItemsQty,
                        sSubItemsDorm});
            return ((short)(results[0]));
        }
        
        public void ItemRegistration3Async(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty, string sSubItemsDorm) {
            this.ItemRegistration3Async(bLocalHost, iItemId, sToken, sItemName, sCityName, sTel1, sTel2, sFax, sSubItemsNames, sSubItemsQty, sSubItemsDorm, null);
        }
        
        public void ItemRegistration3Async(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty, string sSubItemsDorm, object userState) {
            if ((this.ItemRegistration3OperationCompleted == null)) {
                this.ItemRegistration3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemRegistration3OperationCompleted);
            }
            this.InvokeAsync("ItemRegistration3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sItemName,
                        sCityName,
                        sTel1,
                        sTel2,
                        sFax,
                        sSubItemsNames,
                        sSubItemsQty,
                        sSubItemsDorm}, this.ItemRegistration3OperationCompleted, userState);
        }
        
        private void OnItemRegistration3OperationCompleted(object arg) {
            if ((this.ItemRegistration3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemRegistration3Completed(this, new ItemRegistration3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/Init_iOrderId", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Init_iOrderId(bool bLocalHost, string sToken, short iItemId, int iOrderId) {
            object[] results = this.Invoke("Init_iOrderId", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        iOrderId});
            return ((int)(results[0]));
        }
        
        public void Init_iOrderIdAsync(bool bLocalHost, string sToken, short iItemId, int iOrderId) {
            this.Init_iOrderIdAsync(bLocalHost, sToken, iItemId, iOrderId, null);
        }
        
        public void Init_iOrderIdAsync(bool bLocalHost, string sToken, short iItemId, int iOrderId, object userState) {
            if ((this.Init_iOrderIdOperationCompleted == null)) {
                this.Init_iOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInit_iOrderIdOperationCompleted);
            }
            this.InvokeAsync("Init_iOrderId", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        iOrderId}, this.Init_iOrderIdOperationCompleted, userState);
        }
        
        private void OnInit_iOrderIdOperationCompleted(object arg) {
            if ((this.Init_iOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Init_iOrderIdCompleted(this, new Init_iOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/IsNeedRepl2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IsNeedRepl2(bool bLocalHost, short iItemId, string sdtDate) {
            object[] results = this.Invoke("IsNeedRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sdtDate});
            return ((int)(results[0]));
        }
        
        public void IsNeedRepl2Async(bool bLocalHost, short iItemId, string sdtDate) {
            this.IsNeedRepl2Async(bLocalHost, iItemId, sdtDate, null);
        }
        
        public void IsNeedRepl2Async(bool bLocalHost, short iItemId, string sdtDate, object userState) {
            if ((this.IsNeedRepl2OperationCompleted == null)) {
                this.IsNeedRepl2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsNeedRepl2OperationCompleted);
            }
            this.InvokeAsync("IsNeedRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sdtDate}, this.IsNeedRepl2OperationCompleted, userState);
        }
        
        private void OnIsNeedRepl2OperationCompleted(object arg) {
            if ((this.IsNeedRepl2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsNeedRepl2Completed(this, new IsNeedRepl2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/IsNeedRepl3", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IsNeedRepl3(bool bLocalHost, short iItemId, System.DateTime dtDate) {
            object[] results = this.Invoke("IsNeedRepl3", new object[] {
                        bLocalHost,
                        iItemId,
                        dtDate});
            return ((int)(results[0]));
        }
        
        public void IsNeedRepl3Async(bool bLocalHost, short iItemId, System.DateTime dtDate) {
            this.IsNeedRepl3Async(bLocalHost, iItemId, dtDate, null);
        }
        
        public void IsNeedRepl3Async(bool bLocalHost, short iItemId, System.DateTime dtDate, object userState) {
            if ((this.IsNeedRepl3OperationCompleted == null)) {
                this.IsNeedRepl3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsNeedRepl3OperationCompleted);
            }
            this.InvokeAsync("IsNeedRepl3", new object[] {
                        bLocalHost,
                        iItemId,
                        dtDate}, this.IsNeedRepl3OperationCompleted, userState);
        }
        
        private void OnIsNeedRepl3OperationCompleted(object arg) {
            if ((this.IsNeedRepl3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsNeedRepl3Completed(this, new IsNeedRepl3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/Now", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime Now(bool bLocalHost) {
            object[] results = this.Invoke("Now", new object[] {
                        bLocalHost});
            return ((System.DateTime)(results[0]));
        }
        
        public void NowAsync(bool bLocalHost) {
            this.NowAsync(bLocalHost, null);
        }
        
        public void NowAsync(bool bLocalHost, object userState) {
            if ((this.NowOperationCompleted == null)) {
                this.NowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNowOperationCompleted);
            }
            this.InvokeAsync("Now", new object[] {
                        bLocalHost}, this.NowOperationCompleted, userState);
        }
        
        private void OnNowOperationCompleted(object arg) {
            if ((this.NowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NowCompleted(this, new NowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/iClientsCount", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int iClientsCount(bool bLocalHost, short iItemId, string sToken) {
            object[] results = this.Invoke("iClientsCount", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken});
            return ((int)(results[0]));
        }
        
        public void iClientsCountAsync(bool bLocalHost, short iItemId, string sToken) {
            this.iClientsCountAsync(bLocalHost, iItemId, sToken, null);
        }
        
        public void iClientsCountAsync(bool bLocalHost, short iItemId, string sToken, object userState) {
            if ((this.iClientsCountOperationCompleted == null)) {
                this.iClientsCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OniClientsCountOperationCompleted);
            }
            this.InvokeAsync("iClientsCount", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken}, this.iClientsCountOperationCompleted, userState);
        }
        
        private void OniClientsCountOperationCompleted(object arg) {
            if ((this.iClientsCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.iClientsCountCompleted(this, new iClientsCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/SendMailViaMidaLia", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMailViaMidaLia(bool bLocalHost, string sToken, short iItemId, string sItemName, string sEMailFrom, string sEMailTo, string sEMailCC, string sMailSubject, string sMailBody) {
            object[] results = this.Invoke("SendMailViaMidaLia", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        sItemName,
                        sEMailFrom,
                        sEMailTo,
                        sEMailCC,
                        sMailSubject,
                        sMailBody});
            return ((bool)(results[0]));
        }
        
        public void SendMailViaMidaLiaAsync(bool bLocalHost, string sToken, short iItemId, string sItemName, string sEMailFrom, string sEMailTo, string sEMailCC, string sMailSubject, string sMailBody) {
            this.SendMailViaMidaLiaAsync(bLocalHost, sToken, iItemId, sItemName, sEMailFrom, sEMailTo, sEMailCC, sMailSubject, sMailBody, null);
        }
        
        public void SendMailViaMidaLiaAsync(bool bLocalHost, string sToken, short iItemId, string sItemName, string sEMailFrom, string sEMailTo, string sEMailCC, string sMailSubject, string sMailBody, object userState) {
            if ((this.SendMailViaMidaLiaOperationCompleted == null)) {
                this.SendMailViaMidaLiaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailViaMidaLiaOperationCompleted);
            }
            this.InvokeAsync("SendMailViaMidaLia", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        sItemName,
                        sEMailFrom,
                        sEMailTo,
                        sEMailCC,
                        sMailSubject,
                        sMailBody}, this.SendMailViaMidaLiaOperationCompleted, userState);
        }
        
        private void OnSendMailViaMidaLiaOperationCompleted(object arg) {
            if ((this.SendMailViaMidaLiaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMailViaMidaLiaCompleted(this, new SendMailViaMidaLiaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
