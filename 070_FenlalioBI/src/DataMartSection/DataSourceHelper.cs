/*
 * Expands a data source into the list of sources to process: one entry per GatherFromDataSource
 * name, or the source itself when it gathers from none.
 */
using System.Collections.Generic;
using Fenlalio.BI.ModelDefinition.DataMartMetaModel;

namespace Fenlalio.BI.DataMartSection
{
    public class DataSourceHelper
    {
        public List<DataSource> DataSourcesToIterate { get; set; }

        public DataSourceHelper(DataSource ds)
        {
            DataSourcesToIterate = new List<DataSource>();
            if (ds.GatherFromDataSource != null && ds.GatherFromDataSource.Count != 0)
            {
                foreach (GatherFromDataSource info in ds.GatherFromDataSource)
                {
                    // Each new entry carries only the name and is marked as not being a
                    // destination.
                    DataSourcesToIterate.Add(new DataSource { Name = info.Name, DestinationDataSource = false });
                }
            }
            else
                DataSourcesToIterate.Add(ds);
        }
    }
}
