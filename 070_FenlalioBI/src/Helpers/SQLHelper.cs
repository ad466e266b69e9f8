/*
 * Generates and runs the T-SQL that builds a data mart and its change-data-capture plumbing on SQL
 * Server, and builds UPDATE and DELETE texts with positional '?' markers for a caller to bind.
 * Connection details come from an XML data source file named in appSettings. That file is loaded
 * lazily into a name-keyed dictionary on the first GetDataSourceConfigurations call, and every
 * connection-string builder here reads from it. A full setup drops and recreates the mart
 * database, creates dimension tables before fact tables, enables CDC on source tables, and creates
 * the ETLCDCHistory table, its cleanup procedure and a daily SQL Agent job per source database.
 * Most execution methods open a fresh SqlConnection per batch and close it in finally; scripts
 * containing GO go through an SMO ServerConnection instead. Schema-inspection helpers read catalog
 * views and return plain lists and dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Xml;
using Fenlalio.BI.Controls;
using Fenlalio.BI.DataMartSection;
using Fenlalio.BI.ModelDefinition.DataMartMetaModel;

namespace Fenlalio.BI.Helpers
{
    /// <summary>
    /// Instance methods resolve data source names through the cached configuration dictionary, so
    /// an unknown name throws KeyNotFoundException wherever it is looked up. The static members
    /// need neither the logger nor the configuration.
    /// </summary>
    public class SQLHelper
    {
        #region Members
        /// <summary>
        /// Receives progress lines and, in the methods that catch exceptions, context such as the
        /// data source name or the failing command text before the exception is rethrown.
        /// </summary>
        private LogControl logControl;
        /// <summary>
        /// Supplies named settings read here: HistoryTableName, OperatorToEmailOnSQLJobFailure and
        /// the SQLJobAgent server, user and password.
        /// </summary>
        private EnvironmentConfig environment;
        /// <summary>
        /// Null until the first GetDataSourceConfigurations call loads it. It is keyed by each
        /// DataSource element's name attribute and then reused for the life of the instance.
        /// </summary>
        private Dictionary<string, DataSourceConfiguration> dataSourceConfigurations;
        #endregion

        #region Private Methods

        /// <summary>
        /// Reads the XML file whose path is the DataSourceConfiguration appSettings value and adds
        /// one DataSourceConfiguration per DataSource element, with name, database, server, user
        /// and password taken from attributes.
        /// </summary>
        private void LoadDataSourceConfigurations()
        {
            // A missing appSettings key gives a null path, and the FileInfo constructor throws on
            // it.
            FileInfo fi = new FileInfo(ConfigurationManager.AppSettings["DataSourceConfiguration"]);

            this.dataSourceConfigurations = new Dictionary<string, DataSourceConfiguration>();

            XmlDocument doc = new XmlDocument();
            doc.Load(fi.OpenRead());

            // GetElementsByTagName matches DataSource elements at any depth, so their nesting in
            // the file does not matter.
            XmlNodeList nodes = doc.GetElementsByTagName("DataSource");
            foreach (XmlNode node in nodes)
            {
                // Each element needs all five attributes, because a missing one makes the
                // Attributes indexer return null and .Value throws. A repeated name makes
                // Dictionary.Add throw ArgumentException.
                this.dataSourceConfigurations.Add(
                    node.Attributes["name"].Value,
                    new DataSourceConfiguration(node.Attributes["name"].Value,
                                                node.Attributes["databaseName"].Value,
                                                node.Attributes["databaseServer"].Value,
                                                node.Attributes["user"].Value,
                                                node.Attributes["password"].Value));
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Only stores the dependencies; the data source file is not read until a method first asks
        /// for a configuration.
        /// </summary>
        public SQLHelper(LogControl logControl, EnvironmentConfig environment)
        {
            this.logControl = logControl;
            this.environment = environment;
        }

        /// <summary>
        /// Builds an UPDATE whose values are positional '?' markers. Every non-key column becomes a
        /// SET marker, and every key or compound-identifier column becomes a WHERE marker. The
        /// caller binds SET values in column order, then WHERE values in the same order.
        /// </summary>
        public static string CreateUpdateCommand(string schema, string tableName, List<Column> columns, Dictionary<string, PackageHelper.AuditField> auditFields)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("Update [{0}].[{1}] SET ", schema,tableName));

            List<string> whereClause = new List<string>();

            // Works on a copy, so appending the audit columns leaves the caller's list unchanged.
            List<Column> columnsToApply = new List<Column>();
            columnsToApply.AddRange(columns);
            
            // When audit fields are given, each key becomes an ordinary non-key column filled from
            // itself. AdtSourceDatabaseName is then added after them, so it is always the last SET
            // marker.
            if (auditFields != null)
            {
                foreach (string key in auditFields.Keys)
                {
                    Column col = new Column();
                    col.Name = key;
                    col.FillWithColumn = key;

                    columnsToApply.Add(col);
                }

                Column col2 = new Column();
                col2.Name = "AdtSourceDatabaseName";
                col2.FillWithColumn = "AdtSourceDatabaseName";

                columnsToApply.Add(col2);
            }

            foreach (var item in columnsToApply)
            {
                // Key columns never appear in SET. A Where condition on a key replaces the plain
                // equality match with the condition's operator and value.
                if (item.PrimaryKey || item.CompoundedLineIdentifier)
                {
                    if (item.Where != null)
                        whereClause.Add( BuildColumnWhereClause(item));
                    else
                        whereClause.Add(BuildPrimaryKeyWhereClause(item));
                }
                else
                {
                    // Each SET item ends in ' ,' so that the last comma can be cut after the loop.
                    sb.Append(string.Format(" [{0}] = ? ,", item.Name));

                    // A non-key column with a Where condition lands in both SET and WHERE. If that
                    // condition uses UseFillWithColumn, it adds one more '?' to bind after the SET
                    // markers.
                    if (item.Where != null)
                        whereClause.Add(BuildColumnWhereClause(item));
                }
            }
            // Cuts the last comma. These trims assume at least one SET column and one WHERE
            // clause; without them they cut into the fixed text. Example: columns Id (key) and
            // Name on dbo.T give 'Update [dbo].[T] SET \r\n [Name] = ? WHERE \r\n  [Id] = ? '.
            sb.Remove(sb.Length - 1, 1);

            sb.AppendLine(string.Format("WHERE "));
            foreach (string clause in whereClause)
            {
                sb.Append(string.Format(" {0} AND", clause));
            }

            // Removes the 'AND' left after the last clause.
            sb.Remove(sb.Length - 3, 3);

            return sb.ToString();
        }

        /// <summary>
        /// Uses only key and compound-identifier columns, each as a '?' marker joined by AND; Where
        /// conditions are not consulted. Example: keys Id and LineNo give 'DELETE [dbo].[T] WHERE
        /// \r\n  [Id] = ? AND  [LineNo] = ? '.
        /// </summary>
        public string CreateDeleteCommand(string schema, string tableName, List<Column> columns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("DELETE [{0}].[{1}] WHERE ", schema, tableName));
            
            foreach (var item in columns)
            {
                if ( item.PrimaryKey || item.CompoundedLineIdentifier)
                {
                    sb.Append( string.Format(" {0} AND",BuildPrimaryKeyWhereClause(item)) );
                }
            }

            // With no key column this cut removes the end of the fixed header text instead, so at
            // least one key column is expected.
            sb.Remove(sb.Length - 3, 3);

            return sb.ToString();
        }

        /// <summary>
        /// Drops and recreates the named database on the destination data source's server,
        /// connecting to master with that source's credentials.
        /// </summary>
        public void CreateDataMartDatabase(string dataMartName, string destinationDataSource)
        {
            string connectionStringMaster = GetMasterConnectionString(destinationDataSource);
            logControl.WriteLine("      Creating DataMart Database {0}", dataMartName);

            // This SqlConnection is never opened. It only carries the connection string into the
            // Microsoft.Data.SqlClient connection that SMO opens on first use.
            using (SqlConnection conn = new SqlConnection(connectionStringMaster))
            {
                Microsoft.SqlServer.Management.Common.ServerConnection connection = new Microsoft.SqlServer.Management.Common.ServerConnection(new Microsoft.Data.SqlClient.SqlConnection(conn.ConnectionString));
                Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(connection);
                try
                {
                    try
                    {
                        // The script contains GO separators, which
                        // ServerConnection.ExecuteNonQuery splits into separate batches; a plain
                        // SqlCommand would send GO to the server as text. Any exception is caught
                        // and not rethrown, so the method returns normally whether or not the
                        // database was rebuilt.
                        server.ConnectionContext.ExecuteNonQuery(getDropAndRecreateDbSQLCommand(dataMartName));
                    }
                    catch {
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Builds a GO-separated script. If the database exists, it sets SINGLE_USER WITH ROLLBACK
        /// IMMEDIATE, which disconnects other sessions and rolls back their open transactions, then
        /// clears its msdb backup history and drops it. It then creates the database fresh,
        /// switches it to SIMPLE recovery and sets MULTI_USER.
        /// </summary>
        private static string getDropAndRecreateDbSQLCommand(string dbName)
        {
            string query = @"SET ANSI_NULLS ON
                    GO
                    SET QUOTED_IDENTIFIER ON
                    GO
                    SET ANSI_PADDING ON
                    GO

                    USE [master]
                    IF db_id('" + dbName + @"') IS NOT NULL
                    BEGIN
	                    ALTER DATABASE [" + dbName + @"] SET SINGLE_USER WITH ROLLBACK IMMEDIATE
	                    EXEC msdb.dbo.sp_delete_database_backuphistory @database_name = N'" + dbName + @"'
	                    DROP DATABASE [" + dbName + @"];
                    END
                    GO

                    CREATE DATABASE [" + dbName + @"]
                    GO
                    ALTER DATABASE [" + dbName + @"] SET RECOVERY SIMPLE
                    GO
                    ALTER DATABASE [" + dbName + @"] SET MULTI_USER
                    GO

                    SET ANSI_PADDING OFF
                    GO";

            return query;
        }

        /// <summary>
        /// Creates dimension tables first and fact tables second, because REFERENCES clauses need
        /// the referenced table's primary key column name. Those names are gathered into
        /// primaryKeys and factPrimaryKeys while the tables are processed. Each table gets its own
        /// connection, a CREATE guarded by IF NOT EXISTS and, when InsertDummyLine is set, one
        /// placeholder row.
        /// </summary>
        public void CreateTables(string destinationDataSource, TargetTables targetTables)
        {
            string createQuery = string.Empty;

            // Maps a dimension table name to its primary key column. It is filled during the
            // dimension loop, so a dimension can only reference a dimension listed before it. A
            // table with two PrimaryKey columns makes Add throw ArgumentException.
            Dictionary<string, string> primaryKeys = new Dictionary<string, string>();
            // Maps a fact table name to its primary key column. It is filled in a separate pass
            // over all fact tables before any of them is created.
            Dictionary<string, string> factPrimaryKeys = new Dictionary<string, string>();
            
            logControl.WriteLine("      Creating Dimension tables in DataMart");
            string connectionString = GetConnectionString(destinationDataSource);
            // sb collects the current table's column definitions and insertValuesBuilder its
            // placeholder INSERT. Both are reused across tables and cleared per table.
            StringBuilder sb = new StringBuilder("");
            StringBuilder insertValuesBuilder = new StringBuilder("");

            foreach (DimensionTable dimensionTable in targetTables.DimensionTables)
            {
                // InDevelopment dimensions are skipped entirely, including key registration, so a
                // column referencing one finds no key name.
                if (dimensionTable.DevelopmentStatus != DevelopmentStatus.InDevelopment)
                {
                    insertValuesBuilder.Clear();

                    // if the table should have a dummy line to account for the undetermined Foreign Key, Insert                    
                    if (dimensionTable.InsertDummyLine)
                        insertValuesBuilder.Append("insert into " + dimensionTable.Name + " Values (");

                    // AlreadyExists tables still go through the column loop so that their primary
                    // key is registered, but they get no CREATE and no placeholder row.
                    if (!dimensionTable.AlreadyExists)
                    {
                        sb.Clear();
                        logControl.WriteLine("         Creating BI Dimension table {0}", dimensionTable.Name);

                        // Check if table already exists in the database, if true do not attempt to recreate, if not create it
                        
                        createQuery = GetCreateTableQuery(dimensionTable.Name);
                    }

                    logControl.Write("                   Appending fields: ");
                    // Column order here becomes both the CREATE field order and the positional
                    // order of the placeholder values.
                    for (int columnPos = 0; columnPos < dimensionTable.Column.Count; columnPos++)
                    {
                        Column col = dimensionTable.Column[columnPos];

                        // Log layout only: after every third name the list wraps, so columns 0 to
                        // 5 print as three names, a line break, then three more.
                        if (columnPos % 3 == 0 && columnPos != 0)
                            logControl.Write("\r\n                                     ");

                        if (columnPos != (dimensionTable.Column.Count - 1))
                            logControl.Write(col.Name + ", ");
                        else
                            logControl.Write(col.Name);

                        // add it to the primary key list
                        if (col.PrimaryKey)
                            primaryKeys.Add(dimensionTable.Name, col.Name);

                        // build the creation query string
                        if (!dimensionTable.AlreadyExists)
                        {
                            // Produces, for example, ' [CustomerId] int NOT NULL  REFERENCES
                            // [dbo].[DimCustomer](Id)' when col.DimensionTable is DimCustomer and
                            // its key Id was registered earlier. A table not yet registered yields
                            // an empty key name.
                            sb.AppendLine(GetCreateField(
                                col.Name,
                                GetSQLType(col.ColumnType.ToString(), col.ColumnTypeParam),
                                "dbo",
                                col.DimensionTable,
                                col.DimensionTable != null ? primaryKeys.ContainsKey(col.DimensionTable) ? primaryKeys[col.DimensionTable] : string.Empty : string.Empty,
                                col.Nullable, col.PrimaryKey));
                            // Every definition is followed by a comma; the final one is removed
                            // after the loop.
                            sb.Append(",");
                        }

                        if (dimensionTable.InsertDummyLine)
                        {
                            // Nullable columns get null. Every other column gets the type-based
                            // literal from GetDummyValueForColumn, followed by ', '.
                            if (col.Nullable)
                                insertValuesBuilder.Append("null, ");
                            else
                                insertValuesBuilder.Append(GetDummyValueForColumn(col) + ", ");
                        }
                    }
                    logControl.WriteLine(".");

                    if (!dimensionTable.AlreadyExists)
                    {
                        // remove trailling comma from fields and inserts
                        sb.Remove(sb.Length - 1, 1);

                        // Removes the ', ' left after the last value before the closing
                        // parenthesis is added.
                        if (dimensionTable.InsertDummyLine)
                        {
                            insertValuesBuilder.Remove(insertValuesBuilder.Length - 2, 2);
                        }

                        // close the insert values
                        if (dimensionTable.InsertDummyLine)
                        {
                            // The nine nulls match the nine audit columns that AppendAuditFields
                            // adds at the end of the table, so the positional INSERT lines up with
                            // the table layout.
                            if (dimensionTable.EnableAuditFields)
                                insertValuesBuilder.Append(",null,null,null,null,null,null,null,null,null)");
                            else
                                insertValuesBuilder.Append(")");
                        }

                        // append audit fields
                        if (dimensionTable.EnableAuditFields)
                        {
                            // The audit text begins with its own comma, because the trailing comma
                            // of the field list was already removed.
                            AppendAuditFields(sb);
                        }

                        // Fills the '{0}' slot that GetCreateTableQuery left for the field list.
                        createQuery = string.Format(createQuery, sb.ToString());

                        // The CREATE runs before the INSERT on the same open connection. A failure
                        // in either logs the destination data source name and rethrows, which
                        // stops processing of the remaining tables.
                        using (SqlConnection connection = new SqlConnection(connectionString))
                        {
                            SqlCommand createCommand = new SqlCommand(createQuery, connection);
                            SqlCommand insertCommand = null;
                            if (dimensionTable.InsertDummyLine)
                            {
                                insertCommand = new SqlCommand(insertValuesBuilder.ToString(), connection);
                            }

                            try
                            {
                                connection.Open();
                                createCommand.ExecuteNonQuery();
                                if (dimensionTable.InsertDummyLine)
                                    insertCommand.ExecuteNonQuery();
                            }
                            catch (Exception)
                            {
                                logControl.WriteErrorLine("--> Data Source: {0}", destinationDataSource);
                                throw;
                            }
                            finally
                            {
                                connection.Close();
                            }
                        }
                    }
                }
            }


            // Registers the key of every fact table first, InDevelopment ones included, so
            // fact-to-fact references resolve regardless of list order. A fact table with two
            // PrimaryKey columns makes Add throw.
            foreach (FactTable factTable in targetTables.FactTables)
            {
                foreach (Column col in factTable.Column)
                {
                    // add it to the primary key list
                    if (col.PrimaryKey)
                        factPrimaryKeys.Add(factTable.Name, col.Name);
                }
            }


            foreach (FactTable factTable in targetTables.FactTables)
            {                
                // Fact tables have no AlreadyExists check. The IF NOT EXISTS guard decides whether
                // the CREATE does anything, and the placeholder INSERT runs whenever
                // InsertDummyLine is set.
                if (factTable.DevelopmentStatus != DevelopmentStatus.InDevelopment)
                {
                    insertValuesBuilder.Clear();

                    // if the table should have a dummy line to account for the undetermined Foreign Key, Insert                    
                    if (factTable.InsertDummyLine)
                        insertValuesBuilder.Append("insert into " + factTable.Name + " Values (");

                    sb.Clear();
                    logControl.WriteLine("         Creating BI Fact table {0}", factTable.Name);

                    // Check if table already exists in the database, if true do not attempt to recreate, if not create it
                    createQuery = GetCreateTableQuery(factTable.Name);

                    logControl.Write("              Appending fields: ");
                    for (int columnPos = 0; columnPos < factTable.Column.Count; columnPos++)
                    {
                        Column col = factTable.Column[columnPos];

                        if (columnPos % 3 == 0 && columnPos != 0)
                            logControl.Write("\r\n                                ");

                        if (columnPos != (factTable.Column.Count - 1))
                            logControl.Write(col.Name + ", ");
                        else
                            logControl.Write(col.Name);

                        // build the creation query string
                        if (col.FactTable != null) // if this is a foreign key to another fact table
                        {
                            // A FactTable reference takes precedence over DimensionTable, and only
                            // one REFERENCES clause is produced per column.
                            sb.AppendLine(GetCreateField(col.Name, GetSQLType(col.ColumnType.ToString(), col.ColumnTypeParam), "dbo", col.FactTable,
                                col.FactTable != null ? factPrimaryKeys.ContainsKey(col.FactTable) ? factPrimaryKeys[col.FactTable] : string.Empty : string.Empty, col.Nullable, col.PrimaryKey));
                        }
                        else
                        {
                            // Dimension keys come from primaryKeys, which the dimension pass has
                            // finished filling, so every non-InDevelopment dimension is known here
                            // whatever its position.
                            sb.AppendLine(GetCreateField(col.Name, GetSQLType(col.ColumnType.ToString(), col.ColumnTypeParam), "dbo", col.DimensionTable,
                                col.DimensionTable != null ? primaryKeys.ContainsKey(col.DimensionTable) ? primaryKeys[col.DimensionTable] : string.Empty : string.Empty, col.Nullable, col.PrimaryKey));
                        }

                        sb.Append(",");


                        if (factTable.InsertDummyLine)
                        {
                            if (col.Nullable)
                                insertValuesBuilder.Append("null, ");
                            else
                                insertValuesBuilder.Append(GetDummyValueForColumn(col) + ", ");
                        }
                    }
                    logControl.WriteLine(".");

                    // remove trailling comma from fields and inserts
                    sb.Remove(sb.Length - 1, 1);

                    if (factTable.InsertDummyLine)
                    {
                        // Removes the trailing ', ' of the last placeholder value.
                        insertValuesBuilder.Remove(insertValuesBuilder.Length - 2, 2);
                    }

                    // close the insert values
                    if (factTable.InsertDummyLine)
                    {
                        // Uses the same nine-null tail as dimensions, one per audit column.
                        if (factTable.EnableAuditFields)
                            insertValuesBuilder.Append(",null,null,null,null,null,null,null,null,null)");
                        else
                            insertValuesBuilder.Append(")");
                    }

                    // append audit fields
                    if (factTable.EnableAuditFields)
                    {
                        AppendAuditFields(sb);
                    }

                    // Fills the field-list slot of the guarded CREATE template.
                    createQuery = string.Format(createQuery, sb.ToString());

                    using (SqlConnection connection = new SqlConnection(connectionString))
                    {
                        SqlCommand createCommand = new SqlCommand(createQuery, connection);
                        SqlCommand insertCommand = null;
                        if (factTable.InsertDummyLine)
                        {
                            insertCommand = new SqlCommand(insertValuesBuilder.ToString(), connection);
                        }

                        try
                        {
                            connection.Open();
                            createCommand.ExecuteNonQuery();
                            if (factTable.InsertDummyLine)
                                insertCommand.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                            // Logs the full CREATE text before rethrowing, so the failing
                            // statement can be rerun by hand.
                            logControl.WriteErrorLine("####### Error Executing:");
                            logControl.WriteErrorLine(createCommand.CommandText);
                            throw;
                        }
                        finally
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the SQL literal for a non-nullable column in the placeholder row: '00:00:00' for
        /// time, '2001-01-01' for date and datetime types, 'UNSPECIFIED' for character types and 0
        /// for bit. A non-nullable integer key in that row therefore gets -1.
        /// </summary>
        private string GetDummyValueForColumn(Column col)
        {
            switch (col.ColumnType)
            {
                case Types.time:
                    return "'00:00:00'";

                case Types.datetime:
                case Types.DateandTime:
                case Types.date:
                case Types.datetime2:
                case Types.smalldatetime:
                    return "'2001-01-01'";

                case Types.text:
                case Types.varchar:
                case Types.nvarchar:
                case Types.ntext:
                case Types.@char:
                case Types.nchar:
                    return "'UNSPECIFIED'";

                case Types.bit:
                    return "0";

                default:
                    // Numeric types and every type not listed above fall through to -1.
                    return "-1";
            }
        }

        /// <summary>
        /// For each table, looks up the helper registered under the table's DataSourceName and
        /// enables CDC in every physical data source that helper iterates. A missing name throws
        /// KeyNotFoundException.
        /// </summary>
        public void EnableCDC(List<Table> list, Dictionary<string, DataSourceHelper> dataSourceHelpers)
        {
            foreach (var item in list)
            {
                foreach (var dataSource in dataSourceHelpers[item.DataSourceName].DataSourcesToIterate)
                {
                    logControl.WriteLine("         Enabling CDC for table {0} for {1}", item.Name, dataSource.Name);
                    ExecuteEnableCDCQuery(dataSource.Name, item);
                }
            }
        }

        /// <summary>
        /// Runs one batch that enables CDC on the database and then on the table, each only if not
        /// yet enabled. It then removes the cdc.&lt;database&gt;_cleanup SQL Agent job that SQL
        /// Server creates when CDC is enabled on a database's tables.
        /// </summary>
        public void ExecuteEnableCDCQuery(string dataSourceName, Table originTable)
        {
            string connectionString = GetConnectionString(dataSourceName);

            // Create StringBuilder to hold generated Creation Query
            StringBuilder sb = new StringBuilder("");
            // Database-level CDC must be on before sp_cdc_enable_table can run, so it comes first
            // in the batch.
            sb.AppendLine(GetEnableDataBaseCDC(this.GetDataSourceConfigurations()[dataSourceName].DatabaseName));
            sb.AppendLine(GetEnabledTableCDC(originTable.Name,originTable.Schema));

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                // SMO gets its own connection built from the same string and opens it on first
                // use, independently of connection.Open below.
                Microsoft.SqlServer.Management.Common.ServerConnection serverConnection = new Microsoft.SqlServer.Management.Common.ServerConnection(new Microsoft.Data.SqlClient.SqlConnection(connection.ConnectionString));
                Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(serverConnection);

                SqlCommand cmd = new SqlCommand(sb.ToString(), connection);

                try
                {
                    connection.Open();
                    cmd.ExecuteNonQuery();
                    // Switches only this SqlConnection to msdb. The job removal below goes through
                    // the SMO connection and names msdb objects explicitly.
                    connection.ChangeDatabase("msdb");

                    // Pruning of the change tables is then left to the BICleanCDCTables procedure,
                    // which CreateCleanCDCTablesJob schedules.
                    server.ConnectionContext.ExecuteNonQuery(getCDCCleanupJobDropSQLCommand(this.GetDataSourceConfigurations()[dataSourceName].DatabaseName));
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Appends nine audit column definitions: source database, then package, task, time and
        /// package version for the insert, and the same four for the last edit.
        /// </summary>
        private static void AppendAuditFields(StringBuilder sb)
        {
            sb.Append(@",[AdtSourceDatabaseName] nvarchar(100),
                         [AdtInsertedByPackage] nvarchar(max),
                         [AdtInsertedByTask] nvarchar(100),
                         [AdtInsertedAt] smalldatetime,
                         [AdtInsertPkgVersion] uniqueidentifier,
                         [AdtEditedByPackage] nvarchar(max),
                         [AdtEditedByTask] nvarchar(100),
                         [AdtEditedAt] smalldatetime,
                         [AdtEditPkgVersion] uniqueidentifier");
        }

        /// <summary>
        /// This function returns the list of available tables in the database specified in the DataSource parameter
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public List<Table> GetAvailableTable(string dataSource)
        {
            List<Table> availableTables = new List<Table>();

            string connectionString = GetConnectionString(dataSource);

            StringBuilder sb = new StringBuilder();
            // Lists every user table in the data source's database except those in the cdc schema,
            // ordered by table name. Each Table carries the data source name so callers can look
            // it up later.
            sb.Append(@"select t.NAme TableName ,s.Name SchemaName
                        from sys.tables t
                        INNER JOIN SYS.SCHEMAS S ON t.schema_id = s.schema_id
                        where s.name <> 'cdc' order by 1");
            
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(sb.ToString(), connection);

                try
                {
                    connection.Open();

                    SqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Columns are read by alias, so the aliases in the query text and here
                        // must stay in step.
                        availableTables.Add(new Table() { DataSourceName = dataSource, Name = reader["TableName"].ToString(), Schema = reader["SchemaName"].ToString() });
                    }
                }
                finally
                {
                    connection.Close();
                }
            }

            return availableTables;
        }

        /// <summary>
        /// This function returns the list of available columns in the table from the database specified in the DataSource parameter.
        /// </summary>
        /// <param name="dataSource"></param>
        public List<string> GetAvailableTableColumns(string dataSource, string tableName)
        {
            List<string> availableTablesColumns = new List<string>();

            string connectionString = GetConnectionString(dataSource);

            StringBuilder sb = new StringBuilder();
// LIKE means a tableName containing % or _ can match several tables. The filter ignores schema, so
// same-named tables in different schemas all contribute columns, interleaved by ordinal position.
sb.Append(@"SELECT 
                               ORDINAL_POSITION
                              ,COLUMN_NAME
                              ,DATA_TYPE
                              ,CHARACTER_MAXIMUM_LENGTH
                              ,IS_NULLABLE
                              ,COLUMN_DEFAULT
                            FROM   
                              INFORMATION_SCHEMA.COLUMNS 
                              where TABLE_NAME  like @tableName
                            ORDER BY 
                              ORDINAL_POSITION ASC; ");

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(sb.ToString(), connection);
                // A null name becomes an empty string, which matches no table, so the result is an
                // empty list.
                cmd.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);

                try
                {
                    connection.Open();

                    SqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        availableTablesColumns.Add(reader["COLUMN_NAME"].ToString());
                    }
                }
                finally
                {
                    connection.Close();
                }
            }

            return availableTablesColumns;
        }
        #endregion

        /// <summary>
        /// Looks up the SQL Agent job named cdc.&lt;databaseName&gt;_cleanup in msdb and deletes it
        /// only if it is found, so repeated runs succeed.
        /// </summary>
        private static string getCDCCleanupJobDropSQLCommand(string databaseName)
        {
            string query = @"DECLARE @jobId binary(16)

                    SELECT @jobId = job_id FROM msdb.dbo.sysjobs WHERE (name = N'cdc." + databaseName + @"_cleanup')
                    IF (@jobId IS NOT NULL)
                    BEGIN
                        EXEC msdb.dbo.sp_delete_job @jobId
                    END
                    ";

            return query;
        }

        /// <summary>
        /// Handles every data source not flagged DestinationDataSource, and each physical source
        /// its helper iterates. For each one it creates the history table and cleanup procedure if
        /// missing, recreates the cleanup job, and registers one history row per incremental data
        /// flow read from that source.
        /// </summary>
        public void CreateHistoryTable(ETLIncremental eTLIncremental, List<DataSource> dataSources, Dictionary<string, DataSourceHelper> dataSourceHelpers, string DataMartName, List<Table> sourceTables)
        {
            // Rows are inserted into the table named by this setting, while
            // GetHistoryTableCreationStatement always creates [dbo].[ETLCDCHistory]. The two only
            // coincide when the setting holds that name.
            string destinationHistoryTable = environment.GetSetting("HistoryTableName");

            // Create StringBuilder to hold generated Creation Query
            StringBuilder sb = new StringBuilder();
            string connectionString;
            foreach (DataSource destinationDataSource in dataSources)
            {
                // DataSource where the history table is mean to be created
                // since it needs to be workable in all iterations of the normalized data
                if (!destinationDataSource.DestinationDataSource)
                {
                    foreach (var originDataSource in dataSourceHelpers[destinationDataSource.Name].DataSourcesToIterate)
                    {
                        logControl.WriteLine("            Creating ETLCDCHistory table in Database {0}", 
                            GetDataSourceConfigurations()[originDataSource.Name].DatabaseName);
                        
                        connectionString = GetConnectionString(originDataSource.Name);

                        // The builder is cleared for each physical source, so each connection
                        // receives only its own batch.
                        sb.Clear();
                        sb.AppendLine(GetHistoryTableCreationStatement());
                        sb.AppendLine(GetCDCCleanupProcedureCreationStatement());

                        // The job is created before the batch defining BICleanCDCTables runs. This
                        // works because the job only needs the procedure when it first fires at
                        // 02:00.
                        CreateCleanCDCTablesJob(originDataSource.Name);

                        foreach (var item in eTLIncremental.ForDimensionTables)
                        {
                            if (item.DevelopmentStatus != DevelopmentStatus.InDevelopment)
                            {
                                foreach (var dataFlow in item.DataFlow)
                                {
                                    // Matching uses the logical data source name, so every
                                    // physical source of that logical source gets the same rows.
                                    // Flows with a blank identifier get no history row.
                                    if (item.DataSourceName.Equals(destinationDataSource.Name) && !string.IsNullOrWhiteSpace(dataFlow.ETLCDCHistoryIdentifier))
                                    {
                                        // The change table name follows SQL Server's default
                                        // capture instance naming, schema_table, with the schema
                                        // fixed to dbo: CDCTableName Orders becomes
                                        // cdc.dbo_Orders_CT.
                                        logControl.WriteLine("               Creating entry for Dimension table {0} ({1})", item.DimensionTableName, dataFlow.ETLCDCHistoryIdentifier); sb.Append(
                                            GetInsertIfNotPresentInTableStatement(
                                            "dbo",
                                            destinationHistoryTable,
                                            new List<string>() { "ETLCDCHistoryIdentifier", "DataMartName", "CDCTableName" },
                                            new List<string>() { dataFlow.ETLCDCHistoryIdentifier, DataMartName, string.Format("cdc.{0}_{1}_CT", "dbo", dataFlow.CDCTableName) }));
                                    }
                                }
                            }
                        }

                        foreach (var item in eTLIncremental.ForFactTables)
                        {
                            if (item.DevelopmentStatus != DevelopmentStatus.InDevelopment)
                            {
                                foreach (var dataFlow in item.DataFlow)
                                {
                                    // Registers fact flows the same way as the dimension flows
                                    // above.
                                    if (item.DataSourceName.Equals(destinationDataSource.Name) && !string.IsNullOrWhiteSpace(dataFlow.ETLCDCHistoryIdentifier))
                                    {
                                        logControl.WriteLine("               Creating entry for Fact table {0} ({1})", item.FactTableName, dataFlow.ETLCDCHistoryIdentifier); sb.Append(
                                            GetInsertIfNotPresentInTableStatement(
                                            "dbo",
                                            destinationHistoryTable,
                                            new List<string>() { "ETLCDCHistoryIdentifier", "DataMartName", "CDCTableName" },
                                            new List<string>() { dataFlow.ETLCDCHistoryIdentifier, DataMartName, string.Format("cdc.{0}_{1}_CT", "dbo", dataFlow.CDCTableName) }));
                                    }
                                }
                            }
                        }

                        // The whole batch, creation statements plus guarded inserts, runs as one
                        // command against the physical source's configured database.
                        using (SqlConnection connection = new SqlConnection(connectionString))
                        {
                            SqlCommand cmd = new SqlCommand(sb.ToString(), connection);

                            try
                            {
                                connection.Open();
                                cmd.ExecuteNonQuery();
                            }
                            finally
                            {
                                connection.Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the SQL Agent job 'BI - Clean CDC Tables - &lt;database&gt;' on the data
        /// source's server. The new job runs BICleanCDCTables in that database once a day at 02:00.
        /// </summary>
        internal void CreateCleanCDCTablesJob(string dataSourceName)
        {
            

            // Connects with SQL authentication, using the configured server, user and password.
            Microsoft.SqlServer.Management.Common.ServerConnection serverConnection = new Microsoft.SqlServer.Management.Common.ServerConnection(GetDataSourceConfigurations()[dataSourceName].DatabaseServer,
                                                                                                                                            GetDataSourceConfigurations()[dataSourceName].User,
                                                                                                                                            GetDataSourceConfigurations()[dataSourceName].Password);
            Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(serverConnection);

            // Drop existing job for each dataSource
            if (server.JobServer != null && server.JobServer.Jobs != null)
            {
                // Names are compared case-insensitively and the loop stops at the first match, so
                // at most one existing job is dropped.
                foreach (Microsoft.SqlServer.Management.Smo.Agent.Job existingJob in server.JobServer.Jobs)
                {
                    if (existingJob.Name.ToLower().Equals(string.Format("BI - Clean CDC Tables - {0}", GetDataSourceConfigurations()[dataSourceName].DatabaseName).ToLower()))
                    {
                        existingJob.Drop();
                        break;
                    }
                }
            }


            Microsoft.SqlServer.Management.Smo.Agent.Job job
                = new Microsoft.SqlServer.Management.Smo.Agent.Job(server.JobServer, string.Format("BI - Clean CDC Tables - {0}", GetDataSourceConfigurations()[dataSourceName].DatabaseName), 0);
            job.CategoryType = 1;
            // The job is owned by the same login used to connect.
            job.OwnerLoginName = GetDataSourceConfigurations()[dataSourceName].User;
            job.EmailLevel = Microsoft.SqlServer.Management.Smo.Agent.CompletionAction.OnFailure; //email on failure by now

            // Failure email goes to the operator named in this setting, and only when the setting
            // is non-blank.
            if (!string.IsNullOrWhiteSpace(environment.GetSetting("OperatorToEmailOnSQLJobFailure")))
            {
                job.OperatorToEmail = environment.GetSetting("OperatorToEmailOnSQLJobFailure");
            }

            // The job is created first because steps and schedules attach to an existing job; it
            // is then targeted at the data source's own server.
            job.Create();
            job.ApplyToTargetServer(GetDataSourceConfigurations()[dataSourceName].DatabaseServer);

            // Create a Transact-SQL job step.
            Microsoft.SqlServer.Management.Smo.Agent.JobStep jobTransactSqlStep
                = new Microsoft.SqlServer.Management.Smo.Agent.JobStep(job, string.Format("BI - Clean CDC Tables - {0}", GetDataSourceConfigurations()[dataSourceName].DatabaseName));
            jobTransactSqlStep.SubSystem = Microsoft.SqlServer.Management.Smo.Agent.AgentSubSystem.TransactSql;
            jobTransactSqlStep.DatabaseName = GetDataSourceConfigurations()[dataSourceName].DatabaseName;
            // The step runs the procedure by name, so BICleanCDCTables must exist in this database
            // when the job fires. CreateHistoryTable creates it.
            jobTransactSqlStep.Command = "BICleanCDCTables";
            jobTransactSqlStep.OnSuccessAction = Microsoft.SqlServer.Management.Smo.Agent.StepCompletionAction.QuitWithSuccess;
            jobTransactSqlStep.OnFailAction = Microsoft.SqlServer.Management.Smo.Agent.StepCompletionAction.QuitWithFailure;
            jobTransactSqlStep.Create();

            Microsoft.SqlServer.Management.Smo.Agent.JobSchedule jobDailySchedule
                = new Microsoft.SqlServer.Management.Smo.Agent.JobSchedule(job, string.Format("BI - {0}", job.Name));
            // The schedule runs daily, every 1 day, once per day at 02:00.
            jobDailySchedule.FrequencyTypes = Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes.Daily;
            jobDailySchedule.FrequencyInterval = 1;
            jobDailySchedule.FrequencySubDayTypes = Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes.Once;
            jobDailySchedule.ActiveStartTimeOfDay = new TimeSpan(2, 0, 0);
            // The schedule becomes active from the current UTC date.
            jobDailySchedule.ActiveStartDate = System.DateTime.UtcNow;
            jobDailySchedule.Create();
        }




        /// <summary>
        /// ('nvarchar', '50') gives 'nvarchar(50)' and ('decimal', '18,2') gives 'decimal(18,2)'. A
        /// blank parameter gives just the type name.
        /// </summary>
        private static string GetSQLType(string typeName, string typeParam)
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(typeParam))
            {
                sb.Append(string.Format("({0}", typeParam));
                sb.Append(")");
            }
            return string.Format("{0}{1}", typeName, sb.ToString());
        }

        /// <summary>
        /// Substitutes the table name and leaves a literal '{0}' for the field list, which the
        /// caller fills with a second string.Format. The existence check matches TABLE_NAME in any
        /// schema, while CREATE uses the connection's default schema.
        /// </summary>
        private static string GetCreateTableQuery(string tableName)
        {
            return string.Format(@"IF NOT EXISTS(SELECT NULL FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}')
                        BEGIN
                            CREATE TABLE [{0}] ({1})
                        END", tableName, "{0}");
        }

        /// <summary>
        /// ('Id', 'int', 'dbo', 'DimA', 'AId', false, true) gives ' [Id] int NOT NULL PRIMARY KEY
        /// REFERENCES [dbo].[DimA](AId)'. A blank referencedTableName omits the REFERENCES clause,
        /// and a null primaryKey counts as false.
        /// </summary>
        private static string GetCreateField(string fieldName, string fieldType, string referencedSchema, string referencedTableName, string referencedTablePrimaryKey, bool nullable, bool? primaryKey)
        {
            return string.Format(" [{0}] {1} {2} {3} {4}", fieldName, fieldType, nullable ? "NULL" : "NOT NULL", primaryKey.GetValueOrDefault(false) ? "PRIMARY KEY" : string.Empty, string.IsNullOrWhiteSpace(referencedTableName) ? string.Empty : string.Format("REFERENCES [{0}].[{1}]({2})", referencedSchema, referencedTableName, referencedTablePrimaryKey));
        }

        /// <summary>
        /// Calls sp_cdc_enable_db only when sys.databases reports CDC off for this name.
        /// sp_cdc_enable_db acts on the current database, which is the connection's Initial
        /// Catalog.
        /// </summary>
        private static string GetEnableDataBaseCDC(string databasename)
        {
            return string.Format(@"if (select is_cdc_enabled from sys.databases where [Name] = '{0}' )=0
                                    begin                                        
	                                    EXEC sys.sp_cdc_enable_db
                                    end ;", databasename);
        }

        /// <summary>
        /// Enables CDC on schema.table when the table is not yet tracked, with supports_net_changes
        /// 0, so only all-changes queries are available. The tracking check matches the table name
        /// only, not the schema.
        /// </summary>
        private static string GetEnabledTableCDC(string tableName, string schema)
        {
            return string.Format(@"if (select is_tracked_by_cdc from sys.tables
                                where [Name] = '{1}' )=0
                                begin	
	                                EXEC sys.sp_cdc_enable_table
	                                @source_schema = N'{0}',
	                                @source_name   = N'{1}',
	                                @role_name     = 'NULL',
	                                @supports_net_changes = 0
                                end ;", schema, tableName);
        }

        /// <summary>
        /// Yields ' [Name] = ?', a positional marker for the key value.
        /// </summary>
        private static string BuildPrimaryKeyWhereClause(Column item)
        {
            return string.Format(" [{0}] = ?",
                item.Name,
                item.FillWithColumn);
        }

        /// <summary>
        /// Builds ' Name op value ' from the column's Where condition, with the column name
        /// unbracketed. Example: Status with Equal and value A gives " Status = 'A' " plus a line
        /// break. With UseFillWithColumn the value becomes '?' for the caller to bind.
        /// </summary>
        private static string BuildColumnWhereClause(Column item)
        {
            StringBuilder buffer = new StringBuilder();

            buffer.Append(string.Format(" {0} ", item.Name));
            
            // An operation not listed below appends no operator.
            switch (item.Where.Condition.Operation)
            {
                case OperationType.BiggerThan:
                    buffer.Append(">");
                    break;
                case OperationType.BiggerOrEqualThan:
                    buffer.Append(">=");
                    break;
                case OperationType.SmallerThan:
                    buffer.Append("<");
                    break;
                case OperationType.SmallerOrEqualThan:
                    buffer.Append("<=");
                    break;
                case OperationType.Equal:
                    buffer.Append("=");
                    break;
                case OperationType.NotEqual:
                    buffer.Append("!=");
                    break;
                case OperationType.Like:
                    buffer.Append("like");
                    break;
            }

            // A literal value is wrapped in single quotes exactly as given.
            if (!item.Where.Condition.UseFillWithColumn)
                buffer.AppendLine(string.Format(" '{0}' ", item.Where.Condition.Value));
            else
                buffer.AppendLine(" ? ");

            return buffer.ToString();
        }

        /// <summary>
        /// Holds one row per CDC identifier and data mart, enforced by the unique constraint. The
        /// three datetime columns are per-operation cut-off times that BICleanCDCTables reads; null
        /// means no pruning for that kind of operation.
        /// </summary>
        private static string GetHistoryTableCreationStatement()
        {
            return @" IF NOT EXISTS(SELECT NULL FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'ETLCDCHistory')
                        BEGIN
                            CREATE TABLE [dbo].[ETLCDCHistory] 
                            ( 
                                [Id] bigint primary key identity(1,1),
                                [ETLCDCHistoryIdentifier] nvarchar(200) not null,
                                [LastInsertOperation] datetime null,
                                [LastUpdateOperation] datetime null,
                                [LastDeleteOperation] datetime null,
                                [CDCTableName] nvarchar(512) not null,
	                            [DataMartName] nvarchar(512) not null,
                                CONSTRAINT uc_uniqueCDCIdentifierWithDataMartName UNIQUE (ETLCDCHistoryIdentifier,DataMartName)
                            )
                        END;";
        }

        /// <summary>
        /// Creates BICleanCDCTables through exec, because CREATE PROCEDURE must be alone in its
        /// batch. Quotes inside are doubled once for the exec string and doubled again for the
        /// dynamic delete text it builds.
        /// </summary>
        private static string GetCDCCleanupProcedureCreationStatement()
        {
            // For each CDC table, the procedure takes the earliest cut-off of each kind across all
            // data marts. It deletes change rows whose transaction began before that cut-off:
            // operation 2 (insert) against LastInsertOperation, 3 and 4 (update before and after
            // images) against LastUpdateOperation, and 1 (delete) against LastDeleteOperation.
            // Style 21 formats the cut-off as yyyy-mm-dd hh:mi:ss.mmm.
            return @"if not exists(Select * from sysobjects where name = 'BICleanCDCTables')
                     begin
                     exec('
                     create procedure BICleanCDCTables as
                        SET NOCOUNT ON
						declare @au_tableName char(200);
						declare @au_LastInsertOperation  datetime;
						declare @au_LastUpdateOperation  datetime;
						declare @au_LastDeleteOperation  datetime;
						declare @deleteQuery  varchar(max);

						  select CDCTableName
								 ,min(LastInsertOperation) LastInsertOperation
								 ,min(LastUpdateOperation) LastUpdateOperation
								 ,min(LastDeleteOperation) LastDeleteOperation
							into #LastCDCOperations
							from ETLCDCHistory
						group by CDCTableName

                        while (select COUNT(*) from #LastCDCOperations) > 0
						begin
							select top 1 @au_tableName = CDCTableName
										,@au_LastInsertOperation = LastInsertOperation
										,@au_LastUpdateOperation = LastUpdateOperation
										,@au_LastDeleteOperation = LastDeleteOperation
								   from #LastCDCOperations

                            if @au_LastInsertOperation is not null
							begin
                        	      set @deleteQuery = ''delete CDC from '' + LTRIM(RTRIM(@au_tableName)) + '' CDC ''
                        	                                  + ''join cdc.lsn_time_mapping TM on TM.start_lsn = CDC.__$start_lsn ''
                                                             + ''where __$operation=2 and tran_begin_time < '''''' + CONVERT(nvarchar(30),@au_LastInsertOperation, 21) + ''''''''
                        	  execute (@deleteQuery)
                                --print @deleteQuery
                            end
                            
                            if @au_LastUpdateOperation is not null
							begin
                        	      set @deleteQuery = ''delete CDC from '' + LTRIM(RTRIM(@au_tableName)) + '' CDC ''
                        	                                  + ''join cdc.lsn_time_mapping TM on TM.start_lsn = CDC.__$start_lsn ''
                                                             + ''where (__$operation=4 or __$operation=3) and tran_begin_time < '''''' + CONVERT(nvarchar(30),@au_LastUpdateOperation, 21) + ''''''''
                        	  execute (@deleteQuery)
                                --print @deleteQuery
                            end
                            
                            if @au_LastDeleteOperation is not null
							begin
                        	      set @deleteQuery = ''delete CDC from '' + LTRIM(RTRIM(@au_tableName)) + '' CDC ''
                        	                                  + ''join cdc.lsn_time_mapping TM on TM.start_lsn = CDC.__$start_lsn ''
                                                             + ''where __$operation=1 and tran_begin_time < '''''' + CONVERT(nvarchar(30),@au_LastDeleteOperation, 21) + ''''''''
                        	  execute (@deleteQuery)
                                --print @deleteQuery
                            end
                            
                            delete #LastCDCOperations where CDCTableName = @au_tableName
                        end
                        drop table #LastCDCOperations')
                    end;";
        }

        /// <summary>
        /// Emits an INSERT guarded by a count of rows that match on every listed column. Values
        /// have single quotes doubled, and null becomes an empty string. Example: columns A, B with
        /// values x, O'k give the condition [A] = 'x' AND [B] = 'O''k' and VALUES ( 'x', 'O''k').
        /// </summary>
        private static string GetInsertIfNotPresentInTableStatement(string schema, string tableName, List<string> columnList, List<string> valueList)
        {
            StringBuilder columnListBuilder = new StringBuilder();
            StringBuilder valueListBuilder = new StringBuilder();
            StringBuilder conditionsBuilder = new StringBuilder();

            foreach (var item in columnList)
            {
                columnListBuilder.Append(string.Format(" [{0}],", item));
            }
            // Cuts the comma after the last column name; the lists are expected to hold at least
            // one column.
            columnListBuilder.Remove(columnListBuilder.Length - 1, 1);

            // Walks valueList and indexes columnList at the same position, so the two lists must
            // be the same length.
            for (int itmpos = 0; itmpos < valueList.Count; itmpos++)
            {
                string value = (valueList[itmpos] ?? string.Empty).Replace("'", "''");
                valueListBuilder.Append(string.Format(" '{0}',", value));
                conditionsBuilder.Append(string.Format(" [{0}] = '{1}' AND", columnList[itmpos], value));
            }
            valueListBuilder.Remove(valueListBuilder.Length - 1, 1);
            conditionsBuilder.Remove(conditionsBuilder.Length - 3, 3);

            // The count reads with nolock. Against ETLCDCHistory, a row with the same identifier
            // and data mart but a different CDCTableName passes this check and is then rejected by
            // the unique constraint.
            return string.Format(@"if (select Count(*) from [{0}].[{1}] with (nolock) where {4} )<=0
                                    begin
                                        INSERT INTO  [{0}].[{1}]
                                        ({2})
                                        VALUES
                                        ({3})
                                    end;", schema, tableName, columnListBuilder.ToString(), valueListBuilder.ToString(), conditionsBuilder.ToString());
        }

        /// <summary>
        /// Targets msdb on the SQL Agent server named in the environment settings, not in the data
        /// source file. timeout=10 sets a 10-second connect timeout.
        /// </summary>
        public static string GetMSDBConnectionString(EnvironmentConfig environment)
        {
            string sqlconnection = @"Server={0};Initial Catalog=msdb;User ID={1};Password={2};timeout=10;";
            return string.Format(sqlconnection,
                    environment.GetSetting("SQLJobAgentServer"),
                    environment.GetSetting("SQLJobAgentUser"),
                    environment.GetSetting("SQLJobAgentPassword"));
        }

        /// <summary>
        /// Uses the data source's server and credentials with Initial Catalog master, which lets
        /// the connection drop and create databases.
        /// </summary>
        public string GetMasterConnectionString(string dataSourceName)
        {
            string sqlconnection = @"Server={0};Initial Catalog=master;User ID={1};Password={2};";
            return string.Format(sqlconnection,
                    GetDataSourceConfigurations()[dataSourceName].DatabaseServer,
                    GetDataSourceConfigurations()[dataSourceName].User,
                    GetDataSourceConfigurations()[dataSourceName].Password);
        }

        /// <summary>
        /// Initial Catalog is the configured database, so statements without a database prefix run
        /// there.
        /// </summary>
        public string GetConnectionString(string dataSourceName)
        {
            string sqlconnection = @"Server={0};Initial Catalog={1};User ID={2};Password={3};";
            return string.Format(sqlconnection,
                    GetDataSourceConfigurations()[dataSourceName].DatabaseServer,
                    GetDataSourceConfigurations()[dataSourceName].DatabaseName,
                    GetDataSourceConfigurations()[dataSourceName].User,
                    GetDataSourceConfigurations()[dataSourceName].Password);
        }

        /// <summary>
        /// Builds OLE DB style strings with the SQLNCLI10 provider for packages, unlike the
        /// SqlClient strings above. MARSEnabled adds 'MARS Connection=true'.
        /// </summary>
        public string GetConnectionStringForPackage(string dataSourceName, bool MARSEnabled)
        {
            string sqlconnection = null;

            if (MARSEnabled)
            {
                // this flag is necessary for querys such as the ones done in the Risk Management Datamart where two cursors are opened to allow for parallel processing.
                sqlconnection = @"Provider=SQLNCLI10;Server={0};Initial Catalog={1};User ID={2};Password={3};MARS Connection=true;";                
            }
            else
            {
                sqlconnection = @"Provider=SQLNCLI10;Server={0};Initial Catalog={1};User ID={2};Password={3};";
            }

            // This is the only lookup wrapped in a try: an unknown name is logged with its key
            // before the KeyNotFoundException is rethrown.
            try
            {
                
                return string.Format(sqlconnection,
                        GetDataSourceConfigurations()[dataSourceName].DatabaseServer,
                        GetDataSourceConfigurations()[dataSourceName].DatabaseName,
                        GetDataSourceConfigurations()[dataSourceName].User,
                        GetDataSourceConfigurations()[dataSourceName].Password);
            }
            catch (Exception)
            {
                logControl.WriteErrorLine("This key may not exist in the datasources file: " + dataSourceName);
                throw;
            }
        }

        /// <summary>
        /// Sets each named datetime column of the matching history row to 2000-01-01. For example,
        /// LastInsertOperation and LastUpdateOperation produce " [LastInsertOperation] =
        /// '2000-01-01' , [LastUpdateOperation] = '2000-01-01' " before the WHERE. Column names are
        /// inserted as given, while the identifier and data mart are parameters, with null becoming
        /// an empty string.
        /// </summary>
        public void InsertHistoryTableDefaultDate(DataSource dataSource, string historyidentifier, string datamartName, List<string> columnIdentifieres)
        {
            string destinationHistoryTable = environment.GetSetting("HistoryTableName");

            string connectionString = GetConnectionString(dataSource.Name);
            
            StringBuilder buf = new StringBuilder();

            buf.AppendLine(string.Format(@"UPDATE [{0}].[{1}] SET ", "dbo", destinationHistoryTable));

            foreach (var columns in columnIdentifieres)
            {
                buf.Append(string.Format(" [{0}] = '2000-01-01' ,", columns));
            }

            // Drops the last comma. With an empty column list it removes the line break after SET
            // instead, so at least one column is expected.
            buf.Remove(buf.Length - 1, 1);

            buf.AppendLine("WHERE [ETLCDCHistoryIdentifier] = @historyIdentifier and [DataMartName] = @dataMartName");

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(buf.ToString(), connection);
                cmd.Parameters.AddWithValue("@historyIdentifier", historyidentifier ?? string.Empty);
                cmd.Parameters.AddWithValue("@dataMartName", datamartName ?? string.Empty);

                try
                {
                    connection.Open();
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Loads the file on the first call and returns the same dictionary afterwards, so later
        /// edits to the file are not seen by this instance.
        /// </summary>
        public Dictionary<string, DataSourceConfiguration> GetDataSourceConfigurations()
        {
            if (this.dataSourceConfigurations == null)
            {
                this.LoadDataSourceConfigurations();
            }
            return this.dataSourceConfigurations;
        }

        /// <summary>
        /// Registers, on the origin server, a linked server pointing at the destination's server
        /// and named destination name + server + 'LNK'; Mart on SRV1 gives MartSRV1LNK. Every local
        /// login (locallogin NULL, useself FALSE) is mapped to the destination's user and password.
        /// Nothing happens if a linked server with that name already exists.
        /// </summary>
        internal void CreateLinkedServer(DataSource origin, DataSource destination)
        {
            string command = string.Format(@"if not exists (select name from master.sys.servers where name = '{0}LNK' and is_linked = 1)
                                            begin
	                                            EXEC sp_addlinkedserver
	                                               @server=N'{1}LNK',
	                                               @srvproduct=N'',
	                                               @provider=N'SQLNCLI',
	                                               @datasrc=N'{2}';
	   
	                                            EXEC sp_addlinkedsrvlogin N'{3}LNK', FALSE, NULL, '{4}', '{5}';
                                            end",
                                            destination.Name + this.GetDataSourceConfigurations()[destination.Name].DatabaseServer,
                                            destination.Name + this.GetDataSourceConfigurations()[destination.Name].DatabaseServer,
                                            this.GetDataSourceConfigurations()[destination.Name].DatabaseServer,
                                            destination.Name + this.GetDataSourceConfigurations()[destination.Name].DatabaseServer,
                                            this.GetDataSourceConfigurations()[destination.Name].User,
                                            this.GetDataSourceConfigurations()[destination.Name].Password);

            // Runs on the origin server, since that is where the linked server is defined.
            using (SqlConnection connection = new SqlConnection(this.GetConnectionStringForLinkedServers(origin.Name)))
            {
                SqlCommand cmd = new SqlCommand(command, connection);

                try
                {
                    connection.Open();
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Equivalent to GetConnectionString, but written with the Data Source and User Id
        /// keywords, which SqlClient accepts as synonyms.
        /// </summary>
        public string GetConnectionStringForLinkedServers(string dataSourceName)
        {
            string sqlconnection = @"Data Source={0};Initial Catalog={1};User Id={2};Password={3}";
            return string.Format(sqlconnection,
                    GetDataSourceConfigurations()[dataSourceName].DatabaseServer,
                    GetDataSourceConfigurations()[dataSourceName].DatabaseName,
                    GetDataSourceConfigurations()[dataSourceName].User,
                    GetDataSourceConfigurations()[dataSourceName].Password);
        }

        /// <summary>
        /// Runs one batch with no parameters and no results. A GO separator in the text would reach
        /// the server as is, so multi-batch scripts do not belong here.
        /// </summary>
        public static void ExecuteSQLCommand(string command, string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(command, connection);

                try
                {
                    connection.Open();
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    connection.Close();
                }
            }
        }


        /// <summary>
        /// Runs the query, reads only its result schema, and returns text of Column elements. The
        /// first block carries ColumnType attributes padded to align, followed by a blank line and
        /// a block of name-only elements. The first column of each block is marked PrimaryKey.
        /// </summary>
        public static string ParseSQLCommand(string command, string connectionString)
        {
            StringBuilder sb = new StringBuilder();
            List<string> columns = new List<string>();
            List<string> columnTypes = new List<string>();

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(command, connection);
                SqlDataReader reader;

                try
                {
                    connection.Open();
                    reader = cmd.ExecuteReader(System.Data.CommandBehavior.KeyInfo);
                    // GetSchemaTable has one row per result column, and the loop below reads its
                    // ColumnName, DataType and ColumnSize values.
                    DataTable table = reader.GetSchemaTable();

                    foreach (DataRow row in table.Rows)
                    {
                        columns.Add(@"<Column Name=""" + row["ColumnName"] + @""" ");

                        // Maps the .NET type name to type text that ends with the closing quote of
                        // ColumnType. String also emits ColumnTypeParam with ColumnSize, and an
                        // unlisted type produces a marker text containing the type name.
                        switch (row["DataType"].ToString())
                        {
                            case "System.String":
                                columnTypes.Add(@"nvarchar"" ColumnTypeParam=""" + row["ColumnSize"] + @"""" );
                                break;
                            case "System.Int64":
                                columnTypes.Add("int\"");
                                break;
                            case "System.Int16":
                            case "System.Int32":
                                columnTypes.Add("bit int\"");
                                break;
                            case "System.Boolean":
                                columnTypes.Add("bit\"");
                                break;
                            case "System.DateTime":
                                columnTypes.Add("datetime2\"");
                                break;
                            case "System.Guid":
                                columnTypes.Add("guid\"");
                                break;
                            default:
                               columnTypes.Add("========> falta " + row["DataType"].ToString());
                                break;
                        }
                    }
                    // Finds the longest '<Column Name="..." ' prefix and pads the others with
                    // spaces so the ColumnType attributes line up. Example: Id and Name give
                    // prefixes of 18 and 20 characters, so Id's prefix gets two trailing spaces.
                    int lengthToApply = 0;
                    for (int pos2 = 0; pos2 < columns.Count; pos2++)
                    {
                        if(columns[pos2].Length > lengthToApply)
                            lengthToApply = columns[pos2].Length;
                    }

                    for (int pos3 = 0; pos3 < columns.Count; pos3++)
                    {
                        while(columns[pos3].Length < lengthToApply)
                            columns[pos3] = columns[pos3] + " ";
                    }

                    for (int pos4 = 0; pos4 < columns.Count; pos4++)
                    {
                        // For Id (Int64) and Name (String, size 50) this yields <Column Name="Id"
                        // ColumnType="int" PrimaryKey="true"/> and <Column Name="Name"
                        // ColumnType="nvarchar" ColumnTypeParam="50"/>.
                        if (pos4 == 0)
                        {
                            // force the first column of every package to be marked as primary key
                            sb.AppendLine(columns[pos4] + @"ColumnType=""" + columnTypes[pos4] + @" PrimaryKey=""true""/>");
                        }
                        else
                        {
                            sb.AppendLine(columns[pos4] + @"ColumnType=""" + columnTypes[pos4] + @"/>");
                        }
                    }

                    // Appending a line break with AppendLine leaves one empty line between the two
                    // blocks.
                    sb.AppendLine("\r\n");
                    for (int pos5 = 0; pos5 < columns.Count; pos5++)
                    {
                        // Trim strips the padding and the trailing space, giving <Column Name="Id"
                        // PrimaryKey="true"/>.
                        if (pos5 == 0)
                        {
                            // force the first column of every package to be marked as primary key
                            sb.AppendLine(columns[pos5].Trim() + @" PrimaryKey=""true""/>");
                        }
                        else
                        {
                            sb.AppendLine(columns[pos5].Trim() + @"/>");
                        }
                    }
                }
                finally
                {
                    connection.Close();
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns every row as a column-name-to-value dictionary, reading only the first result
        /// set. NULLs arrive as DBNull.Value, and a result with two columns of the same name makes
        /// Add throw ArgumentException.
        /// </summary>
        public static List<Dictionary<string,object>> ExecuteSQLQuery(string command, string connectionString)
        {
            List<Dictionary<string,object>> results = new List<Dictionary<string,object>>();

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(command, connection);
                SqlDataReader reader;

                try
                {
                    connection.Open();
                    reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        Dictionary<string, object> lineResults = new Dictionary<string,object>();

                        for (int pos = 0; pos < reader.FieldCount; pos++)
			            {
                            lineResults.Add(reader.GetName(pos), reader.GetValue(pos));
			            }

                        results.Add(lineResults);
                    }

                    reader.Close();
                }
                finally
                {
                    connection.Close();
                }
            }

            return results;
        }

        /// <summary>
        /// Returns, for every dbo table in the connection's database, a map from column name to
        /// {type (length), precision, nullable '1' or '0', collation}.
        /// </summary>
        public Dictionary<string,Dictionary<string, string[]>> GetTableColumnDetails(string connectionString)
        {
            Dictionary<string, Dictionary<string, string[]>> results = new Dictionary<string, Dictionary<string, string[]>>();

            // [order] puts the listed audit and version columns after the other columns of each
            // table. Length is max_length in bytes, so nvarchar(100) reports 200 and a (max)
            // column reports -1.
            string query = @"-- SET UP NUMERIC TYPES: THESE WILL HAVE NON-BLANK PREC/SCALE
            -- There must be a ',' immediately after each type name (including last one),
            -- because that's what we'll search for in charindex later.
            declare @precscaletypes nvarchar(150)
            select @precscaletypes = N'tinyint,smallint,decimal,int,bigint,real,money,float,numeric,smallmoney,date,time,datetime2,datetimeoffset,'

            select TableName, Column_name, Type + ' (' + convert(varchar(50),Length) + ')', Prec, Nullable, Collation from (
                select case when C.name in ('AuditLot','AuditIsVisible','CreateAuthor','CreateDate','CreateSubstitute','CreateSubstituteRole','CreateAppName','CreateTransactionId','VersionAuthor','VersionDate','VersionSubstitute','VersionSubstituteRole','VersionAppName','VersionTransactionId','VersionNumber','ClassName')
                 then 1 else 0 end [order],
                 T.name TableName,
                'Column_name'			= C.name,
                'Type'					= type_name(user_type_id),
                'Length'					= convert(int, max_length),
                -- for prec/scale, only show for those types that have valid precision/scale
                -- Search for type name + ',', because 'datetime' is actually a substring of 'datetime2' and 'datetimeoffset'
                'Prec'					= case when charindex(type_name(system_type_id) + ',', @precscaletypes) > 0
                                            then convert(char(5),ColumnProperty(C.object_id, C.name, 'precision'))
                                            else '     ' end,
                'Nullable'				= is_nullable,
                'Collation'		= collation_name
            from sys.columns C
            join sys.tables T on C.object_id = T.object_id
            where schema_name(schema_id) = 'dbo'
            )SubQ
            order by TableName, [order], Column_name";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(query, connection);
                SqlDataReader reader;

                try
                {
                    connection.Open();
                    reader = cmd.ExecuteReader();
                    string tableName = "";
                    Dictionary<string, string[]> columnDetails = new Dictionary<string, string[]>();

                    // Rows arrive ordered by TableName, so each table's columns are contiguous; a
                    // change of name closes the current dictionary and starts a new one.
                    while (reader.Read())
                    {
                        // An empty tableName means no table has been seen yet.
                        if (tableName.Equals(""))
                        {
                            tableName = reader.GetString(0);
                        }

                        if (!tableName.Equals(reader.GetString(0)))
                        {
                            results.Add(tableName, columnDetails);
                            columnDetails = new Dictionary<string, string[]>();

                            tableName = reader.GetString(0);
                        }

                        string columnName = reader.GetString(1);
                        string[] columnInformation = new string[4];
                        columnInformation[0] = reader.GetString(2); //type
                        // Prec is char(5): the precision padded to five characters, or five spaces
                        // for types outside the list.
                        columnInformation[1] = reader.GetString(3); //prec
                        columnInformation[2] = reader.GetBoolean(4) ? "1" : "0"; //nul
                        // A NULL collation, as on non-character columns, becomes an empty string.
                        columnInformation[3] = reader.IsDBNull(5) ? "" : reader.GetString(5); //coll

                        columnDetails.Add(columnName, columnInformation);
                    }

                    // The last table is followed by no name change, so it is added here. A query
                    // returning no rows leaves the result empty.
                    if (!tableName.Equals(""))
                    {
                        results.Add(tableName, columnDetails);
                    }

                    reader.Close();
                }
                finally
                {
                    connection.Close();
                }
            }

            return results;
        }

        /// <summary>
        /// Returns the foreign-key column links of the named table as {direction, schema.table,
        /// column}. 'Referenced by' rows give each referencing table and its column; 'References'
        /// rows give each referenced table and this table's column.
        /// </summary>
        public List<string[]> GetTableConstraintDetails(string tableName, string connectionString)
        {
            List<string[]> results = new List<string[]>();

            // object_id resolves the name in the connection's database, and an unresolved name
            // triggers raiserror 15009. Sorting the first column descending puts 'References' rows
            // before 'Referenced by' rows.
            string query = @"declare   @dbname		sysname
                                declare	  @objid			int
                                declare   @objname nvarchar(776) = @tableName
                                select @objid = object_id(@objname)
                                    if @objid is NULL
	                                begin
                                        raiserror(15009,-1,-1,@objname,@dbname)
                                    end
    
                                select 'Referenced by',
                                        rtrim(schema_name(ObjectProperty(parent_object_id,'schemaid')))
                                       + '.' + object_name(parent_object_id),
                                        C.name
                                  from sys.foreign_key_columns T
                                  join sys.columns             C on C.object_id = T.parent_object_id
                                                                and C.column_id = T.parent_column_id
                                 where referenced_object_id = @objid
                                 --order by 1
                                  union all
                                    select 'References',
                                            rtrim(schema_name(ObjectProperty(parent_object_id,'schemaid')))
                                           + '.' + object_name(T.referenced_object_id),
                                           C2.name
                                      from sys.foreign_key_columns T
                                      join sys.columns             C2 on C2.object_id = T.parent_object_id
					                                 and C2.column_id = T.parent_column_id
                                     where parent_object_id = @objid
                                order by 1 desc, 2, 3";

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(query, connection);
                // A null name becomes an empty string, which resolves to no object.
                cmd.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);
                SqlDataReader reader;

                try
                {
                    connection.Open();
                    reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        string[] info = new string[3];
                        info[0] = reader.GetString(0); //referenced by or references
                        info[1] = reader.GetString(1); //table name
                        info[2] = reader.GetString(2); //column name

                        results.Add(info);
                    }

                    reader.Close();
                }
                finally
                {
                    connection.Close();
                }
            }

            return results;
        }

        /// <summary>
        /// Drops and recreates a one-column table named _BISSISAux + datamartName + storeVar, with
        /// an Id column of varType, in the data source's configured database. Example: mart Sales,
        /// storeVar Ids and type int give [_BISSISAuxSalesIds] (Id int).
        /// </summary>
        internal void CreateTableInTempDB(string dataSourceName, string storeVar, string varType, string datamartName)
        {
            string connectionString = GetConnectionString(dataSourceName);

            // Drop the table if it already exists and create it again
            string createQuery = @"IF EXISTS(SELECT NULL FROM sys.TABLES WHERE NAME = '_BISSISAux" + datamartName + storeVar + @"')
                                BEGIN
                                    drop table [_BISSISAux" + datamartName + storeVar + @"]
                                End 
                                
                                create table [_BISSISAux" + datamartName + storeVar + @"] (
                                 Id " + varType + @",
                                 )";


            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand createCommand = new SqlCommand(createQuery, connection);

                try
                {
                    connection.Open();
                    createCommand.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // Logs the full statement before rethrowing.
                    logControl.WriteErrorLine("####### Error Creating TempDB Table:");
                    logControl.WriteErrorLine(createCommand.CommandText);
                    throw;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Drops the _BISSISAux table built from the same datamartName and storeVar if it exists,
        /// so calling it when the table is absent succeeds.
        /// </summary>
        internal void DropTableInTempDB(string dataSourceName, string storeVar, string varType, string datamartName)
        {
            string connectionString = GetConnectionString(dataSourceName);

            // Drop the table if it exists
            string createQuery = @"IF EXISTS(SELECT NULL FROM sys.TABLES WHERE NAME = '_BISSISAux" + datamartName + storeVar + @"')
                                BEGIN
                                    drop table [_BISSISAux" + datamartName + storeVar + @"]
                                End";


            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand createCommand = new SqlCommand(createQuery, connection);

                try
                {
                    connection.Open();
                    createCommand.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // Logs the full drop statement before rethrowing.
                    logControl.WriteErrorLine("####### Error Dropping TempDB Table:");
                    logControl.WriteErrorLine(createCommand.CommandText);
                    throw;
                }
                finally
                {
                    connection.Close();
                }
            }
        }
    }
}
