/*
 * Builds SSIS packages in code by adding OLE DB connection managers to a package and assembling
 * data flow components inside a MainPipe task. Each new component is wired to an upstream
 * component by a path. Most builders follow the same order: AddComponent creates the metadata with
 * a class ID, then Instantiate and ProvideComponentProperties give it default properties, then the
 * name and connection are set. CreatePath attaches the upstream output, a first metadata refresh
 * fills the virtual input and external columns, columns are bound or created, and
 * ReinitializeComponentMetaData refreshes again. Each builder returns its component, so callers
 * can pass it on as the origin of the next one. The enums and static mappers turn model settings
 * into SSIS and SQL Agent values.
 */
using Fenlalio.BI.Helpers;
using Fenlalio.BI.ModelDefinition.DataMartMetaModel;
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Dts.Pipeline.Wrapper;
using Microsoft.SqlServer.Dts.Runtime;
using Microsoft.SqlServer.Dts.Runtime.Wrapper;
using System.Runtime;
using ADOMD = Microsoft.AnalysisServices.AdomdClient;
using AuditServerObjects = Microsoft.AnalysisServices;
using Fenlalio.BI.Controls;

namespace Fenlalio.BI.DataMartSection
{
    /// <summary>
    /// Holds no package state of its own; every builder works on the TaskHost and components passed
    /// in, so one instance can serve several packages.
    /// </summary>
    public class PackageHelper
    {
        /// <summary>
        /// Also receives the error lines written by CreateOleDBSource and
        /// ReinitializeComponentMetaData, and the property dumps from writeComponentProperties.
        /// </summary>
        private LogControl logControl; //Used to output log information to the form.
        /// <summary>
        /// Used here only to resolve the connection string of each new connection manager from its
        /// name.
        /// </summary>
        private SQLHelper sqlHelper;

        public PackageHelper(LogControl logControl, EnvironmentConfig environment)
        {
            this.logControl = logControl;
            // The helper is created per PackageHelper instance and shares its log control and
            // environment.
            sqlHelper = new SQLHelper(logControl, environment);
        }

        /// <summary>
        /// Adds one OLE DB connection manager to pkg per qualifying data source and returns them in
        /// the order of dataSources. An empty dataSources list returns an empty list and leaves pkg
        /// unchanged.
        /// </summary>
        public List<ConnectionManager> CreatePackageConnectionManagers(Package pkg, string MarketplaceDatasourceName, List<DataSource> dataSources)
        {
            List<ConnectionManager> listConnectionManager = new List<ConnectionManager>();
            ConnectionManager newConnection = null;

            string nameCM = null;
            foreach (DataSource source in dataSources)
            {
                nameCM = null;
                // A source that gathers from other data sources gets a manager only when
                // MarketplaceDatasourceName appears in its list, compared exactly and
                // case-sensitively. A source with a null or empty list gets a manager under its
                // own name.
                if (source.GatherFromDataSource != null && source.GatherFromDataSource.Count > 0)
                {
                    GatherFromDataSource gatherFromOne = source.GatherFromDataSource.Find(x => x.Name.Equals(MarketplaceDatasourceName));
                    if (gatherFromOne != null)
                    {
                        nameCM = MarketplaceDatasourceName;
                    }
                } else
                {
                    nameCM = source.Name;
                }
                // A null, empty or whitespace name adds nothing, which covers a gathering source
                // whose list lacks the marketplace. If several gathering sources list it, one
                // manager per such source is added, each carrying the marketplace name.
                if (!string.IsNullOrWhiteSpace(nameCM))
                {
                    // The manager is added to the package's own Connections collection, so every
                    // task in pkg can refer to it.
                    newConnection = pkg.Connections.Add("OLEDB");
                    newConnection.ConnectionString = newConnection.ConnectionString;
                    // RetainSameConnection is set through a property expression evaluated at run
                    // time, so tasks sharing this manager reuse one open connection.
                    newConnection.SetExpression("RetainSameConnection", "true");
                    newConnection.Name = nameCM;
                    // The connection string is looked up by the same name just given to the
                    // manager, so the name must be one the SQL helper knows.
                    newConnection.ConnectionString = sqlHelper.GetConnectionStringForPackage(nameCM, false);
                    listConnectionManager.Add(newConnection);
                }
            }
            // The returned list is the only handle callers get to the new managers; builders below
            // take one of them as their connection argument.
            return listConnectionManager;
        }

        /// <summary>
        /// Joins output 0 of origin to input 0 of destination, the wiring used for components with
        /// a single output.
        /// </summary>
        public static void CreatePath(TaskHost host, IDTSComponentMetaData100 origin, IDTSComponentMetaData100 destination)
        {
            CreatePath(host, origin, 0, destination, 0);
        }

        /// <summary>
        /// The first index picks an output of origin, despite its name, and the second picks an
        /// input of destination. AttachPathAndPropagateNotifications links them and notifies both
        /// components, which is what makes the upstream columns appear in the destination's virtual
        /// input.
        /// </summary>
        public static void CreatePath(TaskHost host, IDTSComponentMetaData100 origin, int inputCollectionIndex, IDTSComponentMetaData100 destination, int destinationInputCollectionIndex)
        {
            // host.InnerObject must be a data flow pipeline; the cast throws for any other task.
            IDTSPath100 path = ((IDTSPipeline100)host.InnerObject).PathCollection.New();

            path.AttachPathAndPropagateNotifications(origin.OutputCollection[inputCollectionIndex], destination.InputCollection[destinationInputCollectionIndex]);
        }

