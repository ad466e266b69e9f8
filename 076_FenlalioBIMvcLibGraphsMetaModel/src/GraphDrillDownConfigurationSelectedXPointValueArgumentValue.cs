namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
	public class GraphDrillDownConfigurationSelectedXPointValueArgumentValue : GraphDrillDownConfigurationSelectedXPointValueArgumentValueGenerated
	{
		public override string GetRealValue(
			string xIndex, 
		    string xValue, 
		    string y)
		{
			return xValue;
		}
	}
}
