using System.Linq;
using System.Web.UI;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    public class GraphDatasourceColumnSerieRenderOption : GraphDatasourceColumnSerieRenderOptionGenerated
    {
        public override void WriteData(MVCViewGraphElement element, Data data, Serie serie, System.Web.UI.HtmlTextWriter writer)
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
                        writer.Write(!tooltip
                                             ? $"y: {value.ToHighChartsValue()}, yString: \"{value.ToHighChartsValue()}\""
                                             : $"y: {value.ToHighChartsValue()}, {GraphDatasourceReference.GetCustomTooltip(i,serie)}, {GraphDatasourceReference.GetCustomLabel(i,serie)}");
                    else
                        writer.Write("y: null");

                    writer.Write("}");

                    if (i != values.Count() - 1)
                        writer.Write(",");

                    i++;
                }
            }
        }

        public override string GetHighChartsType()
        {
            return "column";
        }
    }
}