        /// <summary>
        /// Creates an empty component in the data flow and sets only its class ID. Callers must
        /// still call Instantiate and ProvideComponentProperties before setting properties, because
        /// the class ID decides which component those calls create.
        /// </summary>
        public static IDTSComponentMetaData100 AddComponent(TaskHost thMainPipe, ComponentType componentType)
        {
            MainPipe pipe = thMainPipe.InnerObject as MainPipe;

            // A TaskHost that does not wrap a MainPipe is rejected here, before anything is added
            // to a collection.
            if (pipe == null)
            {
                throw new ArgumentException();
            }

            IDTSComponentMetaData100 component = pipe.ComponentMetaDataCollection.New();

            // Every ComponentType member has a case, so the default branch throws only for values
            // cast from outside the enum. By then the empty component has already been added to
            // the collection.
            switch (componentType)
            {
                case ComponentType.OleDbSource:
                    component.ComponentClassID = "DTSAdapter.OleDbSource.2";
                    break;
                case ComponentType.OleDbDestination:
                    component.ComponentClassID = "DTSAdapter.OleDbDestination.2";
                    break;
                case ComponentType.OleDbCommand:
                    component.ComponentClassID = "DTSTransform.OLEDBCommand.2";
                    break;
                case ComponentType.ConditionalSplit:
                    component.ComponentClassID = "DTSTransform.ConditionalSplit.2";
                    break;
                case ComponentType.Multicast:
                    component.ComponentClassID = "DTSTransform.Multicast.2";
                    break;
                case ComponentType.Audit:
                    component.ComponentClassID = "DTSTransform.Lineage.2";
                    break;
                case ComponentType.Lookup:
                    component.ComponentClassID = "DTSTransform.Lookup.2";
                    break;
                case ComponentType.DerivedColumn:
                    component.ComponentClassID = "DTSTransform.DerivedColumn.2";
                    break;
                case ComponentType.CopyColumn:
                    component.ComponentClassID = "DTSTransform.CopyMap.2";
                    break;
                case ComponentType.Aggregate:
                    component.ComponentClassID = "DTSTransform.Aggregate.2";
                    break;
                default:
                    throw new System.ArgumentNullException();
            }
            return component;
        }

        /// <summary>
        /// Builds a source that runs sqlCommand over connection. Unlike the other builders it takes
        /// no upstream component and creates no path, so it starts a data flow chain.
        /// </summary>
        public IDTSComponentMetaData100 CreateOleDBSource(TaskHost host, string sqlCommand, string name, ConnectionManager connection)
        {
            IDTSComponentMetaData100 source = PackageHelper.AddComponent(host, ComponentType.OleDbSource);
            CManagedComponentWrapper instance = source.Instantiate();
            instance.ProvideComponentProperties();

            source.Name = name;

            // Binding the runtime connection fails, for example, when connection is null. The
            // failure is logged with a hint about the data source name and rethrown, so the caller
            // still sees the original exception.
            try
            {
                source.RuntimeConnectionCollection[0].ConnectionManager = DtsConvert.GetExtendedInterface(connection);
                source.RuntimeConnectionCollection[0].ConnectionManagerID = connection.ID;
            }
            catch (Exception)
            {
                logControl.WriteErrorLine(">>>Wrong DataSourceName<<<");
                throw;
            }
            // These properties must be set before the refresh below, because the refresh reads
            // SqlCommand through the connection to build the output columns.
            instance.SetComponentProperty("AccessMode", 2);
            instance.SetComponentProperty("AlwaysUseDefaultCodePage", false);
            instance.SetComponentProperty("CommandTimeout", 0);
            instance.SetComponentProperty("DefaultCodePage", 1252);
            instance.SetComponentProperty("SqlCommand", sqlCommand);

            // Passing sqlCommand lets the refresh log the query if that step hits the error code
            // it checks for.
            ReinitializeComponentMetaData(instance, sqlCommand, connection);

            return source;
        }

        /// <summary>
        /// Reads from output 0 of Input.
        /// </summary>
        public IDTSComponentMetaData100 CreateOleDBDestinationForInsert(TaskHost host, IDTSComponentMetaData100 Input, List<Column> targetColumns, string tableName, ConnectionManager connection, string name, Dictionary<string, AuditField> auditFields)
        {
            return CreateOleDBDestinationForInsert(host, Input, 0, targetColumns, tableName, connection, name, auditFields);
        }

        /// <summary>
        /// Creates a fast-load insert into tableName, attached to the chosen output of Input.
        /// Upstream columns are mapped to table columns by name, and one extra mapping is attempted
        /// per audit field.
        /// </summary>
        public IDTSComponentMetaData100 CreateOleDBDestinationForInsert(TaskHost host, IDTSComponentMetaData100 Input, int inputOutputCollectionIndex, List<Column> targetColumns, string tableName, ConnectionManager connection, string name, Dictionary<string, AuditField> auditFields)
        {
            IDTSComponentMetaData100 destination = PackageHelper.AddComponent(host, ComponentType.OleDbDestination);
            CManagedComponentWrapper instance = destination.Instantiate();
            instance.ProvideComponentProperties();

            destination.Name = name;
            // RuntimeConnectionCollection[0] exists only after ProvideComponentProperties. Both
            // the manager and its ID are set so that the component resolves the connection.
            destination.RuntimeConnectionCollection[0].ConnectionManager = DtsConvert.GetExtendedInterface(connection);
            destination.RuntimeConnectionCollection[0].ConnectionManagerID = connection.ID;
            instance.SetComponentProperty("AccessMode", 0);
            instance.SetComponentProperty("OpenRowset", tableName);
            instance.SetComponentProperty("FastLoadKeepIdentity", true);
            instance.SetComponentProperty("FastLoadKeepNulls", false);
            instance.SetComponentProperty("FastLoadOptions", "TABLOCK,CHECK_CONSTRAINTS");
            instance.SetComponentProperty("FastLoadMaxInsertCommitSize", Int32.MaxValue);

            // The path must exist before the refresh below. Without it the virtual input would be
            // empty and no column could be bound.
            PackageHelper.CreatePath(host, Input, inputOutputCollectionIndex, destination, 0);


            // This first refresh reads the columns of tableName into
            // ExternalMetadataColumnCollection, which the matching loop searches.
            instance.AcquireConnections(null);
            instance.ReinitializeMetaData();
            instance.ReleaseConnections();

            IDTSInput100 input = destination.InputCollection[0];
            IDTSVirtualInput100 vInput = input.GetVirtualInput();

            IDTSInputColumn100 inputDestColumn;
            IDTSExternalMetadataColumn100 inputMetaColumn = null;

            // Audit fields become columns whose Name and FillWithColumn are both the dictionary
            // key, so an upstream audit column binds only to a table column of the same name. A
            // null dictionary adds none.
            List<Column> columnList = new List<Column>();
            columnList.AddRange(targetColumns);
            if (auditFields != null)
            {
                Column column;
                foreach (string key in auditFields.Keys)
                {
                    column = new Column();
                    column.Name = key;
                    column.FillWithColumn = key;
                    columnList.Add(column);
                }
            }

            Column col;

            // Each upstream column is matched first by FillWithColumn, then the matched Column's
            // Name picks the table column, both case-insensitively. Example: Column Name
            // "CustomerKey" with FillWithColumn "CustKey" binds upstream "custkey" to table column
            // "CUSTOMERKEY". Find takes the first Column when several share a FillWithColumn, and
            // a null FillWithColumn throws on ToLower.
            foreach (IDTSVirtualInputColumn100 virtualInputColumn in vInput.VirtualInputColumnCollection)
            {
                col = columnList.Find(c => c.FillWithColumn.ToLower().Equals(virtualInputColumn.Name.ToLower()));
                if (col != null)
                {
                    // The table is expected to contain a column for every matched name. If none
                    // matches, the input column is not bound.
                    inputMetaColumn = null;
                    foreach (IDTSExternalMetadataColumn100 metaColumn in input.ExternalMetadataColumnCollection)
                    {
                        if (metaColumn.Name.ToLower().Equals(col.Name.ToLower()))
                        {
                            inputMetaColumn = metaColumn;
                            break;
                        }
                    }
                    if (inputMetaColumn != null)
                    {
                        inputDestColumn = input.InputColumnCollection.New();
                        inputDestColumn.LineageID = virtualInputColumn.LineageID;
                        inputDestColumn.ExternalMetadataColumnID = inputMetaColumn.ID;
                    }
                }
            }

            // The second refresh runs after binding, so the component settles against the mapped
            // columns. An empty string is logged as the command if it fails.
            ReinitializeComponentMetaData(instance, string.Empty, connection);

            return destination;
        }

