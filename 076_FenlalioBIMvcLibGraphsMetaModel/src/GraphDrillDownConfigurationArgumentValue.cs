using System;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDrillDownConfigurationSelectedXPointIndexArgumentValue))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDrillDownConfigurationSelectedYPointArgumentValue))]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDrillDownConfigurationSelectedXPointValueArgumentValue))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class GraphDrillDownConfigurationArgumentValue : GraphDrillDownConfigurationArgumentValueGenerated
	{
		public virtual string GetRealValue(
			string xIndex, 
		    string xValue, 
		    string y)
		{
			throw new NotImplementedException();
		}
	}
}
