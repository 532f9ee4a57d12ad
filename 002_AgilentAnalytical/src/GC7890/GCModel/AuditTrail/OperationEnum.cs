namespace Agilent.Analytical.GC7890.GCModel.AuditTrail {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum OperationEnum {
        
        /// <remarks/>
        Added,
        
        /// <remarks/>
        Changed,
        
        /// <remarks/>
        Deleted,
        
        /// <remarks/>
        Moved,
    }
}