        /// <summary>
        /// Same fast-load setup as the insert destination, but binds exactly one column: the first
        /// upstream column to the first table column, by position rather than by name.
        /// </summary>
        public IDTSComponentMetaData100 CreateOleDBDestinationForMonitoringIDs(TaskHost host, IDTSComponentMetaData100 Input, int inputOutputCollectionIndex, string targetColumn, string tableName, ConnectionManager connection, string name)
        {
            IDTSComponentMetaData100 destination = PackageHelper.AddComponent(host, ComponentType.OleDbDestination);
            CManagedComponentWrapper instance = destination.Instantiate();
            instance.ProvideComponentProperties();

            destination.Name = name;
            destination.RuntimeConnectionCollection[0].ConnectionManager = DtsConvert.GetExtendedInterface(connection);
            destination.RuntimeConnectionCollection[0].ConnectionManagerID = connection.ID;
            instance.SetComponentProperty("AccessMode", 0);
            instance.SetComponentProperty("OpenRowset", tableName);
            instance.SetComponentProperty("FastLoadKeepIdentity", true);
            instance.SetComponentProperty("FastLoadKeepNulls", false);
            instance.SetComponentProperty("FastLoadOptions", "TABLOCK,CHECK_CONSTRAINTS");
            instance.SetComponentProperty("FastLoadMaxInsertCommitSize", Int32.MaxValue);

            PackageHelper.CreatePath(host, Input, inputOutputCollectionIndex, destination, 0);


            instance.AcquireConnections(null);
            instance.ReinitializeMetaData();
            instance.ReleaseConnections();

            IDTSInput100 input = destination.InputCollection[0];
            IDTSVirtualInput100 vInput = input.GetVirtualInput();

            IDTSInputColumn100 inputDestColumn;
            IDTSExternalMetadataColumn100 inputMetaColumn = null;
            // Index 0 on both collections means the upstream output's first column must fit the
            // table's first column. An empty collection makes either indexer fail.
            inputMetaColumn = input.ExternalMetadataColumnCollection[0];
            inputDestColumn = input.InputColumnCollection.New();
            inputDestColumn.LineageID = vInput.VirtualInputColumnCollection[0].LineageID;
            inputDestColumn.ExternalMetadataColumnID = inputMetaColumn.ID;

            ReinitializeComponentMetaData(instance, string.Empty, connection);

            return destination;
        }

