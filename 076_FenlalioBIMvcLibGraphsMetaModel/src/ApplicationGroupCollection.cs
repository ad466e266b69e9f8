using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ApplicationGroupCollectionGenerated
    {
        
        private System.Collections.Generic.List<ApplicationGroup> applicationGroupField;
        
        [System.Xml.Serialization.XmlElementAttribute("ApplicationGroup")]
        public virtual System.Collections.Generic.List<ApplicationGroup> ApplicationGroup
        {
            get
            {
                return this.applicationGroupField;
            }
            set
            {
                this.applicationGroupField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ApplicationGroupCollection : ApplicationGroupCollectionGenerated {
    }
}
