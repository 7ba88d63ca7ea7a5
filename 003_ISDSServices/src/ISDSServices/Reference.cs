namespace ISDSServices {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tDeliveryDmDm {
        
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
        
        public string dmID {
            get {
                return this.dmIDField;
            }
            set {
                this.dmIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbIDSender {
            get {
                return this.dbIDSenderField;
            }
            set {
                this.dbIDSenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSender {
            get {
                return this.dmSenderField;
            }
            set {
                this.dmSenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderAddress {
            get {
                return this.dmSenderAddressField;
            }
            set {
                this.dmSenderAddressField = value;
            }
        }
        
        public int dmSenderType {
            get {
                return this.dmSenderTypeField;
            }
            set {
                this.dmSenderTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipient {
            get {
                return this.dmRecipientField;
            }
            set {
                this.dmRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientAddress {
            get {
                return this.dmRecipientAddressField;
            }
            set {
                this.dmRecipientAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmAmbiguousRecipient {
            get {
                return this.dmAmbiguousRecipientField;
            }
            set {
                this.dmAmbiguousRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dmAmbiguousRecipientSpecified {
            get {
                return this.dmAmbiguousRecipientFieldSpecified;
            }
            set {
                this.dmAmbiguousRecipientFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderOrgUnit {
            get {
                return this.dmSenderOrgUnitField;
            }
            set {
                this.dmSenderOrgUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmSenderOrgUnitNum {
            get {
                return this.dmSenderOrgUnitNumField;
            }
            set {
                this.dmSenderOrgUnitNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbIDRecipient {
            get {
                return this.dbIDRecipientField;
            }
            set {
                this.dbIDRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientOrgUnit {
            get {
                return this.dmRecipientOrgUnitField;
            }
            set {
                this.dmRecipientOrgUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmRecipientOrgUnitNum {
            get {
                return this.dmRecipientOrgUnitNumField;
            }
            set {
                this.dmRecipientOrgUnitNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmToHands {
            get {
                return this.dmToHandsField;
            }
            set {
                this.dmToHandsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmAnnotation {
            get {
                return this.dmAnnotationField;
            }
            set {
                this.dmAnnotationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientRefNumber {
            get {
                return this.dmRecipientRefNumberField;
            }
            set {
                this.dmRecipientRefNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderRefNumber {
            get {
                return this.dmSenderRefNumberField;
            }
            set {
                this.dmSenderRefNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientIdent {
            get {
                return this.dmRecipientIdentField;
            }
            set {
                this.dmRecipientIdentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderIdent {
            get {
                return this.dmSenderIdentField;
            }
            set {
                this.dmSenderIdentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmLegalTitleLaw {
            get {
                return this.dmLegalTitleLawField;
            }
            set {
                this.dmLegalTitleLawField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmLegalTitleYear {
            get {
                return this.dmLegalTitleYearField;
            }
            set {
                this.dmLegalTitleYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitleSect {
            get {
                return this.dmLegalTitleSectField;
            }
            set {
                this.dmLegalTitleSectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitlePar {
            get {
                return this.dmLegalTitleParField;
            }
            set {
                this.dmLegalTitleParField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitlePoint {
            get {
                return this.dmLegalTitlePointField;
            }
            set {
                this.dmLegalTitlePointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmPersonalDelivery {
            get {
                return this.dmPersonalDeliveryField;
            }
            set {
                this.dmPersonalDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmAllowSubstDelivery {
            get {
                return this.dmAllowSubstDeliveryField;
            }
            set {
                this.dmAllowSubstDeliveryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tDeliveryMessageOutput {
        
        private tDelivery dmDeliveryField;
        
        private tStatus dmStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public tDelivery dmDelivery {
            get {
                return this.dmDeliveryField;
            }
            set {
                this.dmDeliveryField = value;
            }
        }
        
        public tStatus dmStatus {
            get {
                return this.dmStatusField;
            }
            set {
                this.dmStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tMarkMessOutput {
        
        private tStatus dmStatusField;
        
        public tStatus dmStatus {
            get {
                return this.dmStatusField;
            }
            set {
                this.dmStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tReturnedMessageEnvelope {
        
        private tReturnedMessageEnvelopeDmDm dmDmField;
        
        private tHash dmHashField;
        
        private byte[] dmQTimestampField;
        
        private System.Nullable<System.DateTime> dmDeliveryTimeField;
        
        private System.Nullable<System.DateTime> dmAcceptanceTimeField;
        
        private string dmMessageStatusField;
        
        private string dmAttachmentSizeField;
        
        private string dmTypeField;
        
        public tReturnedMessageEnvelopeDmDm dmDm {
            get {
                return this.dmDmField;
            }
            set {
                this.dmDmField = value;
            }
        }
        
        public tHash dmHash {
            get {
                return this.dmHashField;
            }
            set {
                this.dmHashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] dmQTimestamp {
            get {
                return this.dmQTimestampField;
            }
            set {
                this.dmQTimestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dmDeliveryTime {
            get {
                return this.dmDeliveryTimeField;
            }
            set {
                this.dmDeliveryTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dmAcceptanceTime {
            get {
                return this.dmAcceptanceTimeField;
            }
            set {
                this.dmAcceptanceTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string dmMessageStatus {
            get {
                return this.dmMessageStatusField;
            }
            set {
                this.dmMessageStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmAttachmentSize {
            get {
                return this.dmAttachmentSizeField;
            }
            set {
                this.dmAttachmentSizeField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tReturnedMessageEnvelopeDmDm {
        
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
        
        public string dmID {
            get {
                return this.dmIDField;
            }
            set {
                this.dmIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbIDSender {
            get {
                return this.dbIDSenderField;
            }
            set {
                this.dbIDSenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSender {
            get {
                return this.dmSenderField;
            }
            set {
                this.dmSenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderAddress {
            get {
                return this.dmSenderAddressField;
            }
            set {
                this.dmSenderAddressField = value;
            }
        }
        
        public int dmSenderType {
            get {
                return this.dmSenderTypeField;
            }
            set {
                this.dmSenderTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipient {
            get {
                return this.dmRecipientField;
            }
            set {
                this.dmRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientAddress {
            get {
                return this.dmRecipientAddressField;
            }
            set {
                this.dmRecipientAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmAmbiguousRecipient {
            get {
                return this.dmAmbiguousRecipientField;
            }
            set {
                this.dmAmbiguousRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dmAmbiguousRecipientSpecified {
            get {
                return this.dmAmbiguousRecipientFieldSpecified;
            }
            set {
                this.dmAmbiguousRecipientFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderOrgUnit {
            get {
                return this.dmSenderOrgUnitField;
            }
            set {
                this.dmSenderOrgUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmSenderOrgUnitNum {
            get {
                return this.dmSenderOrgUnitNumField;
            }
            set {
                this.dmSenderOrgUnitNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbIDRecipient {
            get {
                return this.dbIDRecipientField;
            }
            set {
                this.dbIDRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientOrgUnit {
            get {
                return this.dmRecipientOrgUnitField;
            }
            set {
                this.dmRecipientOrgUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmRecipientOrgUnitNum {
            get {
                return this.dmRecipientOrgUnitNumField;
            }
            set {
                this.dmRecipientOrgUnitNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmToHands {
            get {
                return this.dmToHandsField;
            }
            set {
                this.dmToHandsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmAnnotation {
            get {
                return this.dmAnnotationField;
            }
            set {
                this.dmAnnotationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientRefNumber {
            get {
                return this.dmRecipientRefNumberField;
            }
            set {
                this.dmRecipientRefNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderRefNumber {
            get {
                return this.dmSenderRefNumberField;
            }
            set {
                this.dmSenderRefNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientIdent {
            get {
                return this.dmRecipientIdentField;
            }
            set {
                this.dmRecipientIdentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderIdent {
            get {
                return this.dmSenderIdentField;
            }
            set {
                this.dmSenderIdentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmLegalTitleLaw {
            get {
                return this.dmLegalTitleLawField;
            }
            set {
                this.dmLegalTitleLawField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmLegalTitleYear {
            get {
                return this.dmLegalTitleYearField;
            }
            set {
                this.dmLegalTitleYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitleSect {
            get {
                return this.dmLegalTitleSectField;
            }
            set {
                this.dmLegalTitleSectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitlePar {
            get {
                return this.dmLegalTitleParField;
            }
            set {
                this.dmLegalTitleParField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitlePoint {
            get {
                return this.dmLegalTitlePointField;
            }
            set {
                this.dmLegalTitlePointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmPersonalDelivery {
            get {
                return this.dmPersonalDeliveryField;
            }
            set {
                this.dmPersonalDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmAllowSubstDelivery {
            get {
                return this.dmAllowSubstDeliveryField;
            }
            set {
                this.dmAllowSubstDeliveryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tMessEnvelDownOutput {
        
        private tReturnedMessageEnvelope dmReturnedMessageEnvelopeField;
        
        private tStatus dmStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public tReturnedMessageEnvelope dmReturnedMessageEnvelope {
            get {
                return this.dmReturnedMessageEnvelopeField;
            }
            set {
                this.dmReturnedMessageEnvelopeField = value;
            }
        }
        
        public tStatus dmStatus {
            get {
                return this.dmStatusField;
            }
            set {
                this.dmStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tMessageVerifyOutput {
        
        private tHash dmHashField;
        
        private tStatus dmStatusField;
        
        public tHash dmHash {
            get {
                return this.dmHashField;
            }
            set {
                this.dmHashField = value;
            }
        }
        
        public tStatus dmStatus {
            get {
                return this.dmStatusField;
            }
            set {
                this.dmStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VerifyMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VerifyMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tMessageVerifyOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tMessageVerifyOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MessageEnvelopeDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MessageEnvelopeDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tMessEnvelDownOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tMessEnvelDownOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarkMessageAsDownloadedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarkMessageAsDownloadedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tMarkMessOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tMarkMessOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDeliveryInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDeliveryInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tDeliveryMessageOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tDeliveryMessageOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSignedDeliveryInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSignedDeliveryInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tSignDelivMessOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tSignDelivMessOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListOfSentMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListOfSentMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tListOfMessOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tListOfMessOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListOfReceivedMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListOfReceivedMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tListOfMessOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tListOfMessOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConfirmDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ConfirmDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tConfirmDeliveryOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tConfirmDeliveryOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMessageStateChangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMessageStateChangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tGetStateChangesOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tGetStateChangesOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMessageAuthorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMessageAuthorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tGetAuthorOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tGetAuthorOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EraseMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EraseMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tEraseMessageOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tEraseMessageOutput)(this.results[0]));
            }
        }
    }
}