        /// <summary>
        /// Builds an OLE DB command that runs sqlCommand once per row and binds its parameters by
        /// position. The shared counter i walks ExternalMetadataColumnCollection, which holds the
        /// parameters found by the first refresh, so the order of the three binding passes fixes
        /// the parameter order sqlCommand must use.
        /// </summary>
        public IDTSComponentMetaData100 CreateOleDBDestinationForCommandUpdate(TaskHost host, IDTSComponentMetaData100 Input, int inputOutputCollectionIndex, List<Column> targetColumns, string sqlCommand, ConnectionManager connection, string name, Dictionary<string, AuditField> auditFields)
        {
            IDTSComponentMetaData100 destination = PackageHelper.AddComponent(host, ComponentType.OleDbCommand);
            CManagedComponentWrapper instance = destination.Instantiate();
            instance.ProvideComponentProperties();

            destination.Name = name;
            destination.RuntimeConnectionCollection[0].ConnectionManager = DtsConvert.GetExtendedInterface(connection);
            destination.RuntimeConnectionCollection[0].ConnectionManagerID = connection.ID;
            instance.SetComponentProperty("SqlCommand", sqlCommand);

            PackageHelper.CreatePath(host, Input, inputOutputCollectionIndex, destination, 0);


            // This refresh derives the parameter list from sqlCommand; each binding below takes
            // the next parameter from that list.
            instance.AcquireConnections(null);
            instance.ReinitializeMetaData();
            instance.ReleaseConnections();

            IDTSInput100 input = destination.InputCollection[0];
            IDTSVirtualInput100 vInput = input.GetVirtualInput();

            IDTSInputColumn100 inputDestColumn;

            // Key and line-identifier columns are held back here and bound in the last pass, so
            // their parameters must come after all the others in sqlCommand.
            List<Column> listColumnPKLineIdentifier = targetColumns.FindAll(toFind => toFind.PrimaryKey || toFind.CompoundedLineIdentifier);
            int i = 0;

            Column column;
            // The first pass binds non-key target columns in upstream column order. Example:
            // targetColumns A (key), B and C, audit key X, and upstream order B, A, C, X. B takes
            // parameter 0 and C parameter 1, then X takes 2 in the second pass and A takes 3 in
            // the third.
            foreach (IDTSVirtualInputColumn100 virtualInputColumn in vInput.VirtualInputColumnCollection)
            {
                column = targetColumns.Find(col => col.FillWithColumn.ToLower().Equals(virtualInputColumn.Name.ToLower()));
                if (column != null && !column.PrimaryKey && !column.CompoundedLineIdentifier)
                {
                    inputDestColumn = input.InputColumnCollection.New();
                    inputDestColumn.LineageID = virtualInputColumn.LineageID;
                    inputDestColumn.ExternalMetadataColumnID = input.ExternalMetadataColumnCollection[i].ID;
                    i++;
                }
            }

            List<Column> columnList = new List<Column>();
            if (auditFields != null)
            {
                foreach (string key in auditFields.Keys)
                {
                    column = new Column();
                    column.Name = key;
                    column.FillWithColumn = key;
                    columnList.Add(column);
                }
            }

            // The second pass binds audit columns, again in upstream order, and continues the
            // parameter numbering from the first pass.
            foreach (IDTSVirtualInputColumn100 virtualInputColumn in vInput.VirtualInputColumnCollection)
            {
                Column col = columnList.Find(c => c.FillWithColumn.ToLower().Equals(virtualInputColumn.Name.ToLower()));
                if (col != null && !col.PrimaryKey && !col.CompoundedLineIdentifier)
                {
                    inputDestColumn = input.InputColumnCollection.New();
                    inputDestColumn.LineageID = virtualInputColumn.LineageID;
                    inputDestColumn.ExternalMetadataColumnID = input.ExternalMetadataColumnCollection[i].ID;
                    i++;
                }
            }

            // The third pass binds key and line-identifier columns in targetColumns order, not
            // upstream order. If the passes together bind more columns than sqlCommand has
            // parameters, the indexer on ExternalMetadataColumnCollection fails.
            foreach (Column col in listColumnPKLineIdentifier)
            {
                foreach (IDTSVirtualInputColumn100 virtualInputColumn in vInput.VirtualInputColumnCollection)
                {
                    if (col.FillWithColumn.ToLower().Equals(virtualInputColumn.Name.ToLower()))
                    {
                        inputDestColumn = input.InputColumnCollection.New();
                        inputDestColumn.LineageID = virtualInputColumn.LineageID;
                        inputDestColumn.ExternalMetadataColumnID = input.ExternalMetadataColumnCollection[i].ID;
                        i++;
                    }
                }
            }


            ReinitializeComponentMetaData(instance, sqlCommand, connection);

            return destination;
        }

        /// <summary>
        /// Update without audit columns: the second pass binds nothing, so the key parameters
        /// follow the updated columns directly.
        /// </summary>
        public IDTSComponentMetaData100 CreateOleDBDestinationForCommandUpdate(TaskHost host, IDTSComponentMetaData100 Input, int indexInputCollection, List<Column> targetColumns, string sqlCommand, ConnectionManager connection, string name)
        {
            return CreateOleDBDestinationForCommandUpdate(host, Input, indexInputCollection, targetColumns, sqlCommand, connection, name, null);
        }

        /// <summary>
        /// Reads from output 0 of Input.
        /// </summary>
        public IDTSComponentMetaData100 CreateOleDBDestinationForCommandDelete(TaskHost host, IDTSComponentMetaData100 Input, List<Column> targetColumns, string sqlCommand, ConnectionManager connection, string name)
        {
            return CreateOleDBDestinationForCommandDelete(host, Input, 0, targetColumns, sqlCommand, connection, name);
        }

        /// <summary>
        /// Builds an OLE DB command whose only parameters are the key and line-identifier columns,
        /// bound by position in targetColumns order. Example: targetColumns A (key), B and C (line
        /// identifier) bind A to parameter 0 and C to parameter 1, while B is ignored.
        /// </summary>
        public IDTSComponentMetaData100 CreateOleDBDestinationForCommandDelete(TaskHost host, IDTSComponentMetaData100 Input, int indexInputCollection, List<Column> targetColumns, string sqlCommand, ConnectionManager connection, string name)
        {
            IDTSComponentMetaData100 component = PackageHelper.AddComponent(host, ComponentType.OleDbCommand);
            CManagedComponentWrapper instance = component.Instantiate();
            instance.ProvideComponentProperties();

            component.Name = name;
            component.RuntimeConnectionCollection[0].ConnectionManager = DtsConvert.GetExtendedInterface(connection);
            component.RuntimeConnectionCollection[0].ConnectionManagerID = connection.ID;
            instance.SetComponentProperty("SqlCommand", sqlCommand);

            PackageHelper.CreatePath(host, Input, indexInputCollection, component, 0);

            instance.AcquireConnections(null);
            instance.ReinitializeMetaData();
            instance.ReleaseConnections();

            IDTSInput100 input = component.InputCollection[0];
            IDTSVirtualInput100 vInput = input.GetVirtualInput();

            IDTSInputColumn100 inputDestColumn;

            List<Column> listColumnPKLineIdentifier = targetColumns.FindAll(toFind => toFind.PrimaryKey || toFind.CompoundedLineIdentifier);

            int i = 0;
            foreach (Column col in listColumnPKLineIdentifier)
            {
                foreach (IDTSVirtualInputColumn100 virtualInputColumn in vInput.VirtualInputColumnCollection)
                {
                    // Matching is case-insensitive on FillWithColumn. A key column absent from the
                    // upstream output is skipped without using up a parameter.
                    if (col.FillWithColumn.ToLower().Equals(virtualInputColumn.Name.ToLower()))
                    {
                        inputDestColumn = input.InputColumnCollection.New();
                        inputDestColumn.LineageID = virtualInputColumn.LineageID;
                        inputDestColumn.ExternalMetadataColumnID = input.ExternalMetadataColumnCollection[i].ID;
                        i++;
                    }
                }
            }


            ReinitializeComponentMetaData(instance, sqlCommand, connection);

            return component;
        }

