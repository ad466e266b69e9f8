using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDrillDownConfigurationSelectedXPointIndexArgumentValue))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDrillDownConfigurationSelectedYPointArgumentValue))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDrillDownConfigurationSelectedXPointValueArgumentValue))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute("GraphDrillDownConfigurationArgumentValue", Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
	public class GraphDrillDownConfigurationArgumentValueGenerated {
	}
}
