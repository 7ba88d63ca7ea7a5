using ISDSServices;
using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tEraseMessageOutput {
    
    private tStatus dmStatusField;
    
    /// <remarks/>
    public tStatus dmStatus {
        get {
            return this.dmStatusField;
        }
        set {
            this.dmStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tEraseMessageIntput {
    
    private string dmIDField;
    
    private bool dmIncomingField;
    
    /// <remarks/>
    public string dmID {
        get {
            return this.dmIDField;
        }
        set {
            this.dmIDField = value;
        }
    }
    
    /// <remarks/>
    public bool dmIncoming {
        get {
            return this.dmIncomingField;
        }
        set {
            this.dmIncomingField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tGetAuthorOutput {
    
    private string userTypeField;
    
    private string authorNameField;
    
    private tStatus dmStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string userType {
        get {
            return this.userTypeField;
        }
        set {
            this.userTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string authorName {
        get {
            return this.authorNameField;
        }
        set {
            this.authorNameField = value;
        }
    }
    
    /// <remarks/>
    public tStatus dmStatus {
        get {
            return this.dmStatusField;
        }
        set {
            this.dmStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tGetAuthorInput {
    
    private string dmIDField;
    
    /// <remarks/>
    public string dmID {
        get {
            return this.dmIDField;
        }
        set {
            this.dmIDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tStateChangesRecord {
    
    private string dmIDField;
    
    private System.DateTime dmEventTimeField;
    
    private int dmMessageStatusField;
    
    /// <remarks/>
    public string dmID {
        get {
            return this.dmIDField;
        }
        set {
            this.dmIDField = value;
        }
    }
    
    /// <remarks/>
    public System.DateTime dmEventTime {
        get {
            return this.dmEventTimeField;
        }
        set {
            this.dmEventTimeField = value;
        }
    }
    
    /// <remarks/>
    public int dmMessageStatus {
        get {
            return this.dmMessageStatusField;
        }
        set {
            this.dmMessageStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tStateChangesArray {
    
    private tStateChangesRecord[] dmRecordField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dmRecord")]
    public tStateChangesRecord[] dmRecord {
        get {
            return this.dmRecordField;
        }
        set {
            this.dmRecordField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tGetStateChangesOutput {
    
    private tStateChangesArray dmRecordsField;
    
    private tStatus dmStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public tStateChangesArray dmRecords {
        get {
            return this.dmRecordsField;
        }
        set {
            this.dmRecordsField = value;
        }
    }
    
    /// <remarks/>
    public tStatus dmStatus {
        get {
            return this.dmStatusField;
        }
        set {
            this.dmStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tGetStateChangesInput {
    
    private System.Nullable<System.DateTime> dmFromTimeField;
    
    private System.Nullable<System.DateTime> dmToTimeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmFromTime {
        get {
            return this.dmFromTimeField;
        }
        set {
            this.dmFromTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmToTime {
        get {
            return this.dmToTimeField;
        }
        set {
            this.dmToTimeField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tConfirmDeliveryOutput {
    
    private tStatus dmStatusField;
    
    /// <remarks/>
    public tStatus dmStatus {
        get {
            return this.dmStatusField;
        }
        set {
            this.dmStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tListOfFReceivedInput {
    
    private System.Nullable<System.DateTime> dmFromTimeField;
    
    private System.Nullable<System.DateTime> dmToTimeField;
    
    private string dmRecipientOrgUnitNumField;
    
    private string dmStatusFilterField;
    
    private string dmOffsetField;
    
    private string dmLimitField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmFromTime {
        get {
            return this.dmFromTimeField;
        }
        set {
            this.dmFromTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmToTime {
        get {
            return this.dmToTimeField;
        }
        set {
            this.dmToTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmRecipientOrgUnitNum {
        get {
            return this.dmRecipientOrgUnitNumField;
        }
        set {
            this.dmRecipientOrgUnitNumField = value;
        }
    }
    
    /// <remarks/>
    public string dmStatusFilter {
        get {
            return this.dmStatusFilterField;
        }
        set {
            this.dmStatusFilterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmOffset {
        get {
            return this.dmOffsetField;
        }
        set {
            this.dmOffsetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmLimit {
        get {
            return this.dmLimitField;
        }
        set {
            this.dmLimitField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tRecord {
    
    private int dmOrdinalField;
    
    private string dmIDField;
    
    private string dbIDSenderField;
    
    private string dmSenderField;
    
    private string dmSenderAddressField;
    
    private int dmSenderTypeField;
    
    private string dmRecipientField;
    
    private string dmRecipientAddressField;
    
    private System.Nullable<bool> dmAmbiguousRecipientField;
    
    private bool dmAmbiguousRecipientFieldSpecified;
    
    private string dmSenderOrgUnitField;
    
    private string dmSenderOrgUnitNumField;
    
    private string dbIDRecipientField;
    
    private string dmRecipientOrgUnitField;
    
    private string dmRecipientOrgUnitNumField;
    
    private string dmToHandsField;
    
    private string dmAnnotationField;
    
    private string dmRecipientRefNumberField;
    
    private string dmSenderRefNumberField;
    
    private string dmRecipientIdentField;
    
    private string dmSenderIdentField;
    
    private string dmLegalTitleLawField;
    
    private string dmLegalTitleYearField;
    
    private string dmLegalTitleSectField;
    
    private string dmLegalTitleParField;
    
    private string dmLegalTitlePointField;
    
    private System.Nullable<bool> dmPersonalDeliveryField;
    
    private System.Nullable<bool> dmAllowSubstDeliveryField;
    
    private string dmMessageStatusField;
    
    private string dmAttachmentSizeField;
    
    private System.Nullable<System.DateTime> dmDeliveryTimeField;
    
    private System.Nullable<System.DateTime> dmAcceptanceTimeField;
    
    private string dmTypeField;
    
    /// <remarks/>
    public int dmOrdinal {
        get {
            return this.dmOrdinalField;
        }
        set {
            this.dmOrdinalField = value;
        }
    }
    
    /// <remarks/>
    public string dmID {
        get {
            return this.dmIDField;
        }
        set {
            this.dmIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dbIDSender {
        get {
            return this.dbIDSenderField;
        }
        set {
            this.dbIDSenderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmSender {
        get {
            return this.dmSenderField;
        }
        set {
            this.dmSenderField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmSenderAddress {
        get {
            return this.dmSenderAddressField;
        }
        set {
            this.dmSenderAddressField = value;
        }
    }
    
    /// <remarks/>
    public int dmSenderType {
        get {
            return this.dmSenderTypeField;
        }
        set {
            this.dmSenderTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmRecipient {
        get {
            return this.dmRecipientField;
        }
        set {
            this.dmRecipientField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmRecipientAddress {
        get {
            return this.dmRecipientAddressField;
        }
        set {
            this.dmRecipientAddressField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> dmAmbiguousRecipient {
        get {
            return this.dmAmbiguousRecipientField;
        }
        set {
            this.dmAmbiguousRecipientField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dmAmbiguousRecipientSpecified {
        get {
            return this.dmAmbiguousRecipientFieldSpecified;
        }
        set {
            this.dmAmbiguousRecipientFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmSenderOrgUnit {
        get {
            return this.dmSenderOrgUnitField;
        }
        set {
            this.dmSenderOrgUnitField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmSenderOrgUnitNum {
        get {
            return this.dmSenderOrgUnitNumField;
        }
        set {
            this.dmSenderOrgUnitNumField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dbIDRecipient {
        get {
            return this.dbIDRecipientField;
        }
        set {
            this.dbIDRecipientField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmRecipientOrgUnit {
        get {
            return this.dmRecipientOrgUnitField;
        }
        set {
            this.dmRecipientOrgUnitField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmRecipientOrgUnitNum {
        get {
            return this.dmRecipientOrgUnitNumField;
        }
        set {
            this.dmRecipientOrgUnitNumField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmToHands {
        get {
            return this.dmToHandsField;
        }
        set {
            this.dmToHandsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmAnnotation {
        get {
            return this.dmAnnotationField;
        }
        set {
            this.dmAnnotationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmRecipientRefNumber {
        get {
            return this.dmRecipientRefNumberField;
        }
        set {
            this.dmRecipientRefNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmSenderRefNumber {
        get {
            return this.dmSenderRefNumberField;
        }
        set {
            this.dmSenderRefNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmRecipientIdent {
        get {
            return this.dmRecipientIdentField;
        }
        set {
            this.dmRecipientIdentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmSenderIdent {
        get {
            return this.dmSenderIdentField;
        }
        set {
            this.dmSenderIdentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmLegalTitleLaw {
        get {
            return this.dmLegalTitleLawField;
        }
        set {
            this.dmLegalTitleLawField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmLegalTitleYear {
        get {
            return this.dmLegalTitleYearField;
        }
        set {
            this.dmLegalTitleYearField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmLegalTitleSect {
        get {
            return this.dmLegalTitleSectField;
        }
        set {
            this.dmLegalTitleSectField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmLegalTitlePar {
        get {
            return this.dmLegalTitleParField;
        }
        set {
            this.dmLegalTitleParField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmLegalTitlePoint {
        get {
            return this.dmLegalTitlePointField;
        }
        set {
            this.dmLegalTitlePointField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> dmPersonalDelivery {
        get {
            return this.dmPersonalDeliveryField;
        }
        set {
            this.dmPersonalDeliveryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<bool> dmAllowSubstDelivery {
        get {
            return this.dmAllowSubstDeliveryField;
        }
        set {
            this.dmAllowSubstDeliveryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string dmMessageStatus {
        get {
            return this.dmMessageStatusField;
        }
        set {
            this.dmMessageStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmAttachmentSize {
        get {
            return this.dmAttachmentSizeField;
        }
        set {
            this.dmAttachmentSizeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmDeliveryTime {
        get {
            return this.dmDeliveryTimeField;
        }
        set {
            this.dmDeliveryTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmAcceptanceTime {
        get {
            return this.dmAcceptanceTimeField;
        }
        set {
            this.dmAcceptanceTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string dmType {
        get {
            return this.dmTypeField;
        }
        set {
            this.dmTypeField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tRecordsArray {
    
    private tRecord[] dmRecordField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dmRecord")]
    public tRecord[] dmRecord {
        get {
            return this.dmRecordField;
        }
        set {
            this.dmRecordField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tListOfMessOutput {
    
    private tRecordsArray dmRecordsField;
    
    private tStatus dmStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public tRecordsArray dmRecords {
        get {
            return this.dmRecordsField;
        }
        set {
            this.dmRecordsField = value;
        }
    }
    
    /// <remarks/>
    public tStatus dmStatus {
        get {
            return this.dmStatusField;
        }
        set {
            this.dmStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tListOfSentInput {
    
    private System.Nullable<System.DateTime> dmFromTimeField;
    
    private System.Nullable<System.DateTime> dmToTimeField;
    
    private string dmSenderOrgUnitNumField;
    
    private string dmStatusFilterField;
    
    private string dmOffsetField;
    
    private string dmLimitField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmFromTime {
        get {
            return this.dmFromTimeField;
        }
        set {
            this.dmFromTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmToTime {
        get {
            return this.dmToTimeField;
        }
        set {
            this.dmToTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmSenderOrgUnitNum {
        get {
            return this.dmSenderOrgUnitNumField;
        }
        set {
            this.dmSenderOrgUnitNumField = value;
        }
    }
    
    /// <remarks/>
    public string dmStatusFilter {
        get {
            return this.dmStatusFilterField;
        }
        set {
            this.dmStatusFilterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmOffset {
        get {
            return this.dmOffsetField;
        }
        set {
            this.dmOffsetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
    public string dmLimit {
        get {
            return this.dmLimitField;
        }
        set {
            this.dmLimitField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tSignDelivMessOutput {
    
    private byte[] dmSignatureField;
    
    private tStatus dmStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] dmSignature {
        get {
            return this.dmSignatureField;
        }
        set {
            this.dmSignatureField = value;
        }
    }
    
    /// <remarks/>
    public tStatus dmStatus {
        get {
            return this.dmStatusField;
        }
        set {
            this.dmStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tEvent {
    
    private System.Nullable<System.DateTime> dmEventTimeField;
    
    private string dmEventDescrField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmEventTime {
        get {
            return this.dmEventTimeField;
        }
        set {
            this.dmEventTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string dmEventDescr {
        get {
            return this.dmEventDescrField;
        }
        set {
            this.dmEventDescrField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tEventsArray {
    
    private tEvent[] dmEventField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dmEvent")]
    public tEvent[] dmEvent {
        get {
            return this.dmEventField;
        }
        set {
            this.dmEventField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://isds.czechpoint.cz/v20")]
public class tDelivery {
    
    private tDeliveryDmDm dmDmField;
    
    private tHash dmHashField;
    
    private byte[] dmQTimestampField;
    
    private System.Nullable<System.DateTime> dmDeliveryTimeField;
    
    private System.Nullable<System.DateTime> dmAcceptanceTimeField;
    
    private string dmMessageStatusField;
    
    private tEventsArray dmEventsField;
    
    /// <remarks/>
    public tDeliveryDmDm dmDm {
        get {
            return this.dmDmField;
        }
        set {
            this.dmDmField = value;
        }
    }
    
    /// <remarks/>
    public tHash dmHash {
        get {
            return this.dmHashField;
        }
        set {
            this.dmHashField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] dmQTimestamp {
        get {
            return this.dmQTimestampField;
        }
        set {
            this.dmQTimestampField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmDeliveryTime {
        get {
            return this.dmDeliveryTimeField;
        }
        set {
            this.dmDeliveryTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Nullable<System.DateTime> dmAcceptanceTime {
        get {
            return this.dmAcceptanceTimeField;
        }
        set {
            this.dmAcceptanceTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string dmMessageStatus {
        get {
            return this.dmMessageStatusField;
        }
        set {
            this.dmMessageStatusField = value;
        }
    }
    
    /// <remarks/>
    public tEventsArray dmEvents {
        get {
            return this.dmEventsField;
        }
        set {
            this.dmEventsField = value;
        }
    }
}