        /// <summary>
        /// Like the delete command, but binds only the first upstream column to the first
        /// parameter, by position, whatever targetColumns contains.
        /// </summary>
        public IDTSComponentMetaData100 CreateOleDBDestinationForCommandDeleteFromStoreVar(TaskHost host, IDTSComponentMetaData100 Input, int indexInputCollection, List<Column> targetColumns, string sqlCommand, ConnectionManager connection, string name)
        {
            IDTSComponentMetaData100 component = PackageHelper.AddComponent(host, ComponentType.OleDbCommand);
            CManagedComponentWrapper instance = component.Instantiate();
            instance.ProvideComponentProperties();

            component.Name = name;
            component.RuntimeConnectionCollection[0].ConnectionManager = DtsConvert.GetExtendedInterface(connection);
            component.RuntimeConnectionCollection[0].ConnectionManagerID = connection.ID;
            instance.SetComponentProperty("SqlCommand", sqlCommand);

            PackageHelper.CreatePath(host, Input, indexInputCollection, component, 0);

            instance.AcquireConnections(null);
            instance.ReinitializeMetaData();
            instance.ReleaseConnections();

            IDTSInput100 input = component.InputCollection[0];
            IDTSVirtualInput100 vInput = input.GetVirtualInput();
            List<Column> listColumnPKLineIdentifier = targetColumns.FindAll(toFind => toFind.PrimaryKey || toFind.CompoundedLineIdentifier);

            IDTSInputColumn100 inputDestColumn = input.InputColumnCollection.New();
            inputDestColumn.LineageID = vInput.VirtualInputColumnCollection[0].LineageID;
            inputDestColumn.ExternalMetadataColumnID = input.ExternalMetadataColumnCollection[0].ID;

            ReinitializeComponentMetaData(instance, sqlCommand, connection);

            return component;
        }

        /// <summary>
        /// Adds a lookup against every column of the table lookupSchema.lookupTableName, fed from
        /// output PreviousTaskOutpuNumber of input. It joins on the pairs in joinColumns, where
        /// keys are upstream column names and values are reference column names.
        /// </summary>
        public IDTSComponentMetaData100 CreateComponent_Lookup(TaskHost host, IDTSComponentMetaData100 input, Hashtable joinColumns, ConnectionManager connection, string componentName, string lookupSchema, string lookupTableName, LookupRowMatchingEnum lrmh, int PreviousTaskOutpuNumber)
        {
            IDTSComponentMetaData100 lookup = PackageHelper.AddComponent(host, ComponentType.Lookup);
            CManagedComponentWrapper lookupInstance = lookup.Instantiate();
            lookupInstance.ProvideComponentProperties();

            lookup.Name = componentName;
            lookup.RuntimeConnectionCollection[0].ConnectionManager = DtsConvert.GetExtendedInterface(connection);
            lookup.RuntimeConnectionCollection[0].ConnectionManagerID = connection.ID;
            // Both names are bracket-quoted after EscapeIdentifier, so schema s and table a]b give
            // select * from [s].[a]]b].
            lookupInstance.SetComponentProperty("SqlCommand", String.Format("select * from [{0}].[{1}] ", EscapeIdentifier(lookupSchema), EscapeIdentifier(lookupTableName)));
            lookupInstance.SetComponentProperty("ConnectionType", 0);
            // lrmh is passed as its enum value, so the numbers in LookupRowMatchingEnum are what
            // the component receives.
            lookupInstance.SetComponentProperty("NoMatchBehavior", lrmh);

            PackageHelper.CreatePath(host, input, PreviousTaskOutpuNumber, lookup, 0);
            // This refresh after the path loads the virtual input and the reference table
            // metadata, which the join setup below needs.
            lookupInstance.AcquireConnections(null);
            lookupInstance.ReinitializeMetaData();
            lookupInstance.ReleaseConnections();

            IDTSInput100 lookupInput = lookup.InputCollection[0];
            IDTSInputColumnCollection100 inputColumns = lookupInput.InputColumnCollection;
            IDTSVirtualInput100 vInput = lookupInput.GetVirtualInput();
            IDTSVirtualInputColumnCollection100 vColumns = vInput.VirtualInputColumnCollection;

            // Each join column is marked read-only on the input and then given the reference
            // column it joins to. A key missing from the upstream columns makes the name indexer
            // on vColumns fail.
            foreach (string key in joinColumns.Keys)
            {
                IDTSVirtualInputColumn100 vCol = vColumns[key];
                IDTSInputColumn100 inputColumn = lookupInstance.SetUsageType(lookupInput.ID, vInput, vCol.LineageID, DTSUsageType.UT_READONLY);
                lookupInstance.SetInputColumnProperty(lookupInput.ID, inputColumn.ID, "JoinToReferenceColumn", joinColumns[key]);
            }

            ReinitializeComponentMetaData(lookupInstance, string.Empty, connection);


            return lookup;
        }

        /// <summary>
        /// Doubles every closing bracket so the value stays inside one bracketed identifier: "x]y"
        /// becomes "x]]y". Null passes through as null, which String.Format writes as empty
        /// brackets.
        /// </summary>
        private static string EscapeIdentifier(string identifier)
        {
            return identifier == null ? null : identifier.Replace("]", "]]");
        }

        /// <summary>
        /// Adds a multicast fed from the given output of input. It needs no connection and no
        /// column setup, because it copies every input row to each of its outputs.
        /// </summary>
        public IDTSComponentMetaData100 CreateComponent_Multicast(TaskHost host, IDTSComponentMetaData100 input, int inputOutputColection, string componentName)
        {
            IDTSComponentMetaData100 multicast = PackageHelper.AddComponent(host, ComponentType.Multicast);
            CManagedComponentWrapper multicastInstance = multicast.Instantiate();
            multicastInstance.ProvideComponentProperties();

            multicast.Name = componentName;

            PackageHelper.CreatePath(host, input, inputOutputColection, multicast, 0);

            ReinitializeComponentMetaData(multicastInstance, string.Empty, null);

            return multicast;
        }

