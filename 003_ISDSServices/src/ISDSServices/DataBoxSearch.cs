using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Diagnostics;

namespace ISDSServices {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tGetOwnInfoOutput {
        
        private tDbOwnerInfo dbOwnerInfoField;
        
        private tDbReqStatus dbStatusField;
        
        public tDbOwnerInfo dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetOwnerInfoFromLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetOwnerInfoFromLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tGetOwnInfoOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tGetOwnInfoOutput)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUserInfoFromLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserInfoFromLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tGetUserInfoOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tGetUserInfoOutput)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeISDSPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ChangeISDSPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tReqStatusOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tReqStatusOutput)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPasswordInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPasswordInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tGetPasswInfoOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tGetPasswInfoOutput)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataBoxSearchBinding", Namespace="http://isds.czechpoint.cz/v20")]
    public class DataBoxSearch : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback FindDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDataBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataBoxListOperationCompleted;
        
        private System.Threading.SendOrPostCallback PDZInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBoxCreditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISDSSearch2OperationCompleted;
        
        public DataBoxSearch() {
            this.Url = "https://ws1.mojedatovaschranka.cz/DS/df";
        }
        
        public event FindDataBoxCompletedEventHandler FindDataBoxCompleted;
        
        public event CheckDataBoxCompletedEventHandler CheckDataBoxCompleted;
        
        public event GetDataBoxListCompletedEventHandler GetDataBoxListCompleted;
        
        public event PDZInfoCompletedEventHandler PDZInfoCompleted;
        
        public event DataBoxCreditInfoCompletedEventHandler DataBoxCreditInfoCompleted;
        
        public event ISDSSearch2CompletedEventHandler ISDSSearch2Completed;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tFindDBOuput FindDataBox([System.Xml.Serialization.XmlElementAttribute("FindDataBox", Namespace="http://isds.czechpoint.cz/v20")] tFindDBInput FindDataBox1) {
            object[] results = this.Invoke("FindDataBox", new object[] {
                        FindDataBox1});
            return ((tFindDBOuput)(results[0]));
        }
        
        public System.IAsyncResult BeginFindDataBox(tFindDBInput FindDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindDataBox", new object[] {
                        FindDataBox1}, callback, asyncState);
        }
        
        public tFindDBOuput EndFindDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tFindDBOuput)(results[0]));
        }
        
        public void FindDataBoxAsync(tFindDBInput FindDataBox1) {
            this.FindDataBoxAsync(FindDataBox1, null);
        }
        
        public void FindDataBoxAsync(tFindDBInput FindDataBox1, object userState) {
            if ((this.FindDataBoxOperationCompleted == null)) {
                this.FindDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindDataBoxOperationCompleted);
            }
            this.InvokeAsync("FindDataBox", new object[] {
                        FindDataBox1}, this.FindDataBoxOperationCompleted, userState);
        }
        
        private void OnFindDataBoxOperationCompleted(object arg) {
            if ((this.FindDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindDataBoxCompleted(this, new FindDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckDataBoxResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tCheckDBOutput CheckDataBox([System.Xml.Serialization.XmlElementAttribute("CheckDataBox", Namespace="http://isds.czechpoint.cz/v20")] tIdDbInput CheckDataBox1) {
            object[] results = this.Invoke("CheckDataBox", new object[] {
                        CheckDataBox1});
            return ((tCheckDBOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckDataBox(tIdDbInput CheckDataBox1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckDataBox", new object[] {
                        CheckDataBox1}, callback, asyncState);
        }
        
        public tCheckDBOutput EndCheckDataBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tCheckDBOutput)(results[0]));
        }
        
        public void CheckDataBoxAsync(tIdDbInput CheckDataBox1) {
            this.CheckDataBoxAsync(CheckDataBox1, null);
        }
        
        public void CheckDataBoxAsync(tIdDbInput CheckDataBox1, object userState) {
            if ((this.CheckDataBoxOperationCompleted == null)) {
                this.CheckDataBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckDataBoxOperationCompleted);
            }
            this.InvokeAsync("CheckDataBox", new object[] {
                        CheckDataBox1}, this.CheckDataBoxOperationCompleted, userState);
        }
        
        private void OnCheckDataBoxOperationCompleted(object arg) {
            if ((this.CheckDataBoxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckDataBoxCompleted(this, new CheckDataBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataBoxListResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tGetDBListOutput GetDataBoxList([System.Xml.Serialization.XmlElementAttribute("GetDataBoxList", Namespace="http://isds.czechpoint.cz/v20")] tGetDBListInput GetDataBoxList1) {
            object[] results = this.Invoke("GetDataBoxList", new object[] {
                        GetDataBoxList1});
            return ((tGetDBListOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDataBoxList(tGetDBListInput GetDataBoxList1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataBoxList", new object[] {
                        GetDataBoxList1}, callback, asyncState);
        }
        
        public tGetDBListOutput EndGetDataBoxList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tGetDBListOutput)(results[0]));
        }
        
        public void GetDataBoxListAsync(tGetDBListInput GetDataBoxList1) {
            this.GetDataBoxListAsync(GetDataBoxList1, null);
        }
        
        public void GetDataBoxListAsync(tGetDBListInput GetDataBoxList1, object userState) {
            if ((this.GetDataBoxListOperationCompleted == null)) {
                this.GetDataBoxListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataBoxListOperationCompleted);
            }
            this.InvokeAsync("GetDataBoxList", new object[] {
                        GetDataBoxList1}, this.GetDataBoxListOperationCompleted, userState);
        }
        
        private void OnGetDataBoxListOperationCompleted(object arg) {
            if ((this.GetDataBoxListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataBoxListCompleted(this, new GetDataBoxListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PDZInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tPDZInfoOutput PDZInfo([System.Xml.Serialization.XmlElementAttribute("PDZInfo", Namespace="http://isds.czechpoint.cz/v20")] tPDZInfoInput PDZInfo1) {
            object[] results = this.Invoke("PDZInfo", new object[] {
                        PDZInfo1});
            return ((tPDZInfoOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginPDZInfo(tPDZInfoInput PDZInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PDZInfo", new object[] {
                        PDZInfo1}, callback, asyncState);
        }
        
        public tPDZInfoOutput EndPDZInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tPDZInfoOutput)(results[0]));
        }
        
        public void PDZInfoAsync(tPDZInfoInput PDZInfo1) {
            this.PDZInfoAsync(PDZInfo1, null);
        }
        
        public void PDZInfoAsync(tPDZInfoInput PDZInfo1, object userState) {
            if ((this.PDZInfoOperationCompleted == null)) {
                this.PDZInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPDZInfoOperationCompleted);
            }
            this.InvokeAsync("PDZInfo", new object[] {
                        PDZInfo1}, this.PDZInfoOperationCompleted, userState);
        }
        
        private void OnPDZInfoOperationCompleted(object arg) {
            if ((this.PDZInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PDZInfoCompleted(this, new PDZInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DataBoxCreditInfoResponse", Namespace="http://isds.czechpoint.cz/v20")]
        public tDBCreditInfoOutput DataBoxCreditInfo([System.Xml.Serialization.XmlElementAttribute("DataBoxCreditInfo", Namespace="http://isds.czechpoint.cz/v20")] tDBCreditInfoInput DataBoxCreditInfo1) {
            object[] results = this.Invoke("DataBoxCreditInfo", new object[] {
                        DataBoxCreditInfo1});
            return ((tDBCreditInfoOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginDataBoxCreditInfo(tDBCreditInfoInput DataBoxCreditInfo1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DataBoxCreditInfo", new object[] {
                        DataBoxCreditInfo1}, callback, asyncState);
        }
        
        public tDBCreditInfoOutput EndDataBoxCreditInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tDBCreditInfoOutput)(results[0]));
        }
        
        public void DataBoxCreditInfoAsync(tDBCreditInfoInput DataBoxCreditInfo1) {
            this.DataBoxCreditInfoAsync(DataBoxCreditInfo1, null);
        }
        
        public void DataBoxCreditInfoAsync(tDBCreditInfoInput DataBoxCreditInfo1, object userState) {
            if ((this.DataBoxCreditInfoOperationCompleted == null)) {
                this.DataBoxCreditInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataBoxCreditInfoOperationCompleted);
            }
            this.InvokeAsync("DataBoxCreditInfo", new object[] {
                        DataBoxCreditInfo1}, this.DataBoxCreditInfoOperationCompleted, userState);
        }
        
        private void OnDataBoxCreditInfoOperationCompleted(object arg) {
            if ((this.DataBoxCreditInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataBoxCreditInfoCompleted(this, new DataBoxCreditInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ISDSSearch2Response", Namespace="http://isds.czechpoint.cz/v20")]
        public tISDSSearchOutput ISDSSearch2([System.Xml.Serialization.XmlElementAttribute("ISDSSearch2", Namespace="http://isds.czechpoint.cz/v20")] tISDSSearchInput ISDSSearch21) {
            object[] results = this.Invoke("ISDSSearch2", new object[] {
                        ISDSSearch21});
            return ((tISDSSearchOutput)(results[0]));
        }
        
        public System.IAsyncResult BeginISDSSearch2(tISDSSearchInput ISDSSearch21, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ISDSSearch2", new object[] {
                        ISDSSearch21}, callback, asyncState);
        }
        
        public tISDSSearchOutput EndISDSSearch2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((tISDSSearchOutput)(results[0]));
        }
        
        public void ISDSSearch2Async(tISDSSearchInput ISDSSearch21) {
            this.ISDSSearch2Async(ISDSSearch21, null);
        }
        
        public void ISDSSearch2Async(tISDSSearchInput ISDSSearch21, object userState) {
            if ((this.ISDSSearch2OperationCompleted == null)) {
                this.ISDSSearch2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnISDSSearch2OperationCompleted);
            }
            this.InvokeAsync("ISDSSearch2", new object[] {
                        ISDSSearch21}, this.ISDSSearch2OperationCompleted, userState);
        }
        
        private void OnISDSSearch2OperationCompleted(object arg) {
            if ((this.ISDSSearch2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ISDSSearch2Completed(this, new ISDSSearch2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tFindDBInput {
        
        private tDbOwnerInfo dbOwnerInfoField;
        
        public tDbOwnerInfo dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tdbResult {
        
        private string dbIDField;
        
        private tDbType dbTypeField;
        
        private string dbNameField;
        
        private string dbAddressField;

        private System.Nullable<System.DateTime> dbBiDateField;

        private string dbICOField;
        
        private bool dbEffectiveOVMField;

        private tdbResultDbSendOptions dbSendOptionsField;

        public string dbID {
            get {
                return this.dbIDField;
            }
            set {
                this.dbIDField = value;
            }
        }
        
        public tDbType dbType {
            get {
                return this.dbTypeField;
            }
            set {
                this.dbTypeField = value;
            }
        }
        
        public string dbName {
            get {
                return this.dbNameField;
            }
            set {
                this.dbNameField = value;
            }
        }
        
        public string dbAddress {
            get {
                return this.dbAddressField;
            }
            set {
                this.dbAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> dbBiDate {
            get {
                return this.dbBiDateField;
            }
            set {
                this.dbBiDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbICO {
            get {
                return this.dbICOField;
            }
            set {
                this.dbICOField = value;
            }
        }
        
        public bool dbEffectiveOVM {
            get {
                return this.dbEffectiveOVMField;
            }
            set {
                this.dbEffectiveOVMField = value;
            }
        }

        public tdbResultDbSendOptions dbSendOptions {
            get {
                return this.dbSendOptionsField;
            }
            set {
                this.dbSendOptionsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tdbResultsArray {
        
        private tdbResult[] dbResultField;
        
        [System.Xml.Serialization.XmlElementAttribute("dbResult")]
        public tdbResult[] dbResult {
            get {
                return this.dbResultField;
            }
            set {
                this.dbResultField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tISDSSearchOutput {
        
        private string totalCountField;
        
        private string currentCountField;
        
        private string positionField;
        
        private bool lastPageField;
        
        private bool lastPageFieldSpecified;
        
        private tdbResultsArray dbResultsField;
        
        private tDbReqStatus dbStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string totalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string currentCount {
            get {
                return this.currentCountField;
            }
            set {
                this.currentCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public bool lastPage {
            get {
                return this.lastPageField;
            }
            set {
                this.lastPageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastPageSpecified {
            get {
                return this.lastPageFieldSpecified;
            }
            set {
                this.lastPageFieldSpecified = value;
            }
        }
        
        public tdbResultsArray dbResults {
            get {
                return this.dbResultsField;
            }
            set {
                this.dbResultsField = value;
            }
        }
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }
}
