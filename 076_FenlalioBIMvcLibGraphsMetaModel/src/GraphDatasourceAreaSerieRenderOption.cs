using System.Linq;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    public class GraphDatasourceAreaSerieRenderOption : GraphDatasourceAreaSerieRenderOptionGenerated
    {
        public override string GetHighChartsType()
        {
            return "area";
        }

        public override void WriteData(MVCViewGraphElement element, Data data, Serie serie, System.Web.UI.HtmlTextWriter writer)
        {
            var values = serie.GetValues();

            if (values != null)
            { 
                int i = 0;
                foreach (var val in values)
                {
                    if (val == null)
                    {
                        writer.Write("null");
                    }
                    else
                    {
                        writer.Write("{");

                        writer.Write(string.Format("y: {0} , yString: \"{0}\"", val.ToHighChartsValue()));

                        writer.Write("}");
                    }

                    if (++i < values.Count())
                    {
                        writer.Write(",");
                    }
                }
            }
        }
    }
}
