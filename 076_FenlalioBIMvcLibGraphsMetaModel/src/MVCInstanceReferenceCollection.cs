using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public class MVCInstanceReferenceCollectionGenerated
    {
        
        private System.Collections.Generic.List<MVCInstanceReference> mVCInstanceField;
        
        [System.Xml.Serialization.XmlElementAttribute("MVCInstance")]
        public virtual System.Collections.Generic.List<MVCInstanceReference> MVCInstance
        {
            get
            {
                return this.mVCInstanceField;
            }
            set
            {
                this.mVCInstanceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public class MVCInstanceReferenceCollection : MVCInstanceReferenceCollectionGenerated {
    }
}