        /// <summary>
        /// Adds a derived column with the fixed name AuditFieldSourceDatabaseName that stamps every
        /// row with sourceName as a constant string in a new column, AdtSourceDatabaseName.
        /// </summary>
        public IDTSComponentMetaData100 CreateSourceNameComponent(TaskHost host, IDTSComponentMetaData100 input, int inputOutputColection, string sourceName)
        {

            IDTSComponentMetaData100 derivedColumn = PackageHelper.AddComponent(host, ComponentType.DerivedColumn);
            CManagedComponentWrapper derivedColumnInstance = derivedColumn.Instantiate();
            derivedColumnInstance.ProvideComponentProperties();

            derivedColumn.Name = "AuditFieldSourceDatabaseName";

            PackageHelper.CreatePath(host, input, inputOutputColection, derivedColumn, 0);

            IDTSOutput100 output = derivedColumn.OutputCollection[0];

            IDTSOutputColumn100 column = derivedColumn.OutputCollection[0].OutputColumnCollection.New();
            column.Name = "AdtSourceDatabaseName";
            // The column length equals the text length, so the constant fits exactly: sourceName
            // "Sales" gives a DT_WSTR of length 5 and the quoted expression "Sales". A null
            // sourceName throws here.
            column.SetDataTypeProperties(DataType.DT_WSTR, sourceName.Length, 0, 0, 0);
            column.ExternalMetadataColumnID = 0;
            // Errors and truncation fail the component instead of redirecting rows.
            column.ErrorRowDisposition = DTSRowDisposition.RD_FailComponent;
            column.TruncationRowDisposition = DTSRowDisposition.RD_FailComponent;

            // Expression holds the quoted literal that the derived column evaluates, and
            // FriendlyExpression gets the same text.
            IDTSCustomProperty100 property = column.CustomPropertyCollection.New();
            property.Name = "Expression";
            property.Value = "\"" + sourceName + "\"";
            property = column.CustomPropertyCollection.New();
            property.Name = "FriendlyExpression";
            property.Value = "\"" + sourceName + "\"";

            ReinitializeComponentMetaData(derivedColumnInstance, string.Empty, null);

            return derivedColumn;
        }



        /// <summary>
        /// Adds an audit transform that appends one output column per entry of auditFields, named
        /// by the key and filled with the system value chosen by its AuditField. auditFields must
        /// not be null here, unlike in the insert destination.
        /// </summary>
        public IDTSComponentMetaData100 CreateComponent_Audit(TaskHost host, IDTSComponentMetaData100 input, int inputOutputColection, string componentName, Dictionary<string, AuditField> auditFields)
        {
            IDTSComponentMetaData100 lineage = PackageHelper.AddComponent(host, ComponentType.Audit);
            CManagedComponentWrapper lineageInstance = lineage.Instantiate();
            lineageInstance.ProvideComponentProperties();

            lineage.Name = componentName;

            PackageHelper.CreatePath(host, input, inputOutputColection, lineage, 0);

            IDTSOutputColumn100 newColumn;
            IDTSOutput100 output = lineage.OutputCollection[0];

            foreach (string key in auditFields.Keys)
            {
                newColumn = output.OutputColumnCollection.New();
                newColumn.Name = key;

                // The data type follows the chosen audit value: GUIDs for identifiers, a date for
                // the start time, and wide strings for names. A value outside these cases keeps
                // the column's default type.
                switch (auditFields[key])
                {
                    case AuditField.ExecutionInstanceGUID:
                        newColumn.SetDataTypeProperties(DataType.DT_GUID, 0, 0, 0, 0);
                        break;
                    case AuditField.ExecutionStartTime:
                        newColumn.SetDataTypeProperties(DataType.DT_DATE, 0, 0, 0, 0);
                        break;
                    case AuditField.MachineName:
                        newColumn.SetDataTypeProperties(DataType.DT_WSTR, 0, 0, 0, 0);
                        break;
                    case AuditField.PackageID:
                        newColumn.SetDataTypeProperties(DataType.DT_GUID, 0, 0, 0, 0);
                        break;
                    case AuditField.PackageName:
                        newColumn.SetDataTypeProperties(DataType.DT_WSTR, 0, 0, 0, 0);
                        break;
                    case AuditField.TaskID:
                        newColumn.SetDataTypeProperties(DataType.DT_GUID, 0, 0, 0, 0);
                        break;
                    case AuditField.TaskName:
                        newColumn.SetDataTypeProperties(DataType.DT_WSTR, 0, 0, 0, 0);
                        break;
                    case AuditField.UserName:
                        newColumn.SetDataTypeProperties(DataType.DT_WSTR, 0, 0, 0, 0);
                        break;
                    case AuditField.VersionID:
                        newColumn.SetDataTypeProperties(DataType.DT_GUID, 0, 0, 0, 0);
                        break;
                    default:
                        break;
                }

                IDTSCustomProperty100 custProp = newColumn.CustomPropertyCollection.New();
                custProp.Name = "LineageItemSelected";
                // The numeric AuditField value is stored as LineageItemSelected, so the enum's
                // numbers decide what each column carries.
                custProp.Value = (int)auditFields[key];
            }

            ReinitializeComponentMetaData(lineageInstance, string.Empty, null);

            return lineage;
        }

