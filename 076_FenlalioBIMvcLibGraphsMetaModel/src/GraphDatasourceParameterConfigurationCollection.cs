using System.ServiceModel;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    public class GraphDatasourceParameterConfigurationCollection : GraphDatasourceParameterConfigurationCollectionGenerated {
    
    }
}
