namespace RealtyProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RealtyServiceSoap", Namespace="http://tempuri.org/")]
    public class RealtyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ProgressHandler SendingProgressBeginEvent;
        
        private ProgressHandler SendingProgressEndEvent;
        
        private ProgressHandler SendingProgressEvent;
        
        private ProgressHandler RecivingProgressBeginEvent;
        
        private ProgressHandler RecivingProgressEndEvent;
        
        private ProgressHandler RecivingProgressEvent;
        
        private ExchangeSuccefullCompleteHandler ExchangeSuccefullCompleteEvent;
        
        private ExchangeErrorHandler ExchangeErrorEvent;
        
        private System.Threading.SendOrPostCallback CheckComputerRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComputerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUserRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserAgentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback PayUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComputerTariffOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInternetCookieOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserSubscriptionManagementTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserSubscriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback RememberUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataNeedUpdateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBaseNeedUpdateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBaseUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserNoticebyIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUsersNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishUsersNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersNoticeStatsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCursOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProgramVersionsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProgramUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNoticeCountOperationCompleted;
        
        public event ProgressHandler SendingProgressBegin {
            add {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.SendingProgressBeginEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Combine(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.SendingProgressBeginEvent, h2, h)));
            }
            remove {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.SendingProgressBeginEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Remove(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.SendingProgressBeginEvent, h2, h)));
            }
        }
        
        public event ProgressHandler SendingProgressEnd {
            add {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.SendingProgressEndEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Combine(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.SendingProgressEndEvent, h2, h)));
            }
            remove {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.SendingProgressEndEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Remove(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.SendingProgressEndEvent, h2, h)));
            }
        }
        
        public event ProgressHandler SendingProgress {
            add {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.SendingProgressEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Combine(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.SendingProgressEvent, h2, h)));
            }
            remove {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.SendingProgressEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Remove(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.SendingProgressEvent, h2, h)));
            }
        }
        
        public event ProgressHandler RecivingProgressBegin {
            add {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.RecivingProgressBeginEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Combine(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.RecivingProgressBeginEvent, h2, h)));
            }
            remove {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.RecivingProgressBeginEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Remove(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.RecivingProgressBeginEvent, h2, h)));
            }
        }
        
        public event ProgressHandler RecivingProgressEnd {
            add {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.RecivingProgressEndEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Combine(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.RecivingProgressEndEvent, h2, h)));
            }
            remove {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.RecivingProgressEndEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Remove(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.RecivingProgressEndEvent, h2, h)));
            }
        }
        
        public event ProgressHandler RecivingProgress {
            add {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.RecivingProgressEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Combine(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.RecivingProgressEvent, h2, h)));
            }
            remove {
                ProgressHandler h;
                ProgressHandler h2;
                do {
                    h = this.RecivingProgressEvent;
                    h2 = ((ProgressHandler)(System.Delegate.Remove(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.RecivingProgressEvent, h2, h)));
            }
        }
        
        public event ExchangeSuccefullCompleteHandler ExchangeSuccefullComplete {
            add {
                ExchangeSuccefullCompleteHandler h;
                ExchangeSuccefullCompleteHandler h2;
                do {
                    h = this.ExchangeSuccefullCompleteEvent;
                    h2 = ((ExchangeSuccefullCompleteHandler)(System.Delegate.Combine(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.ExchangeSuccefullCompleteEvent, h2, h)));
            }
            remove {
                ExchangeSuccefullCompleteHandler h;
                ExchangeSuccefullCompleteHandler h2;
                do {
                    h = this.ExchangeSuccefullCompleteEvent;
                    h2 = ((ExchangeSuccefullCompleteHandler)(System.Delegate.Remove(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.ExchangeSuccefullCompleteEvent, h2, h)));
            }
        }
        
        public event ExchangeErrorHandler ExchangeError {
            add {
                ExchangeErrorHandler h;
                ExchangeErrorHandler h2;
                do {
                    h = this.ExchangeErrorEvent;
                    h2 = ((ExchangeErrorHandler)(System.Delegate.Combine(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.ExchangeErrorEvent, h2, h)));
            }
            remove {
                ExchangeErrorHandler h;
                ExchangeErrorHandler h2;
                do {
                    h = this.ExchangeErrorEvent;
                    h2 = ((ExchangeErrorHandler)(System.Delegate.Remove(h, value)));
                } while ((h != System.Threading.Interlocked.CompareExchange(ref this.ExchangeErrorEvent, h2, h)));
            }
        }

        public void OnSendingProgressBegin(object sender, ExchangeProgressArgs e) {
            if ((this.SendingProgressBeginEvent != null)) {
                this.SendingProgressBeginEvent(sender, e);
            }
        }
        
        public void OnSendingProgressEnd(object sender, ExchangeProgressArgs e) {
            if ((this.SendingProgressEndEvent != null)) {
                this.SendingProgressEndEvent(sender, e);
            }
        }
        
        public void OnSendingProgress(object sender, ExchangeProgressArgs e) {
            if ((this.SendingProgressEvent != null)) {
                this.SendingProgressEvent(sender, e);
            }
        }
        
        public void OnRecivingProgressBegin(object sender, ExchangeProgressArgs e) {
            if ((this.RecivingProgressBeginEvent != null)) {
                this.RecivingProgressBeginEvent(sender, e);
            }
        }
        
        public void OnRecivingProgressEnd(object sender, ExchangeProgressArgs e) {
            if ((this.RecivingProgressEndEvent != null)) {
                this.RecivingProgressEndEvent(sender, e);
            }
        }
        
        public void OnRecivingProgress(object sender, ExchangeProgressArgs e) {
            if ((this.RecivingProgressEvent != null)) {
                this.RecivingProgressEvent(sender, e);
            }
        }
        
        public void OnExchangeSuccefullComplete(object sender, System.EventArgs e) {
            if ((this.ExchangeSuccefullCompleteEvent != null)) {
                this.ExchangeSuccefullCompleteEvent(sender, e);
            }
        }
        
        public void OnExchangeError(object sender, ExchangeControlErrorArgs e) {
            if ((this.ExchangeErrorEvent != null)) {
                this.ExchangeErrorEvent(sender, e);
            }
        }
        
        public delegate void ProgressHandler(object sender, ExchangeProgressArgs e);
        
        public delegate void ExchangeSuccefullCompleteHandler(object sender, System.EventArgs e);
        
        public delegate void ExchangeErrorHandler(object sender, ExchangeControlErrorArgs e);

        public RealtyService(string url) {
            this.Url = url;
        }
        
        public event CheckComputerRegistrationCompletedEventHandler CheckComputerRegistrationCompleted;
        
        public event GetComputerInfoCompletedEventHandler GetComputerInfoCompleted;
        
        public event CheckUserRegistrationCompletedEventHandler CheckUserRegistrationCompleted;
        
        public event AddUserRegistrationCompletedEventHandler AddUserRegistrationCompleted;
        
        public event GetUserBalanceCompletedEventHandler GetUserBalanceCompleted;
        
        public event GetUserAgentDataCompletedEventHandler GetUserAgentDataCompleted;
        
        public event PayUserCompletedEventHandler PayUserCompleted;
        
        public event GetComputerTariffCompletedEventHandler GetComputerTariffCompleted;
        
        public event GetUserInternetCookieCompletedEventHandler GetUserInternetCookieCompleted;
        
        public event AddUserSubscriptionCompletedEventHandler AddUserSubscriptionCompleted;
        
        public event GetUserSubscriptionManagementTableCompletedEventHandler GetUserSubscriptionManagementTableCompleted;
        
        public event DeleteUserSubscriptionCompletedEventHandler DeleteUserSubscriptionCompleted;
        
        public event RememberUserPasswordCompletedEventHandler RememberUserPasswordCompleted;
        
        public event GetDataUpdateCompletedEventHandler GetDataUpdateCompleted;
        
        public event GetDataNeedUpdateInfoCompletedEventHandler GetDataNeedUpdateInfoCompleted;
        
        public event GetBaseNeedUpdateInfoCompletedEventHandler GetBaseNeedUpdateInfoCompleted;
        
        public event GetBaseUpdateCompletedEventHandler GetBaseUpdateCompleted;
        
        public event GetUserNoticebyIDCompletedEventHandler GetUserNoticebyIDCompleted;
        
        public event GetUsersNoticeCompletedEventHandler GetUsersNoticeCompleted;
        
        public event DeleteUsersNoticeCompletedEventHandler DeleteUsersNoticeCompleted;
        
        public event PublishUsersNoticeCompletedEventHandler PublishUsersNoticeCompleted;
        
        public event GetUsersNoticeStatsCompletedEventHandler GetUsersNoticeStatsCompleted;
        
        public event GetImagesCompletedEventHandler GetImagesCompleted;
        
        public event SetUserMessageCompletedEventHandler SetUserMessageCompleted;
        
        public event SetErrorCompletedEventHandler SetErrorCompleted;
        
        public event GetCursCompletedEventHandler GetCursCompleted;
        
        public event GetProgramVersionsInfoCompletedEventHandler GetProgramVersionsInfoCompleted;
        
        public event GetProgramUpdateCompletedEventHandler GetProgramUpdateCompleted;
        
        public event GetNoticeCountCompletedEventHandler GetNoticeCountCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckComputerRegistration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComputerRegistrationInfo CheckComputerRegistration(System.Guid guid, string number, string programVersion) {
            object[] results = this.Invoke("CheckComputerRegistration", new object[] {
                        guid,
                        number,
                        programVersion});
            return ((ComputerRegistrationInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckComputerRegistration(System.Guid guid, string number, string programVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckComputerRegistration", new object[] {
                        guid,
                        number,
                        programVersion}, callback, asyncState);
        }
        
        public ComputerRegistrationInfo EndCheckComputerRegistration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ComputerRegistrationInfo)(results[0]));
        }
        
        public void CheckComputerRegistrationAsync(System.Guid guid, string number, string programVersion) {
            this.CheckComputerRegistrationAsync(guid, number, programVersion, null);
        }
        
        public void CheckComputerRegistrationAsync(System.Guid guid, string number, string programVersion, object userState) {
            if ((this.CheckComputerRegistrationOperationCompleted == null)) {
                this.CheckComputerRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckComputerRegistrationOperationCompleted);
            }
            this.InvokeAsync("CheckComputerRegistration", new object[] {
                        guid,
                        number,
                        programVersion}, this.CheckComputerRegistrationOperationCompleted, userState);
        }
        
        private void OnCheckComputerRegistrationOperationCompleted(object arg) {
            if ((this.CheckComputerRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckComputerRegistrationCompleted(this, new CheckComputerRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetComputerInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComputerInfo GetComputerInfo(System.Guid guid, string number) {
            object[] results = this.Invoke("GetComputerInfo", new object[] {
                        guid,
                        number});
            return ((ComputerInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetComputerInfo(System.Guid guid, string number, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetComputerInfo", new object[] {
                        guid,
                        number}, callback, asyncState);
        }
        
        public ComputerInfo EndGetComputerInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ComputerInfo)(results[0]));
        }
        
        public void GetComputerInfoAsync(System.Guid guid, string number) {
            this.GetComputerInfoAsync(guid, number, null);
        }
        
        public void GetComputerInfoAsync(System.Guid guid, string number, object userState) {
            if ((this.GetComputerInfoOperationCompleted == null)) {
                this.GetComputerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerInfoOperationCompleted);
            }
            this.InvokeAsync("GetComputerInfo", new object[] {
                        guid,
                        number}, this.GetComputerInfoOperationCompleted, userState);
        }
        
        private void OnGetComputerInfoOperationCompleted(object arg) {
            if ((this.GetComputerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerInfoCompleted(this, new GetComputerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckUserRegistration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserRegistarationInfo CheckUserRegistration(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword) {
            object[] results = this.Invoke("CheckUserRegistration", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword});
            return ((UserRegistarationInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckUserRegistration(System.Guid guid, string number, string userMail, byte[] userPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckUserRegistration", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, callback, asyncState);
        }
        
        public UserRegistarationInfo EndCheckUserRegistration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserRegistarationInfo)(results[0]));
        }
        
        public void CheckUserRegistrationAsync(System.Guid guid, string number, string userMail, byte[] userPassword) {
            this.CheckUserRegistrationAsync(guid, number, userMail, userPassword, null);
        }
        
        public void CheckUserRegistrationAsync(System.Guid guid, string number, string userMail, byte[] userPassword, object userState) {
            if ((this.CheckUserRegistrationOperationCompleted == null)) {
                this.CheckUserRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUserRegistrationOperationCompleted);
            }
            this.InvokeAsync("CheckUserRegistration", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, this.CheckUserRegistrationOperationCompleted, userState);
        }
        
        private void OnCheckUserRegistrationOperationCompleted(object arg) {
            if ((this.CheckUserRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckUserRegistrationCompleted(this, new CheckUserRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddUserRegistration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserRegistarationInfo AddUserRegistration(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword) {
            object[] results = this.Invoke("AddUserRegistration", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword});
            return ((UserRegistarationInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginAddUserRegistration(System.Guid guid, string number, string userMail, byte[] userPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserRegistration", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, callback, asyncState);
        }
        
        public UserRegistarationInfo EndAddUserRegistration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserRegistarationInfo)(results[0]));
        }
        
        public void AddUserRegistrationAsync(System.Guid guid, string number, string userMail, byte[] userPassword) {
            this.AddUserRegistrationAsync(guid, number, userMail, userPassword, null);
        }
        
        public void AddUserRegistrationAsync(System.Guid guid, string number, string userMail, byte[] userPassword, object userState) {
            if ((this.AddUserRegistrationOperationCompleted == null)) {
                this.AddUserRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserRegistrationOperationCompleted);
            }
            this.InvokeAsync("AddUserRegistration", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, this.AddUserRegistrationOperationCompleted, userState);
        }
        
        private void OnAddUserRegistrationOperationCompleted(object arg) {
            if ((this.AddUserRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserRegistrationCompleted(this, new AddUserRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BalanceInfo GetUserBalance(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword) {
            object[] results = this.Invoke("GetUserBalance", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword});
            return ((BalanceInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserBalance(System.Guid guid, string number, string userMail, byte[] userPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserBalance", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, callback, asyncState);
        }
        
        public BalanceInfo EndGetUserBalance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BalanceInfo)(results[0]));
        }
        
        public void GetUserBalanceAsync(System.Guid guid, string number, string userMail, byte[] userPassword) {
            this.GetUserBalanceAsync(guid, number, userMail, userPassword, null);
        }
        
        public void GetUserBalanceAsync(System.Guid guid, string number, string userMail, byte[] userPassword, object userState) {
            if ((this.GetUserBalanceOperationCompleted == null)) {
                this.GetUserBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserBalanceOperationCompleted);
            }
            this.InvokeAsync("GetUserBalance", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, this.GetUserBalanceOperationCompleted, userState);
        }
        
        private void OnGetUserBalanceOperationCompleted(object arg) {
            if ((this.GetUserBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserBalanceCompleted(this, new GetUserBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserAgentData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AgentDataInfo GetUserAgentData(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword) {
            object[] results = this.Invoke("GetUserAgentData", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword});
            return ((AgentDataInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserAgentData(System.Guid guid, string number, string userMail, byte[] userPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserAgentData", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, callback, asyncState);
        }
        
        public AgentDataInfo EndGetUserAgentData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AgentDataInfo)(results[0]));
        }
        
        public void GetUserAgentDataAsync(System.Guid guid, string number, string userMail, byte[] userPassword) {
            this.GetUserAgentDataAsync(guid, number, userMail, userPassword, null);
        }
        
        public void GetUserAgentDataAsync(System.Guid guid, string number, string userMail, byte[] userPassword, object userState) {
            if ((this.GetUserAgentDataOperationCompleted == null)) {
                this.GetUserAgentDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAgentDataOperationCompleted);
            }
            this.InvokeAsync("GetUserAgentData", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, this.GetUserAgentDataOperationCompleted, userState);
        }
        
        private void OnGetUserAgentDataOperationCompleted(object arg) {
            if ((this.GetUserAgentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserAgentDataCompleted(this, new GetUserAgentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PayUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayInfo PayUser(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword, int tarifID) {
            object[] results = this.Invoke("PayUser", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        tarifID});
            return ((PayInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginPayUser(System.Guid guid, string number, string userMail, byte[] userPassword, int tarifID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PayUser", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        tarifID}, callback, asyncState);
        }
        
        public PayInfo EndPayUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PayInfo)(results[0]));
        }
        
        public void PayUserAsync(System.Guid guid, string number, string userMail, byte[] userPassword, int tarifID) {
            this.PayUserAsync(guid, number, userMail, userPassword, tarifID, null);
        }
        
        public void PayUserAsync(System.Guid guid, string number, string userMail, byte[] userPassword, int tarifID, object userState) {
            if ((this.PayUserOperationCompleted == null)) {
                this.PayUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPayUserOperationCompleted);
            }
            this.InvokeAsync("PayUser", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        tarifID}, this.PayUserOperationCompleted, userState);
        }
        
        private void OnPayUserOperationCompleted(object arg) {
            if ((this.PayUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PayUserCompleted(this, new PayUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetComputerTariff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TariffInfo GetComputerTariff() {
            object[] results = this.Invoke("GetComputerTariff", new object[0]);
            return ((TariffInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetComputerTariff(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetComputerTariff", new object[0], callback, asyncState);
        }
        
        public TariffInfo EndGetComputerTariff(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TariffInfo)(results[0]));
        }
        
        public void GetComputerTariffAsync() {
            this.GetComputerTariffAsync(null);
        }
        
        public void GetComputerTariffAsync(object userState) {
            if ((this.GetComputerTariffOperationCompleted == null)) {
                this.GetComputerTariffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerTariffOperationCompleted);
            }
            this.InvokeAsync("GetComputerTariff", new object[0], this.GetComputerTariffOperationCompleted, userState);
        }
        
        private void OnGetComputerTariffOperationCompleted(object arg) {
            if ((this.GetComputerTariffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerTariffCompleted(this, new GetComputerTariffCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserInternetCookie", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResultInfo GetUserInternetCookie(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword) {
            object[] results = this.Invoke("GetUserInternetCookie", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword});
            return ((SimpleResultInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserInternetCookie(System.Guid guid, string number, string userMail, byte[] userPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInternetCookie", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, callback, asyncState);
        }
        
        public SimpleResultInfo EndGetUserInternetCookie(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SimpleResultInfo)(results[0]));
        }
        
        public void GetUserInternetCookieAsync(System.Guid guid, string number, string userMail, byte[] userPassword) {
            this.GetUserInternetCookieAsync(guid, number, userMail, userPassword, null);
        }
        
        public void GetUserInternetCookieAsync(System.Guid guid, string number, string userMail, byte[] userPassword, object userState) {
            if ((this.GetUserInternetCookieOperationCompleted == null)) {
                this.GetUserInternetCookieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInternetCookieOperationCompleted);
            }
            this.InvokeAsync("GetUserInternetCookie", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, this.GetUserInternetCookieOperationCompleted, userState);
        }
        
        private void OnGetUserInternetCookieOperationCompleted(object arg) {
            if ((this.GetUserInternetCookieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInternetCookieCompleted(this, new GetUserInternetCookieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddUserSubscription", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseServerClass AddUserSubscription(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword, string programFilter, string userFriendlyFilter, string email, string copyEmail, string header, bool isEnclosure, string contactType, string myContact, string note, bool isNewOnly) {
            object[] results = this.Invoke("AddUserSubscription", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        programFilter,
                        userFriendlyFilter,
                        email,
                        copyEmail,
                        header,
                        isEnclosure,
                        contactType,
                        myContact,
                        note,
                        isNewOnly});
            return ((BaseServerClass)(results[0]));
        }
        
        public System.IAsyncResult BeginAddUserSubscription(System.Guid guid, string number, string userMail, byte[] userPassword, string programFilter, string userFriendlyFilter, string email, string copyEmail, string header, bool isEnclosure, string contactType, string myContact, string note, bool isNewOnly, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserSubscription", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        programFilter,
                        userFriendlyFilter,
                        email,
                        copyEmail,
                        header,
                        isEnclosure,
                        contactType,
                        myContact,
                        note,
                        isNewOnly}, callback, asyncState);
        }
        
        public BaseServerClass EndAddUserSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BaseServerClass)(results[0]));
        }
        
        public void AddUserSubscriptionAsync(System.Guid guid, string number, string userMail, byte[] userPassword, string programFilter, string userFriendlyFilter, string email, string copyEmail, string header, bool isEnclosure, string contactType, string myContact, string note, bool isNewOnly) {
            this.AddUserSubscriptionAsync(guid, number, userMail, userPassword, programFilter, userFriendlyFilter, email, copyEmail, header, isEnclosure, contactType, myContact, note, isNewOnly, null);
        }
        
        public void AddUserSubscriptionAsync(System.Guid guid, string number, string userMail, byte[] userPassword, string programFilter, string userFriendlyFilter, string email, string copyEmail, string header, bool isEnclosure, string contactType, string myContact, string note, bool isNewOnly, object userState) {
            if ((this.AddUserSubscriptionOperationCompleted == null)) {
                this.AddUserSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserSubscriptionOperationCompleted);
            }
            this.InvokeAsync("AddUserSubscription", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        programFilter,
                        userFriendlyFilter,
                        email,
                        copyEmail,
                        header,
                        isEnclosure,
                        contactType,
                        myContact,
                        note,
                        isNewOnly}, this.AddUserSubscriptionOperationCompleted, userState);
        }
        
        private void OnAddUserSubscriptionOperationCompleted(object arg) {
            if ((this.AddUserSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserSubscriptionCompleted(this, new AddUserSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserSubscriptionManagementTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServerData GetUserSubscriptionManagementTable(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword) {
            object[] results = this.Invoke("GetUserSubscriptionManagementTable", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword});
            return ((ServerData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserSubscriptionManagementTable(System.Guid guid, string number, string userMail, byte[] userPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserSubscriptionManagementTable", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, callback, asyncState);
        }
        
        public ServerData EndGetUserSubscriptionManagementTable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServerData)(results[0]));
        }
        
        public void GetUserSubscriptionManagementTableAsync(System.Guid guid, string number, string userMail, byte[] userPassword) {
            this.GetUserSubscriptionManagementTableAsync(guid, number, userMail, userPassword, null);
        }
        
        public void GetUserSubscriptionManagementTableAsync(System.Guid guid, string number, string userMail, byte[] userPassword, object userState) {
            if ((this.GetUserSubscriptionManagementTableOperationCompleted == null)) {
                this.GetUserSubscriptionManagementTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserSubscriptionManagementTableOperationCompleted);
            }
            this.InvokeAsync("GetUserSubscriptionManagementTable", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, this.GetUserSubscriptionManagementTableOperationCompleted, userState);
        }
        
        private void OnGetUserSubscriptionManagementTableOperationCompleted(object arg) {
            if ((this.GetUserSubscriptionManagementTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserSubscriptionManagementTableCompleted(this, new GetUserSubscriptionManagementTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUserSubscription", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResultInfo DeleteUserSubscription(int subscriptionID) {
            object[] results = this.Invoke("DeleteUserSubscription", new object[] {
                        subscriptionID});
            return ((SimpleResultInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteUserSubscription(int subscriptionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUserSubscription", new object[] {
                        subscriptionID}, callback, asyncState);
        }
        
        public SimpleResultInfo EndDeleteUserSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SimpleResultInfo)(results[0]));
        }
        
        public void DeleteUserSubscriptionAsync(int subscriptionID) {
            this.DeleteUserSubscriptionAsync(subscriptionID, null);
        }
        
        public void DeleteUserSubscriptionAsync(int subscriptionID, object userState) {
            if ((this.DeleteUserSubscriptionOperationCompleted == null)) {
                this.DeleteUserSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserSubscriptionOperationCompleted);
            }
            this.InvokeAsync("DeleteUserSubscription", new object[] {
                        subscriptionID}, this.DeleteUserSubscriptionOperationCompleted, userState);
        }
        
        private void OnDeleteUserSubscriptionOperationCompleted(object arg) {
            if ((this.DeleteUserSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserSubscriptionCompleted(this, new DeleteUserSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RememberUserPassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SimpleResultInfo RememberUserPassword(System.Guid guid, string number, string email) {
            object[] results = this.Invoke("RememberUserPassword", new object[] {
                        guid,
                        number,
                        email});
            return ((SimpleResultInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginRememberUserPassword(System.Guid guid, string number, string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RememberUserPassword", new object[] {
                        guid,
                        number,
                        email}, callback, asyncState);
        }
        
        public SimpleResultInfo EndRememberUserPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SimpleResultInfo)(results[0]));
        }
        
        public void RememberUserPasswordAsync(System.Guid guid, string number, string email) {
            this.RememberUserPasswordAsync(guid, number, email, null);
        }
        
        public void RememberUserPasswordAsync(System.Guid guid, string number, string email, object userState) {
            if ((this.RememberUserPasswordOperationCompleted == null)) {
                this.RememberUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRememberUserPasswordOperationCompleted);
            }
            this.InvokeAsync("RememberUserPassword", new object[] {
                        guid,
                        number,
                        email}, this.RememberUserPasswordOperationCompleted, userState);
        }
        
        private void OnRememberUserPasswordOperationCompleted(object arg) {
            if ((this.RememberUserPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RememberUserPasswordCompleted(this, new RememberUserPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [ClientSideSoapExtensionForProgressControlAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdatedData GetDataUpdate(System.Guid guid, string number, bool needUpdateAll, int dataVersion) {
            object[] results = this.Invoke("GetDataUpdate", new object[] {
                        guid,
                        number,
                        needUpdateAll,
                        dataVersion});
            return ((UpdatedData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataUpdate(System.Guid guid, string number, bool needUpdateAll, int dataVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataUpdate", new object[] {
                        guid,
                        number,
                        needUpdateAll,
                        dataVersion}, callback, asyncState);
        }
        
        public UpdatedData EndGetDataUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdatedData)(results[0]));
        }
        
        public void GetDataUpdateAsync(System.Guid guid, string number, bool needUpdateAll, int dataVersion) {
            this.GetDataUpdateAsync(guid, number, needUpdateAll, dataVersion, null);
        }
        
        public void GetDataUpdateAsync(System.Guid guid, string number, bool needUpdateAll, int dataVersion, object userState) {
            if ((this.GetDataUpdateOperationCompleted == null)) {
                this.GetDataUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataUpdateOperationCompleted);
            }
            this.InvokeAsync("GetDataUpdate", new object[] {
                        guid,
                        number,
                        needUpdateAll,
                        dataVersion}, this.GetDataUpdateOperationCompleted, userState);
        }
        
        private void OnGetDataUpdateOperationCompleted(object arg) {
            if ((this.GetDataUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataUpdateCompleted(this, new GetDataUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataNeedUpdateInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NeedUpdateInfo GetDataNeedUpdateInfo(System.Guid guid, string number, int dataVersion, int[] rubrIDs) {
            object[] results = this.Invoke("GetDataNeedUpdateInfo", new object[] {
                        guid,
                        number,
                        dataVersion,
                        rubrIDs});
            return ((NeedUpdateInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataNeedUpdateInfo(System.Guid guid, string number, int dataVersion, int[] rubrIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataNeedUpdateInfo", new object[] {
                        guid,
                        number,
                        dataVersion,
                        rubrIDs}, callback, asyncState);
        }
        
        public NeedUpdateInfo EndGetDataNeedUpdateInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NeedUpdateInfo)(results[0]));
        }
        
        public void GetDataNeedUpdateInfoAsync(System.Guid guid, string number, int dataVersion, int[] rubrIDs) {
            this.GetDataNeedUpdateInfoAsync(guid, number, dataVersion, rubrIDs, null);
        }
        
        public void GetDataNeedUpdateInfoAsync(System.Guid guid, string number, int dataVersion, int[] rubrIDs, object userState) {
            if ((this.GetDataNeedUpdateInfoOperationCompleted == null)) {
                this.GetDataNeedUpdateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataNeedUpdateInfoOperationCompleted);
            }
            this.InvokeAsync("GetDataNeedUpdateInfo", new object[] {
                        guid,
                        number,
                        dataVersion,
                        rubrIDs}, this.GetDataNeedUpdateInfoOperationCompleted, userState);
        }
        
        private void OnGetDataNeedUpdateInfoOperationCompleted(object arg) {
            if ((this.GetDataNeedUpdateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataNeedUpdateInfoCompleted(this, new GetDataNeedUpdateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBaseNeedUpdateInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NeedUpdateInfo GetBaseNeedUpdateInfo(System.Guid guid, string number, int baseNumber) {
            object[] results = this.Invoke("GetBaseNeedUpdateInfo", new object[] {
                        guid,
                        number,
                        baseNumber});
            return ((NeedUpdateInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBaseNeedUpdateInfo(System.Guid guid, string number, int baseNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBaseNeedUpdateInfo", new object[] {
                        guid,
                        number,
                        baseNumber}, callback, asyncState);
        }
        
        public NeedUpdateInfo EndGetBaseNeedUpdateInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NeedUpdateInfo)(results[0]));
        }
        
        public void GetBaseNeedUpdateInfoAsync(System.Guid guid, string number, int baseNumber) {
            this.GetBaseNeedUpdateInfoAsync(guid, number, baseNumber, null);
        }
        
        public void GetBaseNeedUpdateInfoAsync(System.Guid guid, string number, int baseNumber, object userState) {
            if ((this.GetBaseNeedUpdateInfoOperationCompleted == null)) {
                this.GetBaseNeedUpdateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBaseNeedUpdateInfoOperationCompleted);
            }
            this.InvokeAsync("GetBaseNeedUpdateInfo", new object[] {
                        guid,
                        number,
                        baseNumber}, this.GetBaseNeedUpdateInfoOperationCompleted, userState);
        }
        
        private void OnGetBaseNeedUpdateInfoOperationCompleted(object arg) {
            if ((this.GetBaseNeedUpdateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBaseNeedUpdateInfoCompleted(this, new GetBaseNeedUpdateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [ClientSideSoapExtensionForProgressControlAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBaseUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdatedBase GetBaseUpdate(System.Guid guid, string number, int baseNumber) {
            object[] results = this.Invoke("GetBaseUpdate", new object[] {
                        guid,
                        number,
                        baseNumber});
            return ((UpdatedBase)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBaseUpdate(System.Guid guid, string number, int baseNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBaseUpdate", new object[] {
                        guid,
                        number,
                        baseNumber}, callback, asyncState);
        }
        
        public UpdatedBase EndGetBaseUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdatedBase)(results[0]));
        }
        
        public void GetBaseUpdateAsync(System.Guid guid, string number, int baseNumber) {
            this.GetBaseUpdateAsync(guid, number, baseNumber, null);
        }
        
        public void GetBaseUpdateAsync(System.Guid guid, string number, int baseNumber, object userState) {
            if ((this.GetBaseUpdateOperationCompleted == null)) {
                this.GetBaseUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBaseUpdateOperationCompleted);
            }
            this.InvokeAsync("GetBaseUpdate", new object[] {
                        guid,
                        number,
                        baseNumber}, this.GetBaseUpdateOperationCompleted, userState);
        }
        
        private void OnGetBaseUpdateOperationCompleted(object arg) {
            if ((this.GetBaseUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBaseUpdateCompleted(this, new GetBaseUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [ClientSideSoapExtensionForProgressControlAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserNoticebyID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServerData GetUserNoticebyID(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword, int usersNoticeID) {
            object[] results = this.Invoke("GetUserNoticebyID", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        usersNoticeID});
            return ((ServerData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserNoticebyID(System.Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserNoticebyID", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        usersNoticeID}, callback, asyncState);
        }
        
        public ServerData EndGetUserNoticebyID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServerData)(results[0]));
        }
        
        public void GetUserNoticebyIDAsync(System.Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID) {
            this.GetUserNoticebyIDAsync(guid, number, userMail, userPassword, usersNoticeID, null);
        }
        
        public void GetUserNoticebyIDAsync(System.Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID, object userState) {
            if ((this.GetUserNoticebyIDOperationCompleted == null)) {
                this.GetUserNoticebyIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserNoticebyIDOperationCompleted);
            }
            this.InvokeAsync("GetUserNoticebyID", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        usersNoticeID}, this.GetUserNoticebyIDOperationCompleted, userState);
        }
        
        private void OnGetUserNoticebyIDOperationCompleted(object arg) {
            if ((this.GetUserNoticebyIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserNoticebyIDCompleted(this, new GetUserNoticebyIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUsersNotice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [ClientSideSoapExtensionForProgressControlAttribute()]
        public ServerData GetUsersNotice(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword) {
            object[] results = this.Invoke("GetUsersNotice", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword});
            return ((ServerData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsersNotice(System.Guid guid, string number, string userMail, byte[] userPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersNotice", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, callback, asyncState);
        }
        
        public ServerData EndGetUsersNotice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServerData)(results[0]));
        }
        
        public void GetUsersNoticeAsync(System.Guid guid, string number, string userMail, byte[] userPassword) {
            this.GetUsersNoticeAsync(guid, number, userMail, userPassword, null);
        }
        
        public void GetUsersNoticeAsync(System.Guid guid, string number, string userMail, byte[] userPassword, object userState) {
            if ((this.GetUsersNoticeOperationCompleted == null)) {
                this.GetUsersNoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersNoticeOperationCompleted);
            }
            this.InvokeAsync("GetUsersNotice", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword}, this.GetUsersNoticeOperationCompleted, userState);
        }
        
        private void OnGetUsersNoticeOperationCompleted(object arg) {
            if ((this.GetUsersNoticeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersNoticeCompleted(this, new GetUsersNoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUsersNotice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [ClientSideSoapExtensionForProgressControlAttribute()]
        public ServerData DeleteUsersNotice(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword, int usersNoticeID) {
            object[] results = this.Invoke("DeleteUsersNotice", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        usersNoticeID});
            return ((ServerData)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteUsersNotice(System.Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUsersNotice", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        usersNoticeID}, callback, asyncState);
        }
        
        public ServerData EndDeleteUsersNotice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServerData)(results[0]));
        }
        
        public void DeleteUsersNoticeAsync(System.Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID) {
            this.DeleteUsersNoticeAsync(guid, number, userMail, userPassword, usersNoticeID, null);
        }
        
        public void DeleteUsersNoticeAsync(System.Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID, object userState) {
            if ((this.DeleteUsersNoticeOperationCompleted == null)) {
                this.DeleteUsersNoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUsersNoticeOperationCompleted);
            }
            this.InvokeAsync("DeleteUsersNotice", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        usersNoticeID}, this.DeleteUsersNoticeOperationCompleted, userState);
        }
        
        private void OnDeleteUsersNoticeOperationCompleted(object arg) {
            if ((this.DeleteUsersNoticeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUsersNoticeCompleted(this, new DeleteUsersNoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PublishUsersNotice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseServerClass PublishUsersNotice(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buffer) {
            object[] results = this.Invoke("PublishUsersNotice", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        buffer});
            return ((BaseServerClass)(results[0]));
        }
        
        public System.IAsyncResult BeginPublishUsersNotice(System.Guid guid, string number, string userMail, byte[] userPassword, byte[] buffer, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PublishUsersNotice", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        buffer}, callback, asyncState);
        }
        
        public BaseServerClass EndPublishUsersNotice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BaseServerClass)(results[0]));
        }
        
        public void PublishUsersNoticeAsync(System.Guid guid, string number, string userMail, byte[] userPassword, byte[] buffer) {
            this.PublishUsersNoticeAsync(guid, number, userMail, userPassword, buffer, null);
        }
        
        public void PublishUsersNoticeAsync(System.Guid guid, string number, string userMail, byte[] userPassword, byte[] buffer, object userState) {
            if ((this.PublishUsersNoticeOperationCompleted == null)) {
                this.PublishUsersNoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishUsersNoticeOperationCompleted);
            }
            this.InvokeAsync("PublishUsersNotice", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        buffer}, this.PublishUsersNoticeOperationCompleted, userState);
        }
        
        private void OnPublishUsersNoticeOperationCompleted(object arg) {
            if ((this.PublishUsersNoticeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublishUsersNoticeCompleted(this, new PublishUsersNoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUsersNoticeStats", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UsersNoticeStatInfo GetUsersNoticeStats(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword, int usersNoticeID) {
            object[] results = this.Invoke("GetUsersNoticeStats", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        usersNoticeID});
            return ((UsersNoticeStatInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsersNoticeStats(System.Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersNoticeStats", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        usersNoticeID}, callback, asyncState);
        }
        
        public UsersNoticeStatInfo EndGetUsersNoticeStats(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UsersNoticeStatInfo)(results[0]));
        }
        
        public void GetUsersNoticeStatsAsync(System.Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID) {
            this.GetUsersNoticeStatsAsync(guid, number, userMail, userPassword, usersNoticeID, null);
        }
        
        public void GetUsersNoticeStatsAsync(System.Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID, object userState) {
            if ((this.GetUsersNoticeStatsOperationCompleted == null)) {
                this.GetUsersNoticeStatsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersNoticeStatsOperationCompleted);
            }
            this.InvokeAsync("GetUsersNoticeStats", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        usersNoticeID}, this.GetUsersNoticeStatsOperationCompleted, userState);
        }
        
        private void OnGetUsersNoticeStatsOperationCompleted(object arg) {
            if ((this.GetUsersNoticeStatsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersNoticeStatsCompleted(this, new GetUsersNoticeStatsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetImages", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ImageInfo GetImages(System.Guid guid, string number, int rowID) {
            object[] results = this.Invoke("GetImages", new object[] {
                        guid,
                        number,
                        rowID});
            return ((ImageInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetImages(System.Guid guid, string number, int rowID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetImages", new object[] {
                        guid,
                        number,
                        rowID}, callback, asyncState);
        }
        
        public ImageInfo EndGetImages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ImageInfo)(results[0]));
        }
        
        public void GetImagesAsync(System.Guid guid, string number, int rowID) {
            this.GetImagesAsync(guid, number, rowID, null);
        }
        
        public void GetImagesAsync(System.Guid guid, string number, int rowID, object userState) {
            if ((this.GetImagesOperationCompleted == null)) {
                this.GetImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImagesOperationCompleted);
            }
            this.InvokeAsync("GetImages", new object[] {
                        guid,
                        number,
                        rowID}, this.GetImagesOperationCompleted, userState);
        }
        
        private void OnGetImagesOperationCompleted(object arg) {
            if ((this.GetImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetImagesCompleted(this, new GetImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetUserMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseServerClass SetUserMessage(System.Guid guid, string number, string userMail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userPassword, string textEmail, string text, string programVersion, int type, int noticeID) {
            object[] results = this.Invoke("SetUserMessage", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        textEmail,
                        text,
                        programVersion,
                        type,
                        noticeID});
            return ((BaseServerClass)(results[0]));
        }
        
        public System.IAsyncResult BeginSetUserMessage(System.Guid guid, string number, string userMail, byte[] userPassword, string textEmail, string text, string programVersion, int type, int noticeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUserMessage", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        textEmail,
                        text,
                        programVersion,
                        type,
                        noticeID}, callback, asyncState);
        }
        
        public BaseServerClass EndSetUserMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BaseServerClass)(results[0]));
        }
        
        public void SetUserMessageAsync(System.Guid guid, string number, string userMail, byte[] userPassword, string textEmail, string text, string programVersion, int type, int noticeID) {
            this.SetUserMessageAsync(guid, number, userMail, userPassword, textEmail, text, programVersion, type, noticeID, null);
        }
        
        public void SetUserMessageAsync(System.Guid guid, string number, string userMail, byte[] userPassword, string textEmail, string text, string programVersion, int type, int noticeID, object userState) {
            if ((this.SetUserMessageOperationCompleted == null)) {
                this.SetUserMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserMessageOperationCompleted);
            }
            this.InvokeAsync("SetUserMessage", new object[] {
                        guid,
                        number,
                        userMail,
                        userPassword,
                        textEmail,
                        text,
                        programVersion,
                        type,
                        noticeID}, this.SetUserMessageOperationCompleted, userState);
        }
        
        private void OnSetUserMessageOperationCompleted(object arg) {
            if ((this.SetUserMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserMessageCompleted(this, new SetUserMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetError", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseServerClass SetError(System.Guid guid, string number, string errorText, string errorFullText, string programVersion) {
            object[] results = this.Invoke("SetError", new object[] {
                        guid,
                        number,
                        errorText,
                        errorFullText,
                        programVersion});
            return ((BaseServerClass)(results[0]));
        }
        
        public System.IAsyncResult BeginSetError(System.Guid guid, string number, string errorText, string errorFullText, string programVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetError", new object[] {
                        guid,
                        number,
                        errorText,
                        errorFullText,
                        programVersion}, callback, asyncState);
        }
        
        public BaseServerClass EndSetError(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BaseServerClass)(results[0]));
        }
        
        public void SetErrorAsync(System.Guid guid, string number, string errorText, string errorFullText, string programVersion) {
            this.SetErrorAsync(guid, number, errorText, errorFullText, programVersion, null);
        }
        
        public void SetErrorAsync(System.Guid guid, string number, string errorText, string errorFullText, string programVersion, object userState) {
            if ((this.SetErrorOperationCompleted == null)) {
                this.SetErrorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetErrorOperationCompleted);
            }
            this.InvokeAsync("SetError", new object[] {
                        guid,
                        number,
                        errorText,
                        errorFullText,
                        programVersion}, this.SetErrorOperationCompleted, userState);
        }
        
        private void OnSetErrorOperationCompleted(object arg) {
            if ((this.SetErrorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetErrorCompleted(this, new SetErrorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCurs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CursInfo GetCurs() {
            object[] results = this.Invoke("GetCurs", new object[0]);
            return ((CursInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurs(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurs", new object[0], callback, asyncState);
        }
        
        public CursInfo EndGetCurs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CursInfo)(results[0]));
        }
        
        public void GetCursAsync() {
            this.GetCursAsync(null);
        }
        
        public void GetCursAsync(object userState) {
            if ((this.GetCursOperationCompleted == null)) {
                this.GetCursOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCursOperationCompleted);
            }
            this.InvokeAsync("GetCurs", new object[0], this.GetCursOperationCompleted, userState);
        }
        
        private void OnGetCursOperationCompleted(object arg) {
            if ((this.GetCursCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCursCompleted(this, new GetCursCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProgramVersionsInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProgramVersionInfo GetProgramVersionsInfo(string programVersion) {
            object[] results = this.Invoke("GetProgramVersionsInfo", new object[] {
                        programVersion});
            return ((ProgramVersionInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetProgramVersionsInfo(string programVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProgramVersionsInfo", new object[] {
                        programVersion}, callback, asyncState);
        }
        
        public ProgramVersionInfo EndGetProgramVersionsInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProgramVersionInfo)(results[0]));
        }
        
        public void GetProgramVersionsInfoAsync(string programVersion) {
            this.GetProgramVersionsInfoAsync(programVersion, null);
        }
        
        public void GetProgramVersionsInfoAsync(string programVersion, object userState) {
            if ((this.GetProgramVersionsInfoOperationCompleted == null)) {
                this.GetProgramVersionsInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProgramVersionsInfoOperationCompleted);
            }
            this.InvokeAsync("GetProgramVersionsInfo", new object[] {
                        programVersion}, this.GetProgramVersionsInfoOperationCompleted, userState);
        }
        
        private void OnGetProgramVersionsInfoOperationCompleted(object arg) {
            if ((this.GetProgramVersionsInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProgramVersionsInfoCompleted(this, new GetProgramVersionsInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [ClientSideSoapExtensionForProgressControlAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProgramUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProgramData GetProgramUpdate() {
            object[] results = this.Invoke("GetProgramUpdate", new object[0]);
            return ((ProgramData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetProgramUpdate(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProgramUpdate", new object[0], callback, asyncState);
        }
        
        public ProgramData EndGetProgramUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProgramData)(results[0]));
        }
        
        public void GetProgramUpdateAsync() {
            this.GetProgramUpdateAsync(null);
        }
        
        public void GetProgramUpdateAsync(object userState) {
            if ((this.GetProgramUpdateOperationCompleted == null)) {
                this.GetProgramUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProgramUpdateOperationCompleted);
            }
            this.InvokeAsync("GetProgramUpdate", new object[0], this.GetProgramUpdateOperationCompleted, userState);
        }
        
        private void OnGetProgramUpdateOperationCompleted(object arg) {
            if ((this.GetProgramUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProgramUpdateCompleted(this, new GetProgramUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNoticeCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNoticeCount() {
            object[] results = this.Invoke("GetNoticeCount", new object[0]);
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNoticeCount(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNoticeCount", new object[0], callback, asyncState);
        }
        
        public int EndGetNoticeCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetNoticeCountAsync() {
            this.GetNoticeCountAsync(null);
        }
        
        public void GetNoticeCountAsync(object userState) {
            if ((this.GetNoticeCountOperationCompleted == null)) {
                this.GetNoticeCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNoticeCountOperationCompleted);
            }
            this.InvokeAsync("GetNoticeCount", new object[0], this.GetNoticeCountOperationCompleted, userState);
        }
        
        private void OnGetNoticeCountOperationCompleted(object arg) {
            if ((this.GetNoticeCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNoticeCountCompleted(this, new GetNoticeCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