        /// <summary>
        /// Adds an aggregate fed from output 0 of input. It produces one output column for each
        /// upstream column whose name equals columnToAggregate exactly and case-sensitively. The
        /// output column keeps the name and data type of its source, and AggregationColumnId ties
        /// it to the source lineage ID.
        /// </summary>
        public IDTSComponentMetaData100 CreateComponent_Agregate(TaskHost host, IDTSComponentMetaData100 input, string componentName, string columnToAggregate, AggregationType aggregationType)
        {
            IDTSComponentMetaData100 aggregation = PackageHelper.AddComponent(host, ComponentType.Aggregate);
            CManagedComponentWrapper aggregationInstance = aggregation.Instantiate();
            aggregationInstance.ProvideComponentProperties();

            aggregation.Name = componentName;

            PackageHelper.CreatePath(host, input, aggregation);

            aggregationInstance.AcquireConnections(null);
            aggregationInstance.ReinitializeMetaData();
            aggregationInstance.ReleaseConnections();

            IDTSInput100 aggregationInput = aggregation.InputCollection[0];
            IDTSOutput100 aggregationOutput = aggregation.OutputCollection[0];
            IDTSVirtualInput100 vInput = aggregationInput.GetVirtualInput();
            IDTSInputColumn100 inputColumn;
            IDTSOutputColumn100 newColumn;
            IDTSExternalMetadataColumn100 externalColumn;
            IDTSCustomProperty100 outputProperty;

            foreach (IDTSVirtualInputColumn100 vColumn in vInput.VirtualInputColumnCollection)
            {
                if (vColumn.Name.Equals(columnToAggregate))
                {
                    // An external metadata column is created to pair with each new input column,
                    // giving the input column an ID to point at.
                    externalColumn = aggregationInput.ExternalMetadataColumnCollection.New();

                    inputColumn = aggregationInput.InputColumnCollection.New();
                    inputColumn.LineageID = vColumn.LineageID;
                    inputColumn.ExternalMetadataColumnID = externalColumn.ID;

                    /***Output column***/
                    newColumn = aggregationOutput.OutputColumnCollection.New();

                    newColumn.Name = columnToAggregate;
                    newColumn.SetDataTypeProperties(vColumn.DataType, 0, 0, 0, 0);

                    outputProperty = newColumn.CustomPropertyCollection.New();
                    outputProperty.Name = "AggregationType";
                    // AggregationType has only Maximum, so every enum member sets the value; a
                    // value cast from outside the enum leaves the property unset.
                    if (aggregationType == AggregationType.Maximum)
                    {
                        //Select AggregationType.Maximum
                        outputProperty.Value = 7;
                    }

                    outputProperty = newColumn.CustomPropertyCollection.New();
                    outputProperty.Name = "AggregationColumnId";
                    outputProperty.Value = vColumn.LineageID;

                    outputProperty = newColumn.CustomPropertyCollection.New();
                    outputProperty.Name = "AggregationComparisonFlags";
                    outputProperty.Value = 0;

                    outputProperty = newColumn.CustomPropertyCollection.New();
                    outputProperty.Name = "IsBig";
                    outputProperty.Value = 0;
                }
            }
            ReinitializeComponentMetaData(aggregationInstance, string.Empty, null);

            return aggregation;
        }

        /// <summary>
        /// Adds a conditional split fed from output 0 of input, with one output per expression in
        /// conditions. Every upstream column is made read-only on the input so that the expressions
        /// can refer to any of them.
        /// </summary>
        public IDTSComponentMetaData100 CreateComponent_ConditionalSplit(TaskHost host, IDTSComponentMetaData100 input, string componentName, List<string> conditions)
        {
            IDTSComponentMetaData100 conditionalsplit = PackageHelper.AddComponent(host, ComponentType.ConditionalSplit);
            CManagedComponentWrapper spitInstance = conditionalsplit.Instantiate();
            spitInstance.ProvideComponentProperties();

            conditionalsplit.Name = componentName;

            PackageHelper.CreatePath(host, input, conditionalsplit);

            spitInstance.AcquireConnections(null);
            spitInstance.ReinitializeMetaData();
            spitInstance.ReleaseConnections();

            IDTSInput100 spitInput = conditionalsplit.InputCollection[0];
            IDTSInputColumnCollection100 inputColumnsCS = spitInput.InputColumnCollection;
            IDTSVirtualInput100 vInput = spitInput.GetVirtualInput();
            IDTSVirtualInputColumnCollection100 vColumns = vInput.VirtualInputColumnCollection;

            // i holds the column count, read once before the loop, and j walks the columns from 0.
            for (int i = vColumns.Count, j = 0; j < i; j++)
            {
                spitInstance.SetUsageType(spitInput.ID, vInput, vColumns[j].LineageID, DTSUsageType.UT_READONLY);
            }

            // Output 0 is taken as the default output. Each condition output is inserted before
            // it, so the default stays after all the condition outputs.
            int defaultOutputID = conditionalsplit.OutputCollection[0].ID;
            for (int i = 0; i < conditions.Count; i++)
            {
                IDTSOutput100 output = spitInstance.InsertOutput(DTSInsertPlacement.IP_BEFORE, defaultOutputID);
                output.Name = "Condition " + i;
                output.Description = "Handles Condition " + i;
                output.IsErrorOut = false;

                // The list index sets both the output name and EvaluationOrder. For conditions ["A
                // > 0", "B == 1"], "Condition 0" is tested first, then "Condition 1", and rows
                // matching neither go to the default output.
                spitInstance.SetOutputProperty(output.ID, "EvaluationOrder", i);
                spitInstance.SetOutputProperty(output.ID, "FriendlyExpression", conditions[i]);
            }

            ReinitializeComponentMetaData(spitInstance, string.Empty, null);

            return conditionalsplit;
        }

        /// <summary>
        /// Writes each custom property of component as name: value between separator lines, which
        /// helps when inspecting a built component.
        /// </summary>
        public void writeComponentProperties(IDTSComponentMetaData100 component)
        {
            logControl.WriteLine("===================================");
            logControl.WriteLine("Properties of component " + component.Name);
            foreach (IDTSCustomProperty100 prop in component.CustomPropertyCollection)
            {
                logControl.WriteLine("   " + prop.Name + ": " + prop.Value);
            }
            logControl.WriteLine("===================================");
        }

