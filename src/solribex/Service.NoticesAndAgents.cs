namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/Now", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime Now(bool bLocalHost) {
            return ((System.DateTime)(this.Invoke("Now", new object[] {
                        bLocalHost})[0]));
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
            return ((int)(this.Invoke("iClientsCount", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken})[0]));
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
            return ((bool)(this.Invoke("SendMailViaMidaLia", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        sItemName,
                        sEMailFrom,
                        sEMailTo,
                        sEMailCC,
                        sMailSubject,
                        sMailBody})[0]));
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/SendMailViaMidaLia_ByUsrMail", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMailViaMidaLia_ByUsrMail(bool bLocalHost, string sToken, short iItemId, string sItemName, string sEMailFrom, string sEMailTo, string sEMailCC, string sMailSubject, string sMailBody, string sUsrSMTP, string sUsrMailUserName, string sUsrMailPwd) {
            return ((bool)(this.Invoke("SendMailViaMidaLia_ByUsrMail", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        sItemName,
                        sEMailFrom,
                        sEMailTo,
                        sEMailCC,
                        sMailSubject,
                        sMailBody,
                        sUsrSMTP,
                        sUsrMailUserName,
                        sUsrMailPwd})[0]));
        }
        
        public void SendMailViaMidaLia_ByUsrMailAsync(bool bLocalHost, string sToken, short iItemId, string sItemName, string sEMailFrom, string sEMailTo, string sEMailCC, string sMailSubject, string sMailBody, string sUsrSMTP, string sUsrMailUserName, string sUsrMailPwd) {
            this.SendMailViaMidaLia_ByUsrMailAsync(bLocalHost, sToken, iItemId, sItemName, sEMailFrom, sEMailTo, sEMailCC, sMailSubject, sMailBody, sUsrSMTP, sUsrMailUserName, sUsrMailPwd, null);
        }
        
        public void SendMailViaMidaLia_ByUsrMailAsync(bool bLocalHost, string sToken, short iItemId, string sItemName, string sEMailFrom, string sEMailTo, string sEMailCC, string sMailSubject, string sMailBody, string sUsrSMTP, string sUsrMailUserName, string sUsrMailPwd, object userState) {
            if ((this.SendMailViaMidaLia_ByUsrMailOperationCompleted == null)) {
                this.SendMailViaMidaLia_ByUsrMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailViaMidaLia_ByUsrMailOperationCompleted);
            }
            this.InvokeAsync("SendMailViaMidaLia_ByUsrMail", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        sItemName,
                        sEMailFrom,
                        sEMailTo,
                        sEMailCC,
                        sMailSubject,
                        sMailBody,
                        sUsrSMTP,
                        sUsrMailUserName,
                        sUsrMailPwd}, this.SendMailViaMidaLia_ByUsrMailOperationCompleted, userState);
        }
        
        private void OnSendMailViaMidaLia_ByUsrMailOperationCompleted(object arg) {
            if ((this.SendMailViaMidaLia_ByUsrMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMailViaMidaLia_ByUsrMailCompleted(this, new SendMailViaMidaLia_ByUsrMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdNotice210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdNotice210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped) {
            return ((int)(this.Invoke("InsUpdNotice210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        iOrderId,
                        iType,
                        iTypeValue,
                        dtDate,
                        sText,
                        bJumping,
                        sTime,
                        bJumped})[0]));
        }
        
        public void InsUpdNotice210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped) {
            this.InsUpdNotice210Async(bLocalHost, iItemId, sToken, iResItemId, iNoticeId, iOrderId, iType, iTypeValue, dtDate, sText, bJumping, sTime, bJumped, null);
        }
        
        public void InsUpdNotice210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped, object userState) {
            if ((this.InsUpdNotice210OperationCompleted == null)) {
                this.InsUpdNotice210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdNotice210OperationCompleted);
            }
            this.InvokeAsync("InsUpdNotice210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        iOrderId,
                        iType,
                        iTypeValue,
                        dtDate,
                        sText,
                        bJumping,
                        sTime,
                        bJumped}, this.InsUpdNotice210OperationCompleted, userState);
        }
        
        private void OnInsUpdNotice210OperationCompleted(object arg) {
            if ((this.InsUpdNotice210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdNotice210Completed(this, new InsUpdNotice210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdNotice211", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdNotice211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped, short iOrderType, int iClientId) {
            return ((int)(this.Invoke("InsUpdNotice211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        iOrderId,
                        iType,
                        iTypeValue,
                        dtDate,
                        sText,
                        bJumping,
                        sTime,
                        bJumped,
                        iOrderType,
                        iClientId})[0]));
        }
        
        public void InsUpdNotice211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped, short iOrderType, int iClientId) {
            this.InsUpdNotice211Async(bLocalHost, iItemId, sToken, iResItemId, iNoticeId, iOrderId, iType, iTypeValue, dtDate, sText, bJumping, sTime, bJumped, iOrderType, iClientId, null);
        }
        
        public void InsUpdNotice211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped, short iOrderType, int iClientId, object userState) {
            if ((this.InsUpdNotice211OperationCompleted == null)) {
                this.InsUpdNotice211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdNotice211OperationCompleted);
            }
            this.InvokeAsync("InsUpdNotice211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        iOrderId,
                        iType,
                        iTypeValue,
                        dtDate,
                        sText,
                        bJumping,
                        sTime,
                        bJumped,
                        iOrderType,
                        iClientId}, this.InsUpdNotice211OperationCompleted, userState);
        }
        
        private void OnInsUpdNotice211OperationCompleted(object arg) {
            if ((this.InsUpdNotice211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdNotice211Completed(this, new InsUpdNotice211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpdNotice210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdNotice210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, System.DateTime dtDate, string sTime, bool bJumped) {
            return ((int)(this.Invoke("UpdNotice210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        dtDate,
                        sTime,
                        bJumped})[0]));
        }
        
        public void UpdNotice210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, System.DateTime dtDate, string sTime, bool bJumped) {
            this.UpdNotice210Async(bLocalHost, iItemId, sToken, iResItemId, iNoticeId, dtDate, sTime, bJumped, null);
        }
        
        public void UpdNotice210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, System.DateTime dtDate, string sTime, bool bJumped, object userState) {
            if ((this.UpdNotice210OperationCompleted == null)) {
                this.UpdNotice210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdNotice210OperationCompleted);
            }
            this.InvokeAsync("UpdNotice210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        dtDate,
                        sTime,
                        bJumped}, this.UpdNotice210OperationCompleted, userState);
        }
        
        private void OnUpdNotice210OperationCompleted(object arg) {
            if ((this.UpdNotice210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdNotice210Completed(this, new UpdNotice210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdPriceLevels213", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdPriceLevels213(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPriceLevel, bool bActive, string sDesc, bool bBreakFastInclude, bool bLunchInclude, bool bDinnerInclude, int iBoardBases, bool bVirtual, string sParams) {
            return ((int)(this.Invoke("InsUpdPriceLevels213", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPriceLevel,
                        bActive,
                        sDesc,
                        bBreakFastInclude,
                        bLunchInclude,
                        bDinnerInclude,
                        iBoardBases,
                        bVirtual,
                        sParams})[0]));
        }
        
        public void InsUpdPriceLevels213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPriceLevel, bool bActive, string sDesc, bool bBreakFastInclude, bool bLunchInclude, bool bDinnerInclude, int iBoardBases, bool bVirtual, string sParams) {
            this.InsUpdPriceLevels213Async(bLocalHost, iItemId, sToken, iResItemId, iPriceLevel, bActive, sDesc, bBreakFastInclude, bLunchInclude, bDinnerInclude, iBoardBases, bVirtual, sParams, null);
        }
        
        public void InsUpdPriceLevels213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPriceLevel, bool bActive, string sDesc, bool bBreakFastInclude, bool bLunchInclude, bool bDinnerInclude, int iBoardBases, bool bVirtual, string sParams, object userState) {
            if ((this.InsUpdPriceLevels213OperationCompleted == null)) {
                this.InsUpdPriceLevels213OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPriceLevels213OperationCompleted);
            }
            this.InvokeAsync("InsUpdPriceLevels213", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPriceLevel,
                        bActive,
                        sDesc,
                        bBreakFastInclude,
                        bLunchInclude,
                        bDinnerInclude,
                        iBoardBases,
                        bVirtual,
                        sParams}, this.InsUpdPriceLevels213OperationCompleted, userState);
        }
        
        private void OnInsUpdPriceLevels213OperationCompleted(object arg) {
            if ((this.InsUpdPriceLevels213Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdPriceLevels213Completed(this, new InsUpdPriceLevels213CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdAgents210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdAgents210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAgentId, short iAgentType, int iClientId, decimal cAgent, short iPriceLevel) {
            return ((int)(this.Invoke("InsUpdAgents210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAgentId,
                        iAgentType,
                        iClientId,
                        cAgent,
                        iPriceLevel})[0]));
        }
        
        public void InsUpdAgents210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAgentId, short iAgentType, int iClientId, decimal cAgent, short iPriceLevel) {
            this.InsUpdAgents210Async(bLocalHost, iItemId, sToken, iResItemId, iAgentId, iAgentType, iClientId, cAgent, iPriceLevel, null);
        }
        
        public void InsUpdAgents210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAgentId, short iAgentType, int iClientId, decimal cAgent, short iPriceLevel, object userState) {
            if ((this.InsUpdAgents210OperationCompleted == null)) {
                this.InsUpdAgents210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAgents210OperationCompleted);
            }
            this.InvokeAsync("InsUpdAgents210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAgentId,
                        iAgentType,
                        iClientId,
                        cAgent,
                        iPriceLevel}, this.InsUpdAgents210OperationCompleted, userState);
        }
        
        private void OnInsUpdAgents210OperationCompleted(object arg) {
            if ((this.InsUpdAgents210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdAgents210Completed(this, new InsUpdAgents210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdAgent", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdAgent(string AgentAsJson) {
            return ((int)(this.Invoke("InsUpdAgent", new object[] {
                        AgentAsJson})[0]));
        }
        
        public void InsUpdAgentAsync(string AgentAsJson) {
            this.InsUpdAgentAsync(AgentAsJson, null);
        }
        
        public void InsUpdAgentAsync(string AgentAsJson, object userState) {
            if ((this.InsUpdAgentOperationCompleted == null)) {
                this.InsUpdAgentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAgentOperationCompleted);
            }
            this.InvokeAsync("InsUpdAgent", new object[] {
                        AgentAsJson}, this.InsUpdAgentOperationCompleted, userState);
        }
        
        private void OnInsUpdAgentOperationCompleted(object arg) {
            if ((this.InsUpdAgentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdAgentCompleted(this, new InsUpdAgentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdCouponTypes303", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdCouponTypes303(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType) {
            return ((int)(this.Invoke("InsUpdCouponTypes303", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponId,
                        sDesc,
                        cCouponValue,
                        bMyCoupon,
                        bActive,
                        iCouponCompanyId,
                        iCouponType})[0]));
        }
        
        public void InsUpdCouponTypes303Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType) {
            this.InsUpdCouponTypes303Async(bLocalHost, iItemId, sToken, iResItemId, iCouponId, sDesc, cCouponValue, bMyCoupon, bActive, iCouponCompanyId, iCouponType, null);
        }
        
        public void InsUpdCouponTypes303Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType, object userState) {
            if ((this.InsUpdCouponTypes303OperationCompleted == null)) {
                this.InsUpdCouponTypes303OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdCouponTypes303OperationCompleted);
            }
            this.InvokeAsync("InsUpdCouponTypes303", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponId,
                        sDesc,
                        cCouponValue,
                        bMyCoupon,
                        bActive,
                        iCouponCompanyId,
                        iCouponType}, this.InsUpdCouponTypes303OperationCompleted, userState);
        }
        
        private void OnInsUpdCouponTypes303OperationCompleted(object arg) {
            if ((this.InsUpdCouponTypes303Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdCouponTypes303Completed(this, new InsUpdCouponTypes303CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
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
}
