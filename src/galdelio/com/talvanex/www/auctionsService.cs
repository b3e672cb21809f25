#pragma warning disable 1591

namespace galdelio.com.talvanex.www {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="auctions.cfcSoapBinding", Namespace="http://_999.comp")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QueryBean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Map))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CFCInvocationException))]
    public partial class auctionsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback publishOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentRevisionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAuctionTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAuctionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFeesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getItemConditionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAuctionIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShipMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAuctionOrdersByIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaymentTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAuctionOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCountriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPreviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAuctionByIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkUserPasswordOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public auctionsService() {
            this.Url = global::galdelio.Properties.Settings.Default.galdelio_com_talvanex_www_auctionsService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event getLanguageCompletedEventHandler getLanguageCompleted;
        
        /// <remarks/>
        public event publishCompletedEventHandler publishCompleted;
        
        /// <remarks/>
        public event getCurrentRevisionCompletedEventHandler getCurrentRevisionCompleted;
        
        /// <remarks/>
        public event getAuctionTypesCompletedEventHandler getAuctionTypesCompleted;
        
        /// <remarks/>
        public event getCategoriesCompletedEventHandler getCategoriesCompleted;
        
        /// <remarks/>
        public event getAuctionsCompletedEventHandler getAuctionsCompleted;
        
        /// <remarks/>
        public event getFeesCompletedEventHandler getFeesCompleted;
        
        /// <remarks/>
        public event getItemConditionsCompletedEventHandler getItemConditionsCompleted;
        
        /// <remarks/>
        public event getAuctionIdsCompletedEventHandler getAuctionIdsCompleted;
        
        /// <remarks/>
        public event getShipMethodsCompletedEventHandler getShipMethodsCompleted;
        
        /// <remarks/>
        public event uploadFileCompletedEventHandler uploadFileCompleted;
        
        /// <remarks/>
        public event getAuctionOrdersByIdsCompletedEventHandler getAuctionOrdersByIdsCompleted;
        
        /// <remarks/>
        public event getPaymentTypesCompletedEventHandler getPaymentTypesCompleted;
        
        /// <remarks/>
        public event getAuctionOptionsCompletedEventHandler getAuctionOptionsCompleted;
        
        /// <remarks/>
        public event getCountriesCompletedEventHandler getCountriesCompleted;
        
        /// <remarks/>
        public event getPreviewCompletedEventHandler getPreviewCompleted;
        
        /// <remarks/>
        public event getAuctionByIdsCompletedEventHandler getAuctionByIdsCompleted;
        
        /// <remarks/>
        public event checkUserPasswordCompletedEventHandler checkUserPasswordCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getLanguageReturn")]
        public double getLanguage(string language) {
            object[] results = this.Invoke("getLanguage", new object[] {
                        language});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void getLanguageAsync(string language) {
            this.getLanguageAsync(language, null);
        }
        
        /// <remarks/>
        public void getLanguageAsync(string language, object userState) {
            if ((this.getLanguageOperationCompleted == null)) {
                this.getLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLanguageOperationCompleted);
            }
            this.InvokeAsync("getLanguage", new object[] {
                        language}, this.getLanguageOperationCompleted, userState);
        }
        
        private void OngetLanguageOperationCompleted(object arg) {
            if ((this.getLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLanguageCompleted(this, new getLanguageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("publishReturn")]
        public string publish(string username, string password, string language, object[] auction) {
            object[] results = this.Invoke("publish", new object[] {
                        username,
                        password,
                        language,
                        auction});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void publishAsync(string username, string password, string language, object[] auction) {
            this.publishAsync(username, password, language, auction, null);
        }
        
        /// <remarks/>
        public void publishAsync(string username, string password, string language, object[] auction, object userState) {
            if ((this.publishOperationCompleted == null)) {
                this.publishOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpublishOperationCompleted);
            }
            this.InvokeAsync("publish", new object[] {
                        username,
                        password,
                        language,
                        auction}, this.publishOperationCompleted, userState);
        }
        
        private void OnpublishOperationCompleted(object arg) {
            if ((this.publishCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.publishCompleted(this, new publishCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCurrentRevisionReturn")]
        public double getCurrentRevision() {
            object[] results = this.Invoke("getCurrentRevision", new object[0]);
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void getCurrentRevisionAsync() {
            this.getCurrentRevisionAsync(null);
        }
        
        /// <remarks/>
        public void getCurrentRevisionAsync(object userState) {
            if ((this.getCurrentRevisionOperationCompleted == null)) {
                this.getCurrentRevisionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentRevisionOperationCompleted);
            }
            this.InvokeAsync("getCurrentRevision", new object[0], this.getCurrentRevisionOperationCompleted, userState);
        }
        
        private void OngetCurrentRevisionOperationCompleted(object arg) {
            if ((this.getCurrentRevisionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCurrentRevisionCompleted(this, new getCurrentRevisionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAuctionTypesReturn")]
        public object[] getAuctionTypes(string username, string password, string language) {
            object[] results = this.Invoke("getAuctionTypes", new object[] {
                        username,
                        password,
                        language});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getAuctionTypesAsync(string username, string password, string language) {
            this.getAuctionTypesAsync(username, password, language, null);
        }
        
        /// <remarks/>
        public void getAuctionTypesAsync(string username, string password, string language, object userState) {
            if ((this.getAuctionTypesOperationCompleted == null)) {
                this.getAuctionTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAuctionTypesOperationCompleted);
            }
            this.InvokeAsync("getAuctionTypes", new object[] {
                        username,
                        password,
                        language}, this.getAuctionTypesOperationCompleted, userState);
        }
        
        private void OngetAuctionTypesOperationCompleted(object arg) {
            if ((this.getAuctionTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAuctionTypesCompleted(this, new getAuctionTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCategoriesReturn")]
        public object[] getCategories(string username, string password, string language) {
            object[] results = this.Invoke("getCategories", new object[] {
                        username,
                        password,
                        language});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getCategoriesAsync(string username, string password, string language) {
            this.getCategoriesAsync(username, password, language, null);
        }
        
        /// <remarks/>
        public void getCategoriesAsync(string username, string password, string language, object userState) {
            if ((this.getCategoriesOperationCompleted == null)) {
                this.getCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCategoriesOperationCompleted);
            }
            this.InvokeAsync("getCategories", new object[] {
                        username,
                        password,
                        language}, this.getCategoriesOperationCompleted, userState);
        }
        
        private void OngetCategoriesOperationCompleted(object arg) {
            if ((this.getCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCategoriesCompleted(this, new getCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAuctionsReturn")]
        public object[] getAuctions(string username, string password, string language, string auctiontype) {
            object[] results = this.Invoke("getAuctions", new object[] {
                        username,
                        password,
                        language,
                        auctiontype});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getAuctionsAsync(string username, string password, string language, string auctiontype) {
            this.getAuctionsAsync(username, password, language, auctiontype, null);
        }
        
        /// <remarks/>
        public void getAuctionsAsync(string username, string password, string language, string auctiontype, object userState) {
            if ((this.getAuctionsOperationCompleted == null)) {
                this.getAuctionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAuctionsOperationCompleted);
            }
            this.InvokeAsync("getAuctions", new object[] {
                        username,
                        password,
                        language,
                        auctiontype}, this.getAuctionsOperationCompleted, userState);
        }
        
        private void OngetAuctionsOperationCompleted(object arg) {
            if ((this.getAuctionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAuctionsCompleted(this, new getAuctionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getFeesReturn")]
        public object[] getFees(string username, string password, string language) {
            object[] results = this.Invoke("getFees", new object[] {
                        username,
                        password,
                        language});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getFeesAsync(string username, string password, string language) {
            this.getFeesAsync(username, password, language, null);
        }
        
        /// <remarks/>
        public void getFeesAsync(string username, string password, string language, object userState) {
            if ((this.getFeesOperationCompleted == null)) {
                this.getFeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFeesOperationCompleted);
            }
            this.InvokeAsync("getFees", new object[] {
                        username,
                        password,
                        language}, this.getFeesOperationCompleted, userState);
        }
        
        private void OngetFeesOperationCompleted(object arg) {
            if ((this.getFeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFeesCompleted(this, new getFeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getItemConditionsReturn")]
        public object[] getItemConditions(string username, string password, string language) {
            object[] results = this.Invoke("getItemConditions", new object[] {
                        username,
                        password,
                        language});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getItemConditionsAsync(string username, string password, string language) {
            this.getItemConditionsAsync(username, password, language, null);
        }
        
        /// <remarks/>
        public void getItemConditionsAsync(string username, string password, string language, object userState) {
            if ((this.getItemConditionsOperationCompleted == null)) {
                this.getItemConditionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetItemConditionsOperationCompleted);
            }
            this.InvokeAsync("getItemConditions", new object[] {
                        username,
                        password,
                        language}, this.getItemConditionsOperationCompleted, userState);
        }
        
        private void OngetItemConditionsOperationCompleted(object arg) {
            if ((this.getItemConditionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getItemConditionsCompleted(this, new getItemConditionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAuctionIdsReturn")]
        public object[] getAuctionIds(string username, string password, string language, string auctiontype) {
            object[] results = this.Invoke("getAuctionIds", new object[] {
                        username,
                        password,
                        language,
                        auctiontype});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getAuctionIdsAsync(string username, string password, string language, string auctiontype) {
            this.getAuctionIdsAsync(username, password, language, auctiontype, null);
        }
        
        /// <remarks/>
        public void getAuctionIdsAsync(string username, string password, string language, string auctiontype, object userState) {
            if ((this.getAuctionIdsOperationCompleted == null)) {
                this.getAuctionIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAuctionIdsOperationCompleted);
            }
            this.InvokeAsync("getAuctionIds", new object[] {
                        username,
                        password,
                        language,
                        auctiontype}, this.getAuctionIdsOperationCompleted, userState);
        }
        
        private void OngetAuctionIdsOperationCompleted(object arg) {
            if ((this.getAuctionIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAuctionIdsCompleted(this, new getAuctionIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getShipMethodsReturn")]
        public object[] getShipMethods(string username, string password, string language) {
            object[] results = this.Invoke("getShipMethods", new object[] {
                        username,
                        password,
                        language});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getShipMethodsAsync(string username, string password, string language) {
            this.getShipMethodsAsync(username, password, language, null);
        }
        
        /// <remarks/>
        public void getShipMethodsAsync(string username, string password, string language, object userState) {
            if ((this.getShipMethodsOperationCompleted == null)) {
                this.getShipMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShipMethodsOperationCompleted);
            }
            this.InvokeAsync("getShipMethods", new object[] {
                        username,
                        password,
                        language}, this.getShipMethodsOperationCompleted, userState);
        }
        
        private void OngetShipMethodsOperationCompleted(object arg) {
            if ((this.getShipMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShipMethodsCompleted(this, new getShipMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("uploadFileReturn")]
        public string uploadFile(string username, string password, string language, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] filedata, string filename) {
            object[] results = this.Invoke("uploadFile", new object[] {
                        username,
                        password,
                        language,
                        filedata,
                        filename});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void uploadFileAsync(string username, string password, string language, byte[] filedata, string filename) {
            this.uploadFileAsync(username, password, language, filedata, filename, null);
        }
        
        /// <remarks/>
        public void uploadFileAsync(string username, string password, string language, byte[] filedata, string filename, object userState) {
            if ((this.uploadFileOperationCompleted == null)) {
                this.uploadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadFileOperationCompleted);
            }
            this.InvokeAsync("uploadFile", new object[] {
                        username,
                        password,
                        language,
                        filedata,
                        filename}, this.uploadFileOperationCompleted, userState);
        }
        
        private void OnuploadFileOperationCompleted(object arg) {
            if ((this.uploadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadFileCompleted(this, new uploadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAuctionOrdersByIdsReturn")]
        public object[] getAuctionOrdersByIds(string username, string password, string language, string auctionIds) {
            object[] results = this.Invoke("getAuctionOrdersByIds", new object[] {
                        username,
                        password,
                        language,
                        auctionIds});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getAuctionOrdersByIdsAsync(string username, string password, string language, string auctionIds) {
            this.getAuctionOrdersByIdsAsync(username, password, language, auctionIds, null);
        }
        
        /// <remarks/>
        public void getAuctionOrdersByIdsAsync(string username, string password, string language, string auctionIds, object userState) {
            if ((this.getAuctionOrdersByIdsOperationCompleted == null)) {
                this.getAuctionOrdersByIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAuctionOrdersByIdsOperationCompleted);
            }
            this.InvokeAsync("getAuctionOrdersByIds", new object[] {
                        username,
                        password,
                        language,
                        auctionIds}, this.getAuctionOrdersByIdsOperationCompleted, userState);
        }
        
        private void OngetAuctionOrdersByIdsOperationCompleted(object arg) {
            if ((this.getAuctionOrdersByIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAuctionOrdersByIdsCompleted(this, new getAuctionOrdersByIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPaymentTypesReturn")]
        public object[] getPaymentTypes(string username, string password, string language) {
            object[] results = this.Invoke("getPaymentTypes", new object[] {
                        username,
                        password,
                        language});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getPaymentTypesAsync(string username, string password, string language) {
            this.getPaymentTypesAsync(username, password, language, null);
        }
        
        /// <remarks/>
        public void getPaymentTypesAsync(string username, string password, string language, object userState) {
            if ((this.getPaymentTypesOperationCompleted == null)) {
                this.getPaymentTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPaymentTypesOperationCompleted);
            }
            this.InvokeAsync("getPaymentTypes", new object[] {
                        username,
                        password,
                        language}, this.getPaymentTypesOperationCompleted, userState);
        }
        
        private void OngetPaymentTypesOperationCompleted(object arg) {
            if ((this.getPaymentTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPaymentTypesCompleted(this, new getPaymentTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAuctionOptionsReturn")]
        public object[] getAuctionOptions(string username, string password, string language) {
            object[] results = this.Invoke("getAuctionOptions", new object[] {
                        username,
                        password,
                        language});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getAuctionOptionsAsync(string username, string password, string language) {
            this.getAuctionOptionsAsync(username, password, language, null);
        }
        
        /// <remarks/>
        public void getAuctionOptionsAsync(string username, string password, string language, object userState) {
            if ((this.getAuctionOptionsOperationCompleted == null)) {
                this.getAuctionOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAuctionOptionsOperationCompleted);
            }
            this.InvokeAsync("getAuctionOptions", new object[] {
                        username,
                        password,
                        language}, this.getAuctionOptionsOperationCompleted, userState);
        }
        
        private void OngetAuctionOptionsOperationCompleted(object arg) {
            if ((this.getAuctionOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAuctionOptionsCompleted(this, new getAuctionOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCountriesReturn")]
        public object[] getCountries(string username, string password, string language) {
            object[] results = this.Invoke("getCountries", new object[] {
                        username,
                        password,
                        language});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getCountriesAsync(string username, string password, string language) {
            this.getCountriesAsync(username, password, language, null);
        }
        
        /// <remarks/>
        public void getCountriesAsync(string username, string password, string language, object userState) {
            if ((this.getCountriesOperationCompleted == null)) {
                this.getCountriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCountriesOperationCompleted);
            }
            this.InvokeAsync("getCountries", new object[] {
                        username,
                        password,
                        language}, this.getCountriesOperationCompleted, userState);
        }
        
        private void OngetCountriesOperationCompleted(object arg) {
            if ((this.getCountriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCountriesCompleted(this, new getCountriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPreviewReturn")]
        public string getPreview(string username, string password, string language, object[] auction) {
            object[] results = this.Invoke("getPreview", new object[] {
                        username,
                        password,
                        language,
                        auction});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getPreviewAsync(string username, string password, string language, object[] auction) {
            this.getPreviewAsync(username, password, language, auction, null);
        }
        
        /// <remarks/>
        public void getPreviewAsync(string username, string password, string language, object[] auction, object userState) {
            if ((this.getPreviewOperationCompleted == null)) {
                this.getPreviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPreviewOperationCompleted);
            }
            this.InvokeAsync("getPreview", new object[] {
                        username,
                        password,
                        language,
                        auction}, this.getPreviewOperationCompleted, userState);
        }
        
        private void OngetPreviewOperationCompleted(object arg) {
            if ((this.getPreviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPreviewCompleted(this, new getPreviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAuctionByIdsReturn")]
        public object[] getAuctionByIds(string username, string password, string language, string auctiontype, string auctionIds) {
            object[] results = this.Invoke("getAuctionByIds", new object[] {
                        username,
                        password,
                        language,
                        auctiontype,
                        auctionIds});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void getAuctionByIdsAsync(string username, string password, string language, string auctiontype, string auctionIds) {
            this.getAuctionByIdsAsync(username, password, language, auctiontype, auctionIds, null);
        }
        
        /// <remarks/>
        public void getAuctionByIdsAsync(string username, string password, string language, string auctiontype, string auctionIds, object userState) {
            if ((this.getAuctionByIdsOperationCompleted == null)) {
                this.getAuctionByIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAuctionByIdsOperationCompleted);
            }
            this.InvokeAsync("getAuctionByIds", new object[] {
                        username,
                        password,
                        language,
                        auctiontype,
                        auctionIds}, this.getAuctionByIdsOperationCompleted, userState);
        }
        
        private void OngetAuctionByIdsOperationCompleted(object arg) {
            if ((this.getAuctionByIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAuctionByIdsCompleted(this, new getAuctionByIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://_999.comp", ResponseNamespace="http://_999.comp")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkUserPasswordReturn")]
        public double checkUserPassword(string username, string password, string language) {
            object[] results = this.Invoke("checkUserPassword", new object[] {
                        username,
                        password,
                        language});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void checkUserPasswordAsync(string username, string password, string language) {
            this.checkUserPasswordAsync(username, password, language, null);
        }
        
        /// <remarks/>
        public void checkUserPasswordAsync(string username, string password, string language, object userState) {
            if ((this.checkUserPasswordOperationCompleted == null)) {
                this.checkUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckUserPasswordOperationCompleted);
            }
            this.InvokeAsync("checkUserPassword", new object[] {
                        username,
                        password,
                        language}, this.checkUserPasswordOperationCompleted, userState);
        }
        
        private void OncheckUserPasswordOperationCompleted(object arg) {
            if ((this.checkUserPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkUserPasswordCompleted(this, new checkUserPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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

#pragma warning restore 1591
