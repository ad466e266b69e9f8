using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
    public class GraphDatasourceSerieRenderOptionCollectionGenerated {
		
		private GraphDatasourceSerieRenderOption itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("Column", typeof(GraphDatasourceColumnSerieRenderOption))]
		[System.Xml.Serialization.XmlElementAttribute("Line", typeof(GraphDatasourceLineSerieRenderOption))]
		[System.Xml.Serialization.XmlElementAttribute("Area", typeof(GraphDatasourceAreaSerieRenderOption))]
		[System.Xml.Serialization.XmlElementAttribute("CurveLine", typeof(GraphDatasourceCurveLineSerieRenderOption))]
		[System.Xml.Serialization.XmlElementAttribute("Donut", typeof(GraphDatasourceDonutSerieRenderOption))]
		[System.Xml.Serialization.XmlElementAttribute("StackedColumnNormal", typeof(GraphDatasourceStackedColumnNormalSerieRenderOption))]
		[System.Xml.Serialization.XmlElementAttribute("Pie", typeof(GraphDatasourcePieSerieRenderOption))]
		[System.Xml.Serialization.XmlElementAttribute("StackedColumnPercentage", typeof(GraphDatasourceStackedColumnPercentageSerieRenderOption))]
		public virtual GraphDatasourceSerieRenderOption Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}
}
