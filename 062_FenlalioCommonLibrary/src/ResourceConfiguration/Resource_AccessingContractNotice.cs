namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class AccessingContractNoticeElementGenerated : object {

        private System.Collections.Generic.List<CountryElement> countriesField;

        private System.Collections.Generic.List<MarketElement> marketsField;

        private ProcedureProfileCollection procedureProfilesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Country", IsNullable=false)]
        public virtual System.Collections.Generic.List<CountryElement> Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Market", IsNullable=false)]
        public virtual System.Collections.Generic.List<MarketElement> Markets {
            get {
                return this.marketsField;
            }
            set {
                this.marketsField = value;
            }
        }

        /// <remarks/>
        public virtual ProcedureProfileCollection ProcedureProfiles {
            get {
                return this.procedureProfilesField;
            }
            set {
                this.procedureProfilesField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class AccessingContractNoticeElement : AccessingContractNoticeElementGenerated
    {
    }
}
