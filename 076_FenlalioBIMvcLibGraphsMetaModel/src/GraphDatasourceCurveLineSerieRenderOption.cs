using System.Linq;
using System.Web.UI;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    public class GraphDatasourceCurveLineSerieRenderOptionGenerated : GraphDatasourceSerieRenderOption
    {
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class GraphDatasourceCurveLineSerieRenderOption : GraphDatasourceCurveLineSerieRenderOptionGenerated
    {
        public override string GetHighChartsType()
        {
            return "spline";
        }

        public override void WriteData(MVCViewGraphElement element, Data data, Serie serie, HtmlTextWriter writer)
        {
            var values = serie.GetValues();

            if (values != null)
            {
                int index = 0;
                foreach (SerieValue value in values)
                {
                    writer.Write("{");
                    if (value != null)
                     writer.Write($"y: {value.ToHighChartsValue()}, yString: \"{value.ToHighChartsValue()}\"");
                    else
                        writer.Write("y: null");

                    writer.Write("}");

                    if (++index < values.Count())
                        writer.Write(",");
                }
            }
        }


    }
}
