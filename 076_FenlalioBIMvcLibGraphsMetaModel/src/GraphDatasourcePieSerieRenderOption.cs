using System.Linq;
using System.Web;
using System.Web.UI;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    public class GraphDatasourcePieSerieRenderOptionGenerated : GraphDatasourceSerieRenderOption
    {
        private bool showPercentageField;

        public GraphDatasourcePieSerieRenderOptionGenerated()
        {
            showPercentageField = true;
        }

        [System.ComponentModel.DefaultValue(true)]
        [System.Xml.Serialization.XmlAttribute]
        public virtual bool ShowPercentage
        {
            get
            {
                return showPercentageField;
            }
            set
            {
                showPercentageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    public class GraphDatasourcePieSerieRenderOption : GraphDatasourcePieSerieRenderOptionGenerated
    {
        public override void WriteData(MVCViewGraphElement element, Data data, Serie serie, HtmlTextWriter writer)
        {
            int i = 0;
            var values = serie.GetValues();

            var tooltip = serie.CustomToolTips != null
                       && serie.CustomToolTips.Count > 0
                       && serie.CustomToolTips.Any(customToolTip => customToolTip.CustomToolTips.Count > 0);

            if (values != null)
            {
                foreach (SerieValue value in values)
                {
                    writer.Write("{");
                    writer.Write($"name: '{HttpUtility.JavaScriptStringEncode($"{data.XValues[i]}")}',");
                    writer.Write($"color: '{element.GetNextColor()}',");
                    writer.Write(value != null ? $"y: {value.ToHighChartsValue()}, yString: \"{value.ToHighChartsValue()}\"" : "y: null");
                    if (tooltip)
                    {
                        writer.Write($" ,{GraphDatasourceReference.GetCustomTooltip(i, serie)}");
                        writer.Write($" ,{GraphDatasourceReference.GetCustomLabel(i, serie)}");
                    }
                    writer.Write("},");
                    i++;
                }
            }
        }

        public override string GetHighChartsType()
        {
            return "pie";
        }

    }
}
