namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class ETLTransformationGenerated
    {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("UnionAll", typeof(UnionAll))]
        [System.Xml.Serialization.XmlElementAttribute("ConditionalSplit", typeof(ConditionalSplit))]
        [System.Xml.Serialization.XmlElementAttribute("DerivedColumn", typeof(DerivedColumn))]
        [System.Xml.Serialization.XmlElementAttribute("Lookup", typeof(Lookup))]
        [System.Xml.Serialization.XmlElementAttribute("MergeJoin", typeof(MergeJoin))]
        [System.Xml.Serialization.XmlElementAttribute("Multicast", typeof(Multicast))]
        [System.Xml.Serialization.XmlElementAttribute("OleDBCommand", typeof(OleDBCommand))]
        [System.Xml.Serialization.XmlElementAttribute("OleDBDestination", typeof(OleDBDestination))]
        [System.Xml.Serialization.XmlElementAttribute("OleDBSource", typeof(OleDBSource))]
        [System.Xml.Serialization.XmlElementAttribute("Pivot", typeof(Pivot))]
        [System.Xml.Serialization.XmlElementAttribute("Sort", typeof(Sort))]
        public virtual object Item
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public partial class ETLTransformation : ETLTransformationGenerated
    {
    }
}
