namespace Agilent.Analytical.GC7890.GCModel.AuditTrail {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ArrayOfAuditTrailEntryType {
        
        private AuditTrailEntryType[] auditTrailEntryTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("AuditTrailEntryType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AuditTrailEntryType[] AuditTrailEntryType {
            get {
                return this.auditTrailEntryTypeField;
            }
            set {
                this.auditTrailEntryTypeField = value;
            }
        }
    }
}
