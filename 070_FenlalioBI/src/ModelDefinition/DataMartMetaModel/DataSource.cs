using System.Collections.Generic;

namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel {
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class DataSource : DataSourceGenerated {

        public static string DataSourceNameForPackagesDic(List<DataSource> DatamartDataSources, string DataSourceName, string MarketPlaceDataSourceName)
        {
            Fenlalio.BI.ModelDefinition.DataMartMetaModel.DataSource dataSource = DatamartDataSources.Find(x => x.Name.Equals(DataSourceName));
            if (dataSource.GatherFromDataSource != null && dataSource.GatherFromDataSource.Count > 0)
                return MarketPlaceDataSourceName;
            else
                return "Common";
        }

    }
}
