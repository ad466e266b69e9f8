using System.Collections.Generic;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
    public class GraphDatasourceReferenceGenerated
    {
        private List<GraphDatasourceSerieConfiguration> seriesField;

        private List<GraphDatasourceParameterConfiguration> parametersField;

        private string nameField;

        private string dataSourceConnectionStringNameField;

        [System.Xml.Serialization.XmlArrayItem("Serie", IsNullable = false)]
        public virtual List<GraphDatasourceSerieConfiguration> Series
        {
            get
            {
                return seriesField;
            }
            set
            {
                seriesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItem("Parameter", IsNullable = false)]
        public virtual List<GraphDatasourceParameterConfiguration> Parameters
        {
            get
            {
                return parametersField;
            }
            set
            {
                parametersField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public virtual string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public virtual string DataSourceConnectionStringName
        {
            get
            {
                return dataSourceConnectionStringNameField;
            }
            set
            {
                dataSourceConnectionStringNameField = value;
            }
        }
    }
}