        /// <summary>
        /// Adds a copy column transform. For each entry of copyColumns, in list order, every
        /// upstream column named exactly InputColumn is duplicated into a new output column named
        /// OutputColumnName with the same data type. copyColumnId links each output column to its
        /// source lineage ID, and an entry naming no upstream column adds nothing.
        /// </summary>
        public IDTSComponentMetaData100 CreateComponentCopyColumn(TaskHost host, IDTSComponentMetaData100 input, int inputOutputColection, List<CopyColumnType> copyColumns, string componentName)
        {
            IDTSComponentMetaData100 copyColumn = PackageHelper.AddComponent(host, ComponentType.CopyColumn);
            CManagedComponentWrapper instance = copyColumn.Instantiate();
            instance.ProvideComponentProperties();

            copyColumn.Name = componentName;

            PackageHelper.CreatePath(host, input, inputOutputColection, copyColumn, 0);

            instance.AcquireConnections(null);
            instance.ReinitializeMetaData();
            instance.ReleaseConnections();

            IDTSInput100 copyColumnInput = copyColumn.InputCollection[0];
            IDTSOutput100 copyColumnOutput = copyColumn.OutputCollection[0];
            IDTSVirtualInput100 vInput = copyColumnInput.GetVirtualInput();
            IDTSInputColumn100 inputColumn;
            IDTSOutputColumn100 newColumn;
            IDTSExternalMetadataColumn100 externalColumn;
            IDTSCustomProperty100 outputProperty;

            foreach (CopyColumnType copyColumnItem in copyColumns)
            {
                foreach (IDTSVirtualInputColumn100 vColumn in vInput.VirtualInputColumnCollection)
                {

                    if (vColumn.Name.Equals(copyColumnItem.InputColumn))
                    {
                        externalColumn = copyColumnInput.ExternalMetadataColumnCollection.New();

                        inputColumn = copyColumnInput.InputColumnCollection.New();
                        inputColumn.LineageID = vColumn.LineageID;
                        inputColumn.ExternalMetadataColumnID = externalColumn.ID;

                        /***Output column***/
                        newColumn = copyColumnOutput.OutputColumnCollection.New();

                        newColumn.Name = copyColumnItem.OutputColumnName;
                        newColumn.SetDataTypeProperties(vColumn.DataType, 0, 0, 0, 0);
                        outputProperty = newColumn.CustomPropertyCollection.New();
                        outputProperty.Name = "copyColumnId";
                        outputProperty.Value = vColumn.LineageID;
                    }
                }
            }

            ReinitializeComponentMetaData(instance, string.Empty, null);

            return copyColumn;
        }

        /// <summary>
        /// Runs the acquire, refresh and release sequence that every builder ends with. For the one
        /// COM error code checked here, it logs sqlCommand and connection.ConnectionString and
        /// rethrows. Any other COMException stops here and the builder still returns its component,
        /// while exceptions of other types propagate.
        /// </summary>
        private void ReinitializeComponentMetaData(CManagedComponentWrapper component, string sqlCommand, ConnectionManager connection)
        {
            try
            {
                component.AcquireConnections(null);
                component.ReinitializeMetaData();
                component.ReleaseConnections();
            }
            catch (System.Runtime.InteropServices.COMException ce)
            {
                if (ce.ErrorCode == -1071636471)
                {
                    logControl.WriteErrorLine("\r\n{0}\r\n\r\n{1}\r\n", sqlCommand, connection.ConnectionString);
                    throw;
                }
            }
        }

        /// <summary>
        /// Maps the data mart schedule frequency to a SQL Agent frequency type; anything other than
        /// Daily, Weekly and Monthly becomes Unknown.
        /// </summary>
        public static Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes GetFrequencyType(FrequencyEnum frequency)
        {
            switch (frequency)
            {
                case FrequencyEnum.Daily:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes.Daily;
                case FrequencyEnum.Weekly:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes.Weekly;
                case FrequencyEnum.Monthly:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes.Monthly;
                default:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes.Unknown;
            }
        }

        /// <summary>
        /// Same mapping for the job model's frequency enum, which shares the member names but is a
        /// different type.
        /// </summary>
        public static Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes GetFrequencyType(ModelDefinition.JobMetaModel.FrequencyEnum frequency)
        {
            switch (frequency)
            {
                case ModelDefinition.JobMetaModel.FrequencyEnum.Daily:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes.Daily;
                case ModelDefinition.JobMetaModel.FrequencyEnum.Weekly:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes.Weekly;
                case ModelDefinition.JobMetaModel.FrequencyEnum.Monthly:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes.Monthly;
                default:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencyTypes.Unknown;
            }
        }

        /// <summary>
        /// Maps the job model's sub-day unit to SQL Agent's sub-day type; any value other than
        /// seconds, minutes and hours becomes Once.
        /// </summary>
        public static Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes GetFrequencySubDayTypes(ModelDefinition.JobMetaModel.DailyFrequencyEnum frequency)
        {
            switch (frequency)
            {
                case ModelDefinition.JobMetaModel.DailyFrequencyEnum.seconds:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes.Second;
                case ModelDefinition.JobMetaModel.DailyFrequencyEnum.minutes:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes.Minute;
                case ModelDefinition.JobMetaModel.DailyFrequencyEnum.hours:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes.Hour;
                default:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes.Once;
            }
        }

        /// <summary>
        /// Same mapping for the cube model's sub-day enum.
        /// </summary>
        public static Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes GetFrequencySubDayTypes(ModelDefinition.CubeMetaModel.DailyFrequencyEnum frequency)
        {
            switch (frequency)
            {
                case ModelDefinition.CubeMetaModel.DailyFrequencyEnum.seconds:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes.Second;
                case ModelDefinition.CubeMetaModel.DailyFrequencyEnum.minutes:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes.Minute;
                case ModelDefinition.CubeMetaModel.DailyFrequencyEnum.hours:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes.Hour;
                default:
                    return Microsoft.SqlServer.Management.Smo.Agent.FrequencySubDayTypes.Once;
            }
        }

        /// <summary>
        /// Read by CreateComponent_Agregate, which sets the aggregation value only for Maximum.
        /// </summary>
        public enum AggregationType
        {
            Maximum
        }

        /// <summary>
        /// Each member selects one component class ID in AddComponent.
        /// </summary>
        public enum ComponentType
        {
            OleDbSource,
            OleDbDestination,
            OleDbCommand,
            ConditionalSplit,
            Multicast,
            Lookup,
            DerivedColumn,
            CopyColumn,
            Aggregate,
            Audit
        }

        /// <summary>
        /// Passed unchanged as NoMatchBehavior, so these numbers are what the lookup receives.
        /// </summary>
        public enum LookupRowMatchingEnum
        {
            TreatAsError = 0,
            RedirectRowsToNoMatchOutput = 1
        }

        /// <summary>
        /// CreateComponent_Audit writes these numbers as LineageItemSelected, so each member's
        /// value, not its position, picks the audit value; ExecutionInstanceGUID is 0 even though
        /// it is listed fourth.
        /// </summary>
        public enum AuditField
        {
            PackageID = 1,
            PackageName = 2,
            VersionID = 3,
            ExecutionInstanceGUID = 0,
            ExecutionStartTime = 4,
            MachineName = 5,
            UserName = 6,
            TaskName = 7,
            TaskID = 8
        }
    }
}
