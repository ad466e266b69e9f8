namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class RegionsCollectionGenerated : object {
        
        private System.Collections.Generic.List<RegionElement> regionField;

        private bool allField;

        private bool allFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Region")]
        public virtual System.Collections.Generic.List<RegionElement> Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool All {
            get {
                return this.allField;
            }
            set {
                this.allField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool AllSpecified {
            get {
                return this.allFieldSpecified;
            }
            set {
                this.allFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class RegionsCollection : RegionsCollectionGenerated
    {
    }
}
