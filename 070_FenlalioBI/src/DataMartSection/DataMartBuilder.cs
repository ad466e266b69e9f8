/*
 * Deploys a data mart in a fixed order: the database, then its tables, then CDC and its cleanup
 * jobs, then the packages, with each step relying on the ones before it. Progress goes to the
 * optional background worker at 10, 30, 50, 80 and 100. The package stage makes one helper per
 * package set, fills the first-load and incremental packages through AddTableFlows and
 * AddDataFlows, and only then saves every package. Every step uses the two helpers the constructor
 * builds and the same log control and environment. The two audit dictionaries give the audit
 * column names that the audit components and destinations fill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.SqlServer.Dts.Pipeline.Wrapper;
using Microsoft.SqlServer.Dts.Runtime;
using Fenlalio.BI.Controls;
using Fenlalio.BI.Helpers;
using Fenlalio.BI.ModelDefinition.DataMartMetaModel;

namespace Fenlalio.BI.DataMartSection
{
    /// <summary>
    /// Deploys one data mart model: recreates the data mart database on the destination data
    /// source, creates its tables, enables CDC on the source tables and their cleanup jobs, then
    /// builds the first-load and incremental packages (one pair per marketplace source, or one
    /// "Common" pair) and saves them to the SQL Server Agent server, where the job steps run them.
    /// </summary>
    public class DataMartBuilder
    {
        private LogControl logControl;
        private EnvironmentConfig environment;
        /// <summary>
        /// Both helpers are built once per builder and reused for every data mart it deploys. They
        /// share the builder's log control and environment, so their output goes to the same log.
        /// </summary>
        private SQLHelper sqlHelper;
        private PackageHelper packageHelper;

        public DataMartBuilder(LogControl logControl, EnvironmentConfig environment)
        {
            this.logControl = logControl;
            this.environment = environment;
            sqlHelper = new SQLHelper(logControl, environment);
            packageHelper = new PackageHelper(logControl, environment);
        }

        /// <summary>
        /// In interactive mode the user confirms before the data mart database is dropped and
        /// recreated; otherwise it is always recreated.
        /// </summary>
        public void BuildAndDeployDataMartModel(DataMart dataMart, bool interactive, BackgroundWorker bwDeployer)
        {
            logControl.WriteLine("   DataMart Model {0}:", dataMart.Name);

            // Find returns the first data source flagged as the destination, so any other flagged
            // source is ignored.
            DataSource destination = dataMart.DataSources.Find(ds => ds.DestinationDataSource);
            // This check runs before anything changes on a server, so a model with no destination
            // fails with nothing dropped.
            if (destination == null)
                throw new InvalidOperationException(string.Format("DataMart {0} has no destination data source.", dataMart.Name));

            // The tables are created through the destination data source's connection, so the
            // database created is the one that data source names.
            string databaseName = sqlHelper.GetDataSourceConfigurations()[destination.Name].DatabaseName;
            // When not interactive, the || stops the dialog from being shown. If the user answers
            // No, the database is kept, and the steps below still create tables and packages
            // against the existing one.
            if (!interactive || MessageBox.Show(string.Format("Drop and recreate database {0}?", databaseName), "DataMart " + dataMart.Name, MessageBoxButtons.YesNo) == DialogResult.Yes)
                sqlHelper.CreateDataMartDatabase(databaseName, destination.Name);
            // The worker may be null for callers without one, so every progress report is guarded
            // the same way.
            if (bwDeployer != null) bwDeployer.ReportProgress(10);

            if (dataMart.TargetTables != null)
                sqlHelper.CreateTables(destination.Name, dataMart.TargetTables);
            if (bwDeployer != null) bwDeployer.ReportProgress(30);

            // ToDictionary throws on two data sources with the same name. The dictionary is built
            // outside the SourceTables check because the cleanup-job loop below also looks sources
            // up in it.
            Dictionary<string, DataSourceHelper> dataSourceHelpers = dataMart.DataSources.ToDictionary(ds => ds.Name, ds => new DataSourceHelper(ds));
            if (dataMart.SourceTables != null)
            {
                logControl.WriteLine("      Enabling CDC on source tables");
                sqlHelper.EnableCDC(dataMart.SourceTables, dataSourceHelpers);
            }
            // One cleanup job is created for each entry in the source's helper's
            // DataSourcesToIterate, not one per flagged source. A source can therefore yield
            // several jobs.
            foreach (DataSource source in dataMart.DataSources.Where(ds => ds.CreateCDCCleanupJob))
            {
                foreach (DataSource iterated in dataSourceHelpers[source.Name].DataSourcesToIterate)
                {
                    logControl.WriteLine("      Creating CDC cleanup job for {0}", iterated.Name);
                    sqlHelper.CreateCleanCDCTablesJob(iterated.Name);
                }
            }
            if (bwDeployer != null) bwDeployer.ReportProgress(50);

            // One package pair per marketplace a source gathers from; "Common" when none gathers.
            List<string> marketplaces = dataMart.DataSources
                .Where(ds => ds.GatherFromDataSource != null)
                .SelectMany(ds => ds.GatherFromDataSource.Select(g => g.Name))
                .Distinct().ToList();
            // For example, sources gathering from A and B and from B and C give the distinct list
            // A, B, C, so three package sets are built here.
            List<DataMartBuilderDataSourcePackageHelper> packageSets = new List<DataMartBuilderDataSourcePackageHelper>();
            // The "Common" set is built only when no source gathers at all. It gets a null
            // marketplace and false, while marketplace sets get their name and true.
            if (marketplaces.Count == 0)
                packageSets.Add(new DataMartBuilderDataSourcePackageHelper(dataMart.Name, null, environment, dataMart.DataSources, destination.Name, packageHelper, false));
            foreach (string marketplace in marketplaces)
                packageSets.Add(new DataMartBuilderDataSourcePackageHelper(dataMart.Name, marketplace, environment, dataMart.DataSources, destination.Name, packageHelper, true));

            foreach (DataMartBuilderDataSourcePackageHelper set in packageSets)
            {
                // If ETLFirstLoad or ETLIncremental is null, no data-flow tasks are added to that
                // package, but the save loop below still saves it.
                if (dataMart.ETLFirstLoad != null)
                {
                    logControl.WriteLine("      Building package {0}", set.FirstLoadPackage.Name);
                    AddTableFlows(set, set.FirstLoadPackage, set.FirstLoadConnections, set.FirstLoadDestinationConnection, set.FirstLoadHosts, dataMart.ETLFirstLoad.ForDimensionTables, dataMart.ETLFirstLoad.ForFactTables);
                }
                if (dataMart.ETLIncremental != null)
                {
                    logControl.WriteLine("      Building package {0}", set.IncrementalPackage.Name);
                    AddTableFlows(set, set.IncrementalPackage, set.IncrementalConnections, set.IncrementalDestinationConnection, set.IncrementalHosts, dataMart.ETLIncremental.ForDimensionTables, dataMart.ETLIncremental.ForFactTables);
                }
            }
            if (bwDeployer != null) bwDeployer.ReportProgress(80);

            // Packages go to the agent server's msdb, where the job steps run them by name.
            Microsoft.SqlServer.Dts.Runtime.Application application = new Microsoft.SqlServer.Dts.Runtime.Application();
            foreach (DataMartBuilderDataSourcePackageHelper set in packageSets)
            {
                // Both packages of every set are saved, one after the other. A failed save throws,
                // and the sets after it are left unsaved.
                foreach (Package package in new[] { set.FirstLoadPackage, set.IncrementalPackage })
                {
                    logControl.WriteLine("      Saving package {0}", package.Name);
                    // The agent server and its credentials are read from the environment on each
                    // save. No events object is passed.
                    application.SaveToSqlServer(package, null, environment.GetSetting("SQLJobAgentServer"), environment.GetSetting("SQLJobAgentUser"), environment.GetSetting("SQLJobAgentPassword"));
                }
            }
            if (bwDeployer != null) bwDeployer.ReportProgress(100);

            // This line is reached only when every earlier step and save has returned without
            // throwing.
            logControl.WriteSuccessLine("   Ended DataMart {0} Deployment", dataMart.Name);
        }

        /// <summary>
        /// Dimension tables are handled before fact tables, so their tasks are added to the package
        /// first. A null list is skipped, and tables whose status is InDevelopment get no tasks.
        /// </summary>
        private void AddTableFlows(DataMartBuilderDataSourcePackageHelper set, Package package, List<ConnectionManager> connections, ConnectionManager destination, List<TaskHost> hosts, List<DimensionTable> dimensionTables, List<FactTable> factTables)
        {
            if (dimensionTables != null)
                foreach (DimensionTable table in dimensionTables.Where(t => t.DevelopmentStatus != DevelopmentStatus.InDevelopment))
                    AddDataFlows(set, package, connections, destination, hosts, table.Name, table.DataSourceName, table.EnableAuditFields, table.DataFlow);
            if (factTables != null)
                foreach (FactTable table in factTables.Where(t => t.DevelopmentStatus != DevelopmentStatus.InDevelopment))
                    AddDataFlows(set, package, connections, destination, hosts, table.Name, table.DataSourceName, table.EnableAuditFields, table.DataFlow);
        }

        /// <summary>
        /// One data-flow task per table data flow: the Insert command's rows are inserted into the
        /// table, the Update command's rows update it by key, the Delete command's rows delete by key.
        /// </summary>
        private void AddDataFlows(DataMartBuilderDataSourcePackageHelper set, Package package, List<ConnectionManager> connections, ConnectionManager destination, List<TaskHost> hosts, string tableName, string dataSourceName, bool auditFields, List<DataFlow> dataFlows)
        {
            // A table with no data flows adds nothing to the package.
            if (dataFlows == null)
                return;

            // A gathering source's connection carries the marketplace's name.
            ConnectionManager source = connections.Find(c => c.Name == dataSourceName) ?? connections.Find(c => c.Name == set.MarketplaceDatasourceName);
            if (source == null)
                throw new InvalidOperationException(string.Format("No connection for data source {0} in package {1}.", dataSourceName, package.Name));

            foreach (DataFlow dataFlow in dataFlows)
            {
                logControl.WriteLine("         Data flow {0} for table {1}", dataFlow.Name, tableName);
                // "STOCK:PipelineTask" is the SSIS moniker for a Data Flow task.
                TaskHost host = (TaskHost)package.Executables.Add("STOCK:PipelineTask");
                // For example, table DimCustomer with flow Main gives the task name "DimCustomer -
                // Main".
                host.Name = string.Format("{0} - {1}", tableName, dataFlow.Name);
                // The host is also recorded in the caller's list for this package, alongside the
                // package's own executables.
                hosts.Add(host);

                // Insert, update and delete each form a separate source-to-destination chain
                // within this one task. A chain is built only when its command is present and not
                // blank.
                if (dataFlow.Insert != null && !string.IsNullOrWhiteSpace(dataFlow.Insert.Command))
                {
                    // The same dictionary goes to the audit component and to the destination, so
                    // the columns it adds map to the table's audit columns. It is null when
                    // auditing is off.
                    Dictionary<string, PackageHelper.AuditField> audit = auditFields ? InsertAuditFields() : null;
                    IDTSComponentMetaData100 last = packageHelper.CreateOleDBSource(host, dataFlow.Insert.Command, "Insert Source", source);
                    if (audit != null)
                        last = packageHelper.CreateComponent_Audit(host, last, 0, "Insert Audit", audit);
                    packageHelper.CreateOleDBDestinationForInsert(host, last, dataFlow.TargetColumns, string.Format("[dbo].[{0}]", tableName), destination, "Insert Destination", audit);
                }
                if (dataFlow.Update != null && !string.IsNullOrWhiteSpace(dataFlow.Update.Command))
                {
                    Dictionary<string, PackageHelper.AuditField> audit = auditFields ? UpdateAuditFields() : null;
                    // Each chain has its own OLE DB source on the shared connection, running that
                    // chain's own command.
                    IDTSComponentMetaData100 last = packageHelper.CreateOleDBSource(host, dataFlow.Update.Command, "Update Source", source);
                    if (audit != null)
                    {
                        last = packageHelper.CreateComponent_Audit(host, last, 0, "Update Audit", audit);
                        // The source-name column is added only on audited updates, after the audit
                        // columns.
                        last = packageHelper.CreateSourceNameComponent(host, last, 0, source.Name);
                    }
                    // CreateUpdateCommand gets the audit dictionary too, which is null when the
                    // table is not audited.
                    packageHelper.CreateOleDBDestinationForCommandUpdate(host, last, 0, dataFlow.TargetColumns, SQLHelper.CreateUpdateCommand("dbo", tableName, dataFlow.TargetColumns, audit), destination, "Update Command", audit);
                }
                if (dataFlow.Delete != null && !string.IsNullOrWhiteSpace(dataFlow.Delete.Command))
                {
                    // Delete chains never get audit columns; rows go straight from the source to
                    // the delete command.
                    IDTSComponentMetaData100 last = packageHelper.CreateOleDBSource(host, dataFlow.Delete.Command, "Delete Source", source);
                    packageHelper.CreateOleDBDestinationForCommandDelete(host, last, dataFlow.TargetColumns, sqlHelper.CreateDeleteCommand("dbo", tableName, dataFlow.TargetColumns), destination, "Delete Command");
                }
            }
        }

        // Audit columns as SQLHelper appends them to audited tables.
        private static Dictionary<string, PackageHelper.AuditField> InsertAuditFields()
        {
            // A new dictionary is returned on each call, so no chain shares a mutable mapping with
            // another.
            return new Dictionary<string, PackageHelper.AuditField>
            {
                { "AdtInsertedByPackage", PackageHelper.AuditField.PackageName },
                { "AdtInsertedByTask", PackageHelper.AuditField.TaskName },
                { "AdtInsertedAt", PackageHelper.AuditField.ExecutionStartTime },
                { "AdtInsertPkgVersion", PackageHelper.AuditField.VersionID }
            };
        }

        /// <summary>
        /// This gives the update counterpart, whose column names differ from the insert set's, so
        /// inserted and edited audit values go to separate columns.
        /// </summary>
        private static Dictionary<string, PackageHelper.AuditField> UpdateAuditFields()
        {
            return new Dictionary<string, PackageHelper.AuditField>
            {
                { "AdtEditedByPackage", PackageHelper.AuditField.PackageName },
                { "AdtEditedByTask", PackageHelper.AuditField.TaskName },
                { "AdtEditedAt", PackageHelper.AuditField.ExecutionStartTime },
                { "AdtEditPkgVersion", PackageHelper.AuditField.VersionID }
            };
        }
    }
}
