namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class GraphDatasourceSerieRenderOptionCollection : GraphDatasourceSerieRenderOptionCollectionGenerated
    {
    }

}
