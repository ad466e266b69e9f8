namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ProcedureProfileCollectionGenerated : object {
        
        private System.Collections.Generic.List<ProcedureProfileElement> procedureProfileField;

        private bool canAccessProcedureTeamField;

        /// <remarks/>
        public ProcedureProfileCollectionGenerated() {
            this.canAccessProcedureTeamField = true;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProcedureProfile")]
        public virtual System.Collections.Generic.List<ProcedureProfileElement> ProcedureProfile {
            get {
                return this.procedureProfileField;
            }
            set {
                this.procedureProfileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool CanAccessProcedureTeam {
            get {
                return this.canAccessProcedureTeamField;
            }
            set {
                this.canAccessProcedureTeamField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class ProcedureProfileCollection : ProcedureProfileCollectionGenerated
    {
    }
}
