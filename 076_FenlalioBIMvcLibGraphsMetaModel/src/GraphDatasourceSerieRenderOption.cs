using System;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDatasourcePieSerieRenderOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDatasourceColumnSerieRenderOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDatasourceCurveLineSerieRenderOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDatasourceLineSerieRenderOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDatasourceAreaSerieRenderOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDatasourceDonutSerieRenderOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDatasourceStackedColumnPercentageSerieRenderOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GraphDatasourceStackedColumnNormalSerieRenderOption))]
    public class GraphDatasourceSerieRenderOption : GraphDatasourceSerieRenderOptionGenerated {
        
        public virtual void WriteData(MVCViewGraphElement element, Data data, Serie serie, System.Web.UI.HtmlTextWriter writer) {
            throw new NotSupportedException();
        }

        public virtual string GetHighChartsType() {
            throw new NotSupportedException();
        }

    }
}
