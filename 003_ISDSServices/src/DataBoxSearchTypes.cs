using ISDSServices;
using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tISDSSearchInput {
        
    private string searchTextField;
    private tISDSSearchInputSearchType? searchTypeField;
    private tISDSSearchInputSearchScope? searchScopeField;
    private string pageField;
    private string pageSizeField;
    private bool? highlightingField;
    private bool highlightingFieldSpecified;
    
    /// <remarks/>
    public string searchText {
        get {
            return this.searchTextField;
        }
        set {
            this.searchTextField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public tISDSSearchInputSearchType? searchType {
        get {
            return this.searchTypeField;
        }
        set {
            this.searchTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public tISDSSearchInputSearchScope? searchScope {
        get {
            return this.searchScopeField;
        }
        set {
            this.searchScopeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string page {
        get {
            return this.pageField;
        }
        set {
            this.pageField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string pageSize {
        get {
            return this.pageSizeField;
        }
        set {
            this.pageSizeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? highlighting {
        get {
            return this.highlightingField;
        }
        set {
            this.highlightingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool highlightingSpecified {
        get {
            return this.highlightingFieldSpecified;
        }
        set {
            this.highlightingFieldSpecified = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tCiRecord {
    private System.DateTime ciEventTimeField;
    private string ciEventTypeField;
    private string ciCreditChangeField;
    private string ciCreditAfterField;
    private object[] itemsField;

    private ItemsChoiceType[] itemsElementNameField;

    /// <remarks/>
    public System.DateTime ciEventTime {
        get {
            return this.ciEventTimeField;
        }
        set {
            this.ciEventTimeField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ciEventType {
        get {
            return this.ciEventTypeField;
        }
        set {
            this.ciEventTypeField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ciCreditChange {
        get {
            return this.ciCreditChangeField;
        }
        set {
            this.ciCreditChangeField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ciCreditAfter {
        get {
            return this.ciCreditAfterField;
        }
        set {
            this.ciCreditAfterField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ciTransID", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("ciDoneBy", typeof(string), IsNullable=true)]
    [System.Xml.Serialization.XmlElementAttribute("ciOldTo", typeof(System.Nullable<System.DateTime>), DataType="date")]
    [System.Xml.Serialization.XmlElementAttribute("ciPDZID", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("ciNewFrom", typeof(System.DateTime), DataType="date")]
    [System.Xml.Serialization.XmlElementAttribute("ciOldCapacity", typeof(string), DataType="integer", IsNullable=true)]
    [System.Xml.Serialization.XmlElementAttribute("ciNewCapacity", typeof(string), DataType="integer")]
    [System.Xml.Serialization.XmlElementAttribute("ciNewTo", typeof(System.DateTime), DataType="date")]
    [System.Xml.Serialization.XmlElementAttribute("ciRecipientID", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("ciOldFrom", typeof(System.Nullable<System.DateTime>), DataType="date")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tDBCreditInfoOutput {
    private string currentCreditField;
    private string notifEmailField;
    private tCiRecord[] ciRecordsField;
    private tDbReqStatus dbStatusField;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string currentCredit {
        get {
            return this.currentCreditField;
        }
        set {
            this.currentCreditField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string notifEmail {
        get {
            return this.notifEmailField;
        }
        set {
            this.notifEmailField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ciRecord", IsNullable=false)]
    public tCiRecord[] ciRecords {
        get {
            return this.ciRecordsField;
        }
        set {
            this.ciRecordsField = value;
        }
    }
    /// <remarks/>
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
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tDBCreditInfoInput {
    private string dbIDField;
    private System.Nullable<System.DateTime> ciFromDateField;
    private System.Nullable<System.DateTime> ciTodateField;
    /// <remarks/>
    public string dbID {
        get {
            return this.dbIDField;
        }
        set {
            this.dbIDField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.Nullable<System.DateTime> ciFromDate {
        get {
            return this.ciFromDateField;
        }
        set {
            this.ciFromDateField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
    public System.Nullable<System.DateTime> ciTodate {
        get {
            return this.ciTodateField;
        }
        set {
            this.ciTodateField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tPDZRec {
    private string pDZTypeField;
    private string pDZRecipField;
    private string pDZPayerField;
    private System.Nullable<System.DateTime> pDZExpireField;
    private string pDZCntField;
    private string oDZIdentField;
    /// <remarks/>
    public string PDZType {
        get {
            return this.pDZTypeField;
        }
        set {
            this.pDZTypeField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string PDZRecip {
        get {
            return this.pDZRecipField;
        }
        set {
            this.pDZRecipField = value;
        }
    }
    /// <remarks/>
    public string PDZPayer {
        get {
            return this.pDZPayerField;
        }
        set {
            this.pDZPayerField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> PDZExpire {
        get {
            return this.pDZExpireField;
        }
        set {
            this.pDZExpireField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", IsNullable=true)]
    public string PDZCnt {
        get {
            return this.pDZCntField;
        }
        set {
            this.pDZCntField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ODZIdent {
        get {
            return this.oDZIdentField;
        }
        set {
            this.oDZIdentField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tPDZRecArray {
    private tPDZRec[] dbPDZRecordField;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dbPDZRecord")]
    public tPDZRec[] dbPDZRecord {
        get {
            return this.dbPDZRecordField;
        }
        set {
            this.dbPDZRecordField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
public class tPDZInfoOutput {
    private tPDZRecArray dbPDZRecordsField;
    private tDbReqStatus dbStatusField;

    /// <remarks/>
    public tPDZRecArray dbPDZRecords {
        get {
            return this.dbPDZRecordsField;
        }
        set {
            this.dbPDZRecordsField = value;
        }
    }
    /// <remarks/>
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
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tPDZInfoInput {
    private string pDZSenderField;
    /// <remarks/>
    public string PDZSender {
        get {
            return this.pDZSenderField;
        }
        set {
            this.pDZSenderField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tGetDBListOutput {
    
    private byte[] dblDataField;
    
    private tDbReqStatus dbStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
    public byte[] dblData {
        get {
            return this.dblDataField;
        }
        set {
            this.dblDataField = value;
        }
    }
    
    /// <remarks/>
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
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tGetDBListInput {
    
    private string dblTypeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dblType {
        get {
            return this.dblTypeField;
        }
        set {
            this.dblTypeField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tCheckDBOutput {
    private int dbStateField;
    private bool dbStateFieldSpecified;
    private tDbReqStatus dbStatusField;

    /// <remarks/>
    public int dbState {
        get {
            return this.dbStateField;
        }
        set {
            this.dbStateField = value;
        }
    }
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dbStateSpecified {
        get {
            return this.dbStateFieldSpecified;
        }
        set {
            this.dbStateFieldSpecified = value;
        }
    }
    /// <remarks/>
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
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tIdDbInput {
    
    private string dbIDField;
    
    private System.Nullable<bool> dbApprovedField;
    
    private bool dbApprovedFieldSpecified;
    
    private string dbExternRefNumberField;
    
    /// <remarks/>
    public string dbID {
        get {
            return this.dbIDField;
        }
        set {
            this.dbIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> dbApproved {
        get {
            return this.dbApprovedField;
        }
        set {
            this.dbApprovedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dbApprovedSpecified {
        get {
            return this.dbApprovedFieldSpecified;
        }
        set {
            this.dbApprovedFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dbExternRefNumber {
        get {
            return this.dbExternRefNumberField;
        }
        set {
            this.dbExternRefNumberField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tDbOwnersArray {
    
    private tDbOwnerInfo[] dbOwnerInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dbOwnerInfo")]
    public tDbOwnerInfo[] dbOwnerInfo {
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
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tFindDBOuput {
    
    private tDbOwnersArray dbResultsField;
    
    private tDbReqStatus dbStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public tDbOwnersArray dbResults {
        get {
            return this.dbResultsField;
        }
        set {
            this.dbResultsField = value;
        }
    }
    
    /// <remarks/>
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
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
public class FindDataBoxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal FindDataBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public tFindDBOuput Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((tFindDBOuput)(this.results[0]));
        }
    }
}

[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
public class CheckDataBoxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal CheckDataBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public tCheckDBOutput Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((tCheckDBOutput)(this.results[0]));
        }
    }
}

[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
public class GetDataBoxListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetDataBoxListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public tGetDBListOutput Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((tGetDBListOutput)(this.results[0]));
        }
    }
}

[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class PDZInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal PDZInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public tPDZInfoOutput Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((tPDZInfoOutput)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DataBoxCreditInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal DataBoxCreditInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public tDBCreditInfoOutput Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((tDBCreditInfoOutput)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ISDSSearch2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal ISDSSearch2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public tISDSSearchOutput Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((tISDSSearchOutput)(this.results[0]));
        }
    }
}
