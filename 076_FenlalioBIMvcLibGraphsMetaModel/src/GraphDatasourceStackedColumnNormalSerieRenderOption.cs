namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
    public partial class GraphDatasourceStackedColumnNormalSerieRenderOption : GraphDatasourceStackedColumnNormalSerieRenderOptionGenerated
    {
    }
}
