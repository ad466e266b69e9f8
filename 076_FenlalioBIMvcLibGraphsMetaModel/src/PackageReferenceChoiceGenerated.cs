using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class PackageReferenceChoiceGenerated
    {
        
        private PackageReference itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Current", typeof(CurrentPackageReference))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(CustomPackageReference))]
        public virtual PackageReference Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
