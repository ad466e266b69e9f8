using System.Linq;
using System.Web.UI;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class GraphDatasourceLineSerieRenderOptionGenerated : GraphDatasourceSerieRenderOption
    {
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    public class GraphDatasourceLineSerieRenderOption : GraphDatasourceLineSerieRenderOptionGenerated
    {
        public override void WriteData(MVCViewGraphElement element, Data data, Serie serie, HtmlTextWriter writer)
        {
            var values = serie.GetValues();

            var tooltip = serie.CustomToolTips != null
                          && serie.CustomToolTips.Count > 0
                          && serie.CustomToolTips.Any(customToolTip => customToolTip.CustomToolTips.Count > 0);

            int i = 0;

            if (values != null)
            {
                foreach (SerieValue value in values)
                {
                    writer.Write("{");
                    if (value != null)
                        writer.Write(
                            !tooltip
                                         ? $"y: {value.ToHighChartsValue()}, yString: \"{value.ToHighChartsValue()}\""
                                         : $"y: {value.ToHighChartsValue()}, {GraphDatasourceReference.GetCustomTooltip(i,serie)}, {GraphDatasourceReference.GetCustomLabel(i,serie)}");
                    else 
                        writer.Write("y: null");

                    if(value != null && !value.UseMarker)
                        writer.Write($", marker: {{ enabled: false }}");

                    writer.Write("}");

                    if (i < values.Count() - 1)
                        writer.Write(",");

                    i++;
                }
            }
        }

        public override string GetHighChartsType()
        {
            return "line";
        }
    }
}
