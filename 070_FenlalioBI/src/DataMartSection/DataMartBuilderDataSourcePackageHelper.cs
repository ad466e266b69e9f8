/*
 * Builds two SSIS packages for one data mart and one data source identifier: a first-load package
 * and an incremental package. It also gathers each package's connection managers and picks out the
 * destination connection among them. The constructor does all the work. It sets up both packages
 * the same way except for the name prefix and DelayValidation, filters the data mart's data
 * sources into DataSources, then asks the supplied PackageHelper to create connection managers for
 * each package. The task host lists start empty for callers to fill.
 */
using System;
using System.Collections.Generic;
using Microsoft.SqlServer.Dts.Runtime;
using Fenlalio.BI.Helpers;
using Fenlalio.BI.ModelDefinition.DataMartMetaModel;

namespace Fenlalio.BI.DataMartSection
{
    class DataMartBuilderDataSourcePackageHelper
    {
        #region Properties
        public string MarketplaceDatasourceName { get; set; }
        public bool IsMarketplace { get; set; }

        public Package FirstLoadPackage { get; set; }
        public Package IncrementalPackage { get; set; }
        public List<ConnectionManager> FirstLoadConnections { get; set; }
        public List<ConnectionManager> IncrementalConnections { get; set; }
        public ConnectionManager FirstLoadDestinationConnection { get; set; }
        public ConnectionManager IncrementalDestinationConnection { get; set; }
        public List<TaskHost> FirstLoadHosts { get; set; }
        public List<TaskHost> IncrementalHosts { get; set; }

        /// <summary>
        /// Holds the filtered list built in the constructor, not the list passed in.
        /// </summary>
        public List<DataSource> DataSources { get; set; }
        #endregion

        public DataMartBuilderDataSourcePackageHelper(string DatamartName,
                                                        String MarketplaceDatasourceName, 
                                                        EnvironmentConfig environment, 
                                                        List<DataSource> DatamartDataSources, 
                                                        String destinationDataSourceName,
                                                        PackageHelper packageHelper,
                                                        bool IsMarketplace)
        {
            this.MarketplaceDatasourceName = MarketplaceDatasourceName;
            this.IsMarketplace = IsMarketplace;

            FirstLoadPackage = new Package();
            FirstLoadPackage.PackageType = DTSPackageType.DTSDesigner100;
            FirstLoadPackage.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
            FirstLoadPackage.TransactionOption = DTSTransactionOption.NotSupported;
            string dataSourceIdentifier = null;
            // The name suffix is the marketplace data source name when IsMarketplace is true, and
            // otherwise the fixed text "Common".
            if (IsMarketplace)
            {
                dataSourceIdentifier = MarketplaceDatasourceName;
            }
            else
            {
                dataSourceIdentifier = "Common";
            }
            // Example: prefix setting "Dev", data mart "Sales", not a marketplace gives
            // "Dev1st-Sales-Common" here and "DevIncr-Sales-Common" below.
            FirstLoadPackage.Name = environment.GetSetting("EnvironmentPrefix") + "1st-" + DatamartName + "-" + dataSourceIdentifier;

            IncrementalPackage = new Package();
            IncrementalPackage.Name = environment.GetSetting("EnvironmentPrefix") + "Incr-" + DatamartName + "-" + dataSourceIdentifier;
            IncrementalPackage.PackageType = DTSPackageType.DTSDesigner100;
            IncrementalPackage.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
            IncrementalPackage.TransactionOption = DTSTransactionOption.NotSupported;
            // Only the incremental package sets DelayValidation; the first-load package keeps the
            // Package default.
            IncrementalPackage.DelayValidation = true;

            FirstLoadHosts = new List<TaskHost>();
            IncrementalHosts = new List<TaskHost>();
            
            DataSources = new List<DataSource>();

            // A source with a non-empty GatherFromDataSource list is replaced by a new DataSource
            // carrying only the name of its first entry equal to MarketplaceDatasourceName. If no
            // entry matches, that source adds nothing. Sources with a null or empty list are added
            // unchanged.
            foreach (DataSource source in DatamartDataSources)
            {
                if (source.GatherFromDataSource != null && source.GatherFromDataSource.Count > 0)
                {
                    foreach (GatherFromDataSource g in source.GatherFromDataSource)
                    {
                        if (g.Name.Equals(MarketplaceDatasourceName))
                        {
                            DataSource def = new DataSource();
                            def.Name = g.Name;
                            DataSources.Add(def);
                            break;
                        }
                    }
                    continue;
                }
                DataSources.Add(source);
            }

            // Connection managers are created from the full DatamartDataSources argument, not the
            // filtered DataSources list, and each package gets its own set.
            FirstLoadConnections = packageHelper.CreatePackageConnectionManagers(FirstLoadPackage, MarketplaceDatasourceName, DatamartDataSources);
            IncrementalConnections = packageHelper.CreatePackageConnectionManagers(IncrementalPackage, MarketplaceDatasourceName, DatamartDataSources);

            // Find returns null when no connection manager's name equals destinationDataSourceName
            // exactly.
            FirstLoadDestinationConnection = FirstLoadConnections.Find(connect => connect.Name == destinationDataSourceName);
            IncrementalDestinationConnection = IncrementalConnections.Find(connect => connect.Name == destinationDataSourceName);

            FirstLoadHosts = new List<TaskHost>();
            IncrementalHosts = new List<TaskHost>();
        }
    }
}
