/*
 * Builds an Analysis Services model from the cube meta-model and sends each piece to the server.
 * CreateDataSource registers a data source and fills a data source view's DataSet schema with fact
 * and dimension tables, plus relations from referencing columns to dimension keys. CreateDimension
 * and CreateMeasureGroup later find that view by data source name and bind attributes, measures
 * and partitions to its tables. Call order matters: the view must exist before dimensions and
 * measure groups, dimensions must be in the database before AddCubeDimensions adds them to a cube,
 * and cube dimensions must exist before CreateMeasureGroup maps relations. CreateTimeDimension
 * sends a fixed XMLA Create command instead.
 */
using Microsoft.AnalysisServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using Fenlalio.BI.Controls;
using Fenlalio.BI.Helpers;
using Fenlalio.BI.ModelDefinition.CubeMetaModel;

namespace Fenlalio.BI.CubeSection
{
    /// <summary>
    /// Stateless apart from the log and SQL helper, so one instance can build several data sources,
    /// dimensions and measure groups in sequence against the same database.
    /// </summary>
    public class CubeHelper
    {
        /// <summary>
        /// The SQL helper shares this log and environment, so connection strings for data sources
        /// come from the same configuration the caller passes in.
        /// </summary>
        public CubeHelper(LogControl logControl, EnvironmentConfig environment)
        {
            this.logControl = logControl;
            sqlHelper = new SQLHelper(logControl, environment);
        }

        /// <summary>
        /// Only fact tables and dimensions whose DataSourceName equals ds.Name are added to the
        /// view; the rest are skipped, so a caller can pass the full lists once for each data
        /// source.
        /// </summary>
        public void CreateDataSource(Database db, Fenlalio.BI.ModelDefinition.CubeMetaModel.DataSource ds, List<FactTable> factTables, List<Fenlalio.BI.ModelDefinition.CubeMetaModel.Dimension> dimensions)
        {
            // The name is used both as the data source name and in the view name, so adding the
            // same ds.Name twice to one database would clash.
            Microsoft.AnalysisServices.DataSource ds1 = db.DataSources.Add(ds.Name);
            // The connection string comes from the SQL helper keyed by the data source name; the
            // same string is reused below to open the OLE DB connection that reads table schemas.
            ds1.ConnectionString = sqlHelper.GetConnectionStringForPackage(ds.Name, false);
            ds1.Isolation = Microsoft.AnalysisServices.DataSourceIsolation.ReadCommitted;
            ds1.ImpersonationInfo = new ImpersonationInfo();
            // With service account impersonation the server reaches the relational source under
            // its own service identity, not the caller's.
            ds1.ImpersonationInfo.ImpersonationMode = ImpersonationMode.ImpersonateServiceAccount;
            // Update sends the data source to the server before the view that refers to it is
            // built.
            ds1.Update();

            // The view is named from the data source, e.g. ds.Name "Sales" gives
            // "SalesSourceView", and its DataSet carries the same name.
            DataSourceView dsvResultsDatabase = db.DataSourceViews.Add(string.Format("{0}SourceView", ds.Name));
            dsvResultsDatabase.DataSourceID = ds.Name;
            // The view's schema is a plain DataSet; AddTable fills it with table definitions only,
            // no rows, and AddRelation links those tables.
            dsvResultsDatabase.Schema = new System.Data.DataSet();
            dsvResultsDatabase.Schema.DataSetName = string.Format("{0}SourceView", ds.Name);
            dsvResultsDatabase.Schema.Locale = System.Globalization.CultureInfo.CurrentCulture;

            OleDbConnection connection;
            // Reads schemas through the data source's own connection string, so the view matches
            // what the server will see.
            connection = new OleDbConnection(dsvResultsDatabase.DataSource.ConnectionString);
            connection.Open();

            // Fact Tables
            foreach(FactTable ft in factTables)
            {
                if(ft.DataSourceName.Equals(ds.Name))
                {
                    // Fact tables are always read from the "dbo" schema here; a fact table in
                    // another schema would not be found by this query.
                    AddTable(dsvResultsDatabase, connection, "dbo", ft.TableName);
                }
            }
            connection.Close();
            // A new connection on the same string is opened for the dimension tables after the
            // fact table pass closes the first one.
            connection = new OleDbConnection(dsvResultsDatabase.DataSource.ConnectionString);
            connection.Open();


            List<Column> referenceColumns = new List<Column>();
            foreach (var dimension in dimensions)
            {
                // System dimensions are skipped; they get no table in this view and no relations.
                if (dimension.DataSourceName.Equals(ds.Name) && !dimension.SystemDimensionSpecified)
                {
                    // if the dimension is not the fact table the we have to add the table to the cube
                    if (!dimension.IsFactTable)
                    {
                        // A dimension flagged as the fact table already has its table in the
                        // schema from the loop above, so it is not read again, but its relations
                        // are still built below.
                        AddTable(dsvResultsDatabase, connection, "dbo", dimension.DataMartTableName);
                    }
                    // We search for the referenced columns
                    referenceColumns = dimension.Column.FindAll(toFind => !string.IsNullOrWhiteSpace(toFind.ReferencedTableName));

                    // we Create the relation from the reference columns to the keyColumn of the dimension
                    Column keyColumn = dimension.Column.Find(toFind => toFind.KeyColumn);

                    // Without a key column there is nothing to point a relation at, so the
                    // dimension's reference columns are ignored.
                    if (keyColumn != null)
                    {
                        foreach (Column column in referenceColumns)
                        {
                            // The referencing table and the dimension's data mart table must
                            // both already be in the schema. A relation whose name already exists
                            // makes DataSet throw.
                            AddRelation(dsvResultsDatabase, column.ReferencedTableName, column.ReferencedTableNameColumnName, dimension.DataMartTableName, keyColumn.ColumnName);
                        }
                    }
                }
            }

            // The view's DataSet, with all tables and relations, is sent to the server only here,
            // after both passes; a failure earlier leaves the view unsent.
            connection.Close();
            dsvResultsDatabase.Update();

        }

        /// <summary>
        /// Re-creating is destructive: an existing dimension with this name is dropped on the
        /// server first, so its old attributes are lost even if the rebuild fails later.
        /// </summary>
        public void CreateDimension(Database db, Fenlalio.BI.ModelDefinition.CubeMetaModel.Dimension dimensions)
        {
            Microsoft.AnalysisServices.Dimension productsDimension;
            // FindByName returns null rather than failing when the dimension is absent, which is
            // why the null check below is enough.
            productsDimension = db.Dimensions.FindByName(dimensions.DimensionName);
            if (productsDimension != null)
            {
                productsDimension.Drop();
            }
            productsDimension = db.Dimensions.Add(dimensions.DimensionName);
            productsDimension.Type = Microsoft.AnalysisServices.DimensionType.Regular;
            productsDimension.ProcessingGroup = Microsoft.AnalysisServices.ProcessingGroup.ByAttribute;
            productsDimension.ProcessingMode = Microsoft.AnalysisServices.ProcessingMode.Regular;
            productsDimension.UnknownMember = Microsoft.AnalysisServices.UnknownMemberBehavior.Hidden;
            // The All member is named from the dimension, e.g. "Product" gives "All Product".
            productsDimension.AttributeAllMemberName = string.Format("All {0}", dimensions.DimensionName);

            DataSourceView dataSource = null;
            // Picks the first view whose data source name matches the dimension's;
            // CreateDataSource must have run for that data source, or dataSource stays null and
            // the next line throws NullReferenceException.
            foreach (DataSourceView dsv in db.DataSourceViews)
            {
                if (dsv.DataSource.Name.Equals(dimensions.DataSourceName))
                {
                    dataSource = dsv;
                    break;
                }
            }

            // Sources
            productsDimension.Source = new DataSourceViewBinding(dataSource.Name);
            productsDimension.StorageMode = DimensionStorageMode.Molap;

            // Each meta-model column becomes one attribute bound to the dimension's data mart
            // table, so every column must exist in that table's schema in the view.
            foreach (Column dimensionColumn in dimensions.Column)
            {
                // The attribute is named by the alias when one is given, else by the column name;
                // e.g. column "ProdName" with alias "Product Name" gives attribute "Product Name",
                // and two columns resolving to the same name would clash.
                DimensionAttribute attribute = productsDimension.Attributes.Add(string.IsNullOrWhiteSpace(dimensionColumn.Alias) ? dimensionColumn.ColumnName : dimensionColumn.Alias);

                // Only columns flagged KeyColumn become key attributes; the rest keep their
                // default usage.
                if (dimensionColumn.KeyColumn)
                {
                    attribute.Usage = AttributeUsage.Key;
                }
                // If the column is not in the view's schema, CreateDataItem logs an error and
                // returns null, and that null is what gets added here.
                attribute.KeyColumns.Add(CreateDataItem(dataSource, dimensions.DataMartTableName, dimensionColumn.ColumnName));

            }



            // Update sends the dimension definition to the server; AddCubeDimensions later finds
            // it by name.
            productsDimension.Update();
        }

        /// <summary>
        /// Add new relation between 2 existing tables
        /// </summary>
        /// <param name="dsv">DataSourceView reference</param>
        /// <param name="fkTableName">Foreign key table name</param>
        /// <param name="fkColumnName">Foreign key column name</param>
        /// <param name="pkTableName">Primary key table name</param>
        /// <param name="pkColumnName">Primary key column name</param>
        private static void AddRelation(DataSourceView dsv, string fkTableName, string fkColumnName, string pkTableName, string pkColumnName)
        {
            // Both tables must already be in the schema: a missing table makes the indexer return
            // null and the Columns access throw NullReferenceException.
            DataColumn fkCol = dsv.Schema.Tables[fkTableName].Columns[fkColumnName];
            DataColumn pkCol = dsv.Schema.Tables[pkTableName].Columns[pkColumnName];
            // With createConstraints true, DataSet also adds a unique constraint on the key column
            // and a foreign key constraint on the referencing column.
            dsv.Schema.Relations.Add("FK_" + fkTableName + "_" + fkColumnName, pkCol, fkCol, true);
        }

        /// <summary>
        /// Add new table to DataSourceView definition
        /// </summary>
        /// <param name="dsv">DataSourceView reference</param>
        /// <param name="connection">DataBase Connection</param>
        /// <param name="schema">DataBase schema name</param>
        /// <param name="tableName">Table name</param>
        private static void AddTable(DataSourceView dsv, OleDbConnection connection, string schema, string tableName)
        {
            // Both names are escaped and wrapped in brackets, e.g. schema "dbo" and table
            // "Fact]Sales" give "SELECT * FROM [dbo].[Fact]]Sales]".
            OleDbDataAdapter adapter = new OleDbDataAdapter(string.Format("SELECT * FROM [{0}].[{1}]", EscapeIdentifier(schema), EscapeIdentifier(tableName)), connection);
            // FillSchema runs the query for schema and key information only and reads no rows;
            // passing tableName as the source table makes the DataSet table carry that name, so
            // later lookups by tableName find it.
            DataTable[] loaded = adapter.FillSchema(dsv.Schema, System.Data.SchemaType.Mapped, tableName);
            // A single SELECT yields one result set, so the first returned table is the one for
            // this name.
            DataTable result = loaded[0];
            // A table read a second time is merged into the existing DataSet table, which already
            // holds these four properties; adding the same keys again would throw, so the check
            // skips them.
            if (result.ExtendedProperties.Count != 4)
            {
                result.ExtendedProperties.Add("TableType", "Table");
                result.ExtendedProperties.Add("DbSchemaName", schema);
                result.ExtendedProperties.Add("DbTableName", tableName);
                result.ExtendedProperties.Add("FriendlyName", tableName);
            }

        }

        /// <summary>
        /// Escapes a name for use inside a bracketed SQL identifier
        /// </summary>
        /// <param name="name">Identifier name</param>
        /// <returns>Escaped identifier name</returns>
        private static string EscapeIdentifier(string name)
        {
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// Create DataItem with column
        /// </summary>
        /// <param name="dsv">DataSourceView reference</param>
        /// <param name="tableName">Table in DataBase</param>
        /// <param name="columnName">Column in Table</param>
        /// <returns></returns>
        private DataItem CreateDataItem(DataSourceView dsv, string tableName, string columnName)
        {
            logControl.WriteLine("            TableName: {0}, ColumnName: {1}", tableName, columnName);
            // A table that is not in the schema yields null here, and the Columns access throws
            // NullReferenceException outside the try, so that case is not caught.
            DataTable table = dsv.Schema.Tables[tableName];
            DataColumn column = table.Columns[columnName];
            DataItem result = null;
            try
            {
                // A column missing from the table makes column null and DataType throw inside the
                // try; that case is logged and the method returns null.
                result = new DataItem(tableName, columnName, OleDbTypeConverter.GetRestrictedOleDbType(column.DataType));
            }
            catch(Exception exc)
            {
                logControl.WriteErrorLine("####### ERROR: Colum {0} is not defined for {1}.", columnName, tableName);
            }
            return result;
        }

        /// <summary>
        /// Adds each named database dimension to the cube in list order; every dimension must
        /// already be in the database under that name, as CreateDimension or CreateTimeDimension
        /// leave it.
        /// </summary>
        public void AddCubeDimensions(Database db, Microsoft.AnalysisServices.Cube cubeInstance, List<Fenlalio.BI.ModelDefinition.CubeMetaModel.CubeDimension> list)
        {
            Microsoft.AnalysisServices.Dimension dimension;
            // Build the model for Cube - the order of these objects is important.
            foreach (Fenlalio.BI.ModelDefinition.CubeMetaModel.CubeDimension cubeDimension in list)
            {
                logControl.WriteLine("            Adding Dimension {0} to Cube", cubeDimension.DimensionName);
                // GetByName, unlike FindByName, does not return null for a name that is absent, so
                // a dimension not yet created makes this call fail.
                dimension = db.Dimensions.GetByName(cubeDimension.DimensionName);
                // Only the dimension ID is added; the cube dimension takes its name from the
                // database dimension, which is how CreateMeasureGroup later finds it by
                // DimensionName.
                cubeInstance.Dimensions.Add(dimension.ID);
            }
        }

        /// <summary>
        /// Builds one measure group in memory with its measures, dimension relations and a single
        /// partition, then sends the whole cube once with ExpandFull at the end; nothing reaches
        /// the server before that last Update.
        /// </summary>
        public void CreateMeasureGroup(Database db, Microsoft.AnalysisServices.Cube cubeInstance, Fenlalio.BI.ModelDefinition.CubeMetaModel.MeasureGroup measureGroup, List<FactTable> factTables, List<Fenlalio.BI.ModelDefinition.CubeMetaModel.Dimension> dimensions)
        {
            logControl.WriteLine("            Creating MeasureGroup {0}", measureGroup.Name);

            Microsoft.AnalysisServices.MeasureGroup measureGroupIntance = new Microsoft.AnalysisServices.MeasureGroup(
                                               measureGroup.Name);
            measureGroupIntance.ProcessingMode = Microsoft.AnalysisServices.ProcessingMode.Regular;
            measureGroupIntance.Type = Microsoft.AnalysisServices.MeasureGroupType.Regular;

            // Queries that slice by a dimension this group has no relation to are not tied to that
            // dimension.
            measureGroupIntance.IgnoreUnrelatedDimensions = true;
            Microsoft.AnalysisServices.Measure measure;

            DataSourceView dataSource = null;

            // find the datasource of the fact talble
            FactTable factTable = factTables.Find(toFind => toFind.TableName.Equals(measureGroup.FactTableName));
            // The fact table's data source name picks the view, the same lookup CreateDimension
            // uses, so CreateDataSource must have run for it.
            foreach (DataSourceView dsv in db.DataSourceViews)
            {
                if (dsv.DataSource.Name.Equals(factTable.DataSourceName))
                {
                    dataSource = dsv;
                    break;
                }
            }

            // Measures
            foreach (Fenlalio.BI.ModelDefinition.CubeMetaModel.Measure cubeMeasure in measureGroup.Measure)
            {
                logControl.WriteLine("            Creating MeasureGroup {0} Measure", measureGroup.Name, cubeMeasure.Name);
                logControl.Write("   ");

                measure = new Microsoft.AnalysisServices.Measure(cubeMeasure.Name);
                // The operation maps through GetAggregateFunction; an operation it does not list
                // gives None.
                measure.AggregateFunction = GetAggregateFunction(cubeMeasure.Operation);
                // Both branches bind the same source column. The count functions also force the
                // BigInt data type.
                if (measure.AggregateFunction == AggregationFunction.Sum)
                {
                    measure.Source = CreateDataItem(dataSource, measureGroup.FactTableName, cubeMeasure.ColumnName);
                }
                else
                {
                    measure.Source = CreateDataItem(dataSource, measureGroup.FactTableName, cubeMeasure.ColumnName);
                    // Count and DistinctCount results are whole numbers, and the BigInt data type
                    // makes the measure return them as 64-bit integers instead of taking the
                    // column's type.
                    if (measure.AggregateFunction == AggregationFunction.Count || measure.AggregateFunction == AggregationFunction.DistinctCount)
                    {
                        measure.DataType = MeasureDataType.BigInt;
                    }
                }

                measureGroupIntance.Measures.Add(measure);
            }
            // Adding the group to the cube now is safe because the dimensions and partition added
            // to it below are still in memory until the final Update.
            cubeInstance.MeasureGroups.Add(measureGroupIntance);

            // Dimensions
            logControl.WriteLine("            Creating MeasureGroup {0} Relations", measureGroup.Name);

            // Each relation names a cube dimension, so AddCubeDimensions must have added it;
            // relation types other than the three handled below are looked up but add nothing.
            foreach (Relation item in measureGroup.Relation)
            {
                Microsoft.AnalysisServices.CubeDimension cubeDimension = cubeInstance.Dimensions.GetByName(item.DimensionName);
                // Regular Relationship
                if (item.RelationshipType == Fenlalio.BI.ModelDefinition.CubeMetaModel.RelationshipType.Regular)
                {
                    // A regular relation joins fact rows to the dimension through the mapped key
                    // columns of the fact table.
                    RegularMeasureGroupDimension stationRegularMeasureGroupDimension = new RegularMeasureGroupDimension(cubeDimension.ID);
                    measureGroupIntance.Dimensions.Add(stationRegularMeasureGroupDimension);

                    foreach (RegularColumnMapping dimensionMeasureRelation in item.RegularColumnMapping)
                    {
                        // The dimension column name is matched against attribute names, so it must
                        // equal the attribute's alias when one was set in CreateDimension.
                        MeasureGroupAttribute measureGroupAttribute = stationRegularMeasureGroupDimension.Attributes.Add(cubeDimension.Dimension.Attributes.GetByName(dimensionMeasureRelation.DimensionColumn).ID);
                        // Granularity marks the attribute the fact rows join at; each mapping
                        // binds it to a fact table column, e.g. dimension attribute "Product" to
                        // fact column "ProductId".
                        measureGroupAttribute.Type = MeasureGroupAttributeType.Granularity;
                        logControl.Write("   ");
                        measureGroupAttribute.KeyColumns.Add(CreateDataItem(dataSource, measureGroup.FactTableName, dimensionMeasureRelation.MeasureGroupColumn));
                    }
                }
                // Fact Relationship
                else if (item.RelationshipType == Fenlalio.BI.ModelDefinition.CubeMetaModel.RelationshipType.Fact)
                {
                    // A fact relation treats the dimension as built from the fact table itself,
                    // with the same attribute and key column mapping as the regular case.
                    DegenerateMeasureGroupDimension degenerateMeasureGroupDimension = new DegenerateMeasureGroupDimension(cubeDimension.ID);
                    measureGroupIntance.Dimensions.Add(degenerateMeasureGroupDimension);

                    foreach (RegularColumnMapping dimensionMeasureRelation in item.RegularColumnMapping)
                    {
                        MeasureGroupAttribute measureGroupAttribute = degenerateMeasureGroupDimension
                            .Attributes.Add(cubeDimension.Dimension.Attributes.GetByName(dimensionMeasureRelation.DimensionColumn).ID);
                        measureGroupAttribute.Type = MeasureGroupAttributeType.Granularity;
                        logControl.Write("   ");
                        measureGroupAttribute.KeyColumns.Add(CreateDataItem(dataSource, measureGroup.FactTableName, dimensionMeasureRelation.MeasureGroupColumn));
                    }
                }
                // Referenced Relationship
                else if (item.RelationshipType == Fenlalio.BI.ModelDefinition.CubeMetaModel.RelationshipType.Referenced)
                {
                    // A referenced relation reaches the dimension through an intermediate cube
                    // dimension instead of a fact column, so no key columns are bound here.
                    ReferenceMeasureGroupDimension timeRefMeasureGroupDimension = new ReferenceMeasureGroupDimension();
                    timeRefMeasureGroupDimension.CubeDimensionID = cubeDimension.ID;
                    // Regular materialization stores the link to the referenced dimension when the
                    // data is processed rather than resolving it at query time.
                    timeRefMeasureGroupDimension.Materialization = ReferenceDimensionMaterialization.Regular;
                    measureGroupIntance.Dimensions.Add(timeRefMeasureGroupDimension);
                    foreach (ReferencedColumnMapping dimensionMeasureRelation in item.ReferencedColumnMapping)
                    {
                        // The intermediate dimension must also be in the cube, found by name like
                        // the referenced one.
                        Microsoft.AnalysisServices.CubeDimension intermediateCoverageFactDimension = cubeInstance.Dimensions.GetByName(dimensionMeasureRelation.IntermediateDimension);
                        MeasureGroupAttribute measureGroupAttribute = timeRefMeasureGroupDimension
                            .Attributes.Add(cubeDimension.Dimension.Attributes.GetByName(dimensionMeasureRelation.ReferenceDimensionAttribute).ID);
                        measureGroupAttribute.Type = MeasureGroupAttributeType.Regular;
                        // These two properties hold one value each, so with several mappings each
                        // loop pass overwrites them and the last mapping decides the intermediate
                        // dimension and attribute, while every pass still adds an attribute.
                        timeRefMeasureGroupDimension.IntermediateCubeDimensionID = intermediateCoverageFactDimension.ID;
                        timeRefMeasureGroupDimension.IntermediateGranularityAttributeID = intermediateCoverageFactDimension.Dimension.Attributes.GetByName(dimensionMeasureRelation.IntermediateDimensionAttribute).ID;
                    }
                }
            }

            //Create Partitions
            logControl.WriteLine("            Creating MeasureGroup {0} Partitions", measureGroup.Name);
            // The partition is named from the fact table, e.g. "Sales" gives "Sales_Partition"; an
            // existing one of that name in this group is dropped before the new one is added.
            Partition productsPartition = measureGroupIntance.Partitions.FindByName(string.Format("{0}_Partition", measureGroup.FactTableName));
            if (productsPartition != null)
            {
                productsPartition.Drop();
            }
            productsPartition = measureGroupIntance.Partitions.Add(string.Format("{0}_Partition", measureGroup.FactTableName));

            productsPartition.StorageMode = StorageMode.Molap;
            // The partition reads the whole fact table through the view found above, by the view's
            // ID and the table name.
            productsPartition.Source = new DsvTableBinding(dataSource.ID, measureGroup.FactTableName);
            // ExpandFull sends the cube together with all its child objects, so the new group, its
            // measures, relations and partition go to the server in this one call.
            cubeInstance.Update(UpdateOptions.ExpandFull);
        }

        /// <summary>
        /// Returns the Analysis Services Function for Operation
        /// </summary>
        /// <param name="operationType">Operation</param>
        /// <returns>Analysis Services Function for Operation</returns>
        private static AggregationFunction GetAggregateFunction(OperationType operationType)
        {
            switch (operationType)
            {
                case OperationType.Sum:
                    return AggregationFunction.Sum;
                case OperationType.Countofrows:
                    return AggregationFunction.Count;
                case OperationType.Countofnonemptyvalues:
                    return AggregationFunction.Count;
                case OperationType.Minimun:
                    return AggregationFunction.Min;
                case OperationType.Maximun:
                    return AggregationFunction.Max;
                case OperationType.Distinctcount:
                    return AggregationFunction.DistinctCount;
                case OperationType.Firstvalue:
                    return AggregationFunction.FirstChild;
                case OperationType.Lastvalue:
                    return AggregationFunction.LastChild;
                case OperationType.Firstnonemptyvalue:
                    return AggregationFunction.FirstNonEmpty;
                case OperationType.Lastnonemptyvalue:
                    return AggregationFunction.LastNonEmpty;
                default:
                    return AggregationFunction.None;
            }
        }

        /// <summary>
        /// Static because it needs no log or SQL helper: it builds the time dimension from a fixed
        /// XMLA Create command rather than through AMO objects, so it needs no data source view.
        /// </summary>
        public static void CreateTimeDimension(Server server, Database db, string dimensionName)
        {
            // The database ID fills the parent object and the dimension name fills both ID and
            // Name; both go through SecurityElement.Escape so characters such as &, <, >, quotes
            // and apostrophes become XML entities, e.g. "A&B" becomes "A&amp;B". The definition
            // carries a server-side time binding, a Date key attribute with rigid links to Month,
            // Week and other attributes, and two hierarchies: Year - Quarter - Month - Date and
            // Year - Week - Date.
            string DDLCommand = string.Format(@"<Create xmlns='http://schemas.microsoft.com/analysisservices/2003/engine'>
    <ParentObject>
        <DatabaseID>{0}</DatabaseID>
    </ParentObject>
    <ObjectDefinition>
        <Dimension xmlns:xsd='http://www.w3.org/2001/XMLSchema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:ddl2='http://schemas.microsoft.com/analysisservices/2003/engine/2' xmlns:ddl2_2='http://schemas.microsoft.com/analysisservices/2003/engine/2/2' xmlns:ddl100_100='http://schemas.microsoft.com/analysisservices/2008/engine/100/100' xmlns:ddl200='http://schemas.microsoft.com/analysisservices/2010/engine/200' xmlns:ddl200_200='http://schemas.microsoft.com/analysisservices/2010/engine/200/200'>
            <ID>{1}</ID>
            <Name>{1}</Name>
            <Annotations>
                <Annotation>
                    <Name>http://schemas.microsoft.com/DataWarehouse/Designer/1.0:DiagramLayout</Name>
                </Annotation>
                <Annotation>
                    <Name>http://schemas.microsoft.com/DataWarehouse/Designer/1.0:ShowFriendlyNames</Name>
                    <Value>true</Value>
                </Annotation>
                <Annotation>
                    <Name>http://schemas.microsoft.com/DataWarehouse/Designer/1.0:ShowRelationshipNames</Name>
                    <Value>false</Value>
                </Annotation>
                <Annotation>
                    <Name>http://schemas.microsoft.com/DataWarehouse/Designer/1.0:UseDiagramDefaultLayout</Name>
                    <Value>true</Value>
                </Annotation>
                <Annotation>
                    <Name>http://schemas.microsoft.com/DataWarehouse/Designer/1.0:DiagramViewPortLeft</Name>
                    <Value>0</Value>
                </Annotation>
                <Annotation>
                    <Name>http://schemas.microsoft.com/DataWarehouse/Designer/1.0:DiagramViewPortTop</Name>
                    <Value>0</Value>
                </Annotation>
                <Annotation>
                    <Name>http://schemas.microsoft.com/DataWarehouse/Designer/1.0:DiagramBoundingLeft</Name>
                    <Value>0</Value>
                </Annotation>
                <Annotation>
                    <Name>http://schemas.microsoft.com/DataWarehouse/Designer/1.0:DiagramBoundingTop</Name>
                    <Value>0</Value>
                </Annotation>
                <Annotation>
                    <Name>http://schemas.microsoft.com/DataWarehouse/Designer/1.0:DiagramZoom</Name>
                    <Value>100</Value>
                </Annotation>
                <Annotation>
                    <Name>http://schemas.microsoft.com/DataWarehouse/Designer/1.0:ARDiagramLayout</Name>
                    <Value>
                        <DiagramLayout ZoomPercent='100' ViewPortX='0' ViewPortY='0' xmlns=''>
                            <Shapes NodeWidth='141'>
                                <Shape Id='Date' Expanded='false'>
                                    <Attributes>
                                        <Attribute Id='Date' />
                                        <Attribute Id='Day Of Month' />
                                        <Attribute Id='Day Of Quarter' />
                                        <Attribute Id='Day Of Week' />
                                        <Attribute Id='Day Of Year' />
                                        <Attribute Id='Month Of Quarter' />
                                        <Attribute Id='Month Of Year' />
                                        <Attribute Id='Week Of Year' />
                                    </Attributes>
                                    <Position x='20' y='20' />
                                </Shape>
                                <Shape Id='Week' Expanded='false'>
                                    <Attributes>
                                        <Attribute Id='Week' />
                                    </Attributes>
                                    <Position x='201' y='20' />
                                </Shape>
                                <Shape Id='Year' Expanded='false'>
                                    <Attributes>
                                        <Attribute Id='Year' />
                                    </Attributes>
                                    <Position x='563' y='20' />
                                </Shape>
                                <Shape Id='Month' Expanded='false'>
                                    <Attributes>
                                        <Attribute Id='Month' />
                                        <Attribute Id='Quarter Of Year' />
                                    </Attributes>
                                    <Position x='201' y='68' />
                                </Shape>
                                <Shape Id='Quarter' Expanded='false'>
                                    <Attributes>
                                        <Attribute Id='Quarter' />
                                    </Attributes>
                                    <Position x='382' y='68' />
                                </Shape>
                            </Shapes>
                        </DiagramLayout>
                    </Value>
                </Annotation>
            </Annotations>
            <Source xsi:type='TimeBinding'>
                <CalendarStartDate>2000-01-01T00:00:00Z</CalendarStartDate>
                <CalendarEndDate>2099-06-01T00:00:00Z</CalendarEndDate>
                <FirstDayOfWeek>2</FirstDayOfWeek>
            </Source>
            <Type>Time</Type>
            <Language>1033</Language>
            <Collation>Latin1_General_CI_AS</Collation>
            <UnknownMemberName>Unknown</UnknownMemberName>
            <Attributes>
                <Attribute>
                    <ID>Date</ID>
                    <Name>Date</Name>
                    <Type>Days</Type>
                    <Usage>Key</Usage>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Date</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <AttributeRelationships>
                        <AttributeRelationship>
                            <AttributeID>Month</AttributeID>
                            <RelationshipType>Rigid</RelationshipType>
                            <Name>Month</Name>
                        </AttributeRelationship>
                        <AttributeRelationship>
                            <AttributeID>Month Of Year</AttributeID>
                            <RelationshipType>Rigid</RelationshipType>
                            <Name>Month Of Year</Name>
                        </AttributeRelationship>
                        <AttributeRelationship>
                            <AttributeID>Month Of Quarter</AttributeID>
                            <RelationshipType>Rigid</RelationshipType>
                            <Name>Month Of Quarter</Name>
                        </AttributeRelationship>
                        <AttributeRelationship>
                            <AttributeID>Week</AttributeID>
                            <RelationshipType>Rigid</RelationshipType>
                            <Name>Week</Name>
                        </AttributeRelationship>
                        <AttributeRelationship>
                            <AttributeID>Week Of Year</AttributeID>
                            <RelationshipType>Rigid</RelationshipType>
                            <Name>Week Of Year</Name>
                        </AttributeRelationship>
                        <AttributeRelationship>
                            <AttributeID>Day Of Year</AttributeID>
                            <Name>Day Of Year</Name>
                        </AttributeRelationship>
                        <AttributeRelationship>
                            <AttributeID>Day Of Quarter</AttributeID>
                            <Name>Day Of Quarter</Name>
                        </AttributeRelationship>
                        <AttributeRelationship>
                            <AttributeID>Day Of Month</AttributeID>
                            <Name>Day Of Month</Name>
                        </AttributeRelationship>
                        <AttributeRelationship>
                            <AttributeID>Day Of Week</AttributeID>
                            <Name>Day Of Week</Name>
                        </AttributeRelationship>
                    </AttributeRelationships>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Year</ID>
                    <Name>Year</Name>
                    <Type>Years</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Date</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Quarter</ID>
                    <Name>Quarter</Name>
                    <Type>Quarters</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Date</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <AttributeRelationships>
                        <AttributeRelationship>
                            <AttributeID>Year</AttributeID>
                            <RelationshipType>Rigid</RelationshipType>
                            <Name>Year</Name>
                        </AttributeRelationship>
                    </AttributeRelationships>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Month</ID>
                    <Name>Month</Name>
                    <Type>Months</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Date</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <AttributeRelationships>
                        <AttributeRelationship>
                            <AttributeID>Quarter</AttributeID>
                            <RelationshipType>Rigid</RelationshipType>
                            <Name>Quarter</Name>
                        </AttributeRelationship>
                        <AttributeRelationship>
                            <AttributeID>Quarter Of Year</AttributeID>
                            <RelationshipType>Rigid</RelationshipType>
                            <Name>Quarter Of Year</Name>
                        </AttributeRelationship>
                    </AttributeRelationships>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Week</ID>
                    <Name>Week</Name>
                    <Type>Weeks</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Date</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <AttributeRelationships>
                        <AttributeRelationship>
                            <AttributeID>Year</AttributeID>
                            <RelationshipType>Rigid</RelationshipType>
                            <Name>Year</Name>
                        </AttributeRelationship>
                    </AttributeRelationships>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Day Of Year</ID>
                    <Name>Day Of Year</Name>
                    <Type>DayOfYear</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Integer</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Day Of Quarter</ID>
                    <Name>Day Of Quarter</Name>
                    <Type>DayOfQuarter</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Integer</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Day Of Month</ID>
                    <Name>Day Of Month</Name>
                    <Type>DayOfMonth</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Integer</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Day Of Week</ID>
                    <Name>Day Of Week</Name>
                    <Type>DayOfWeek</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Integer</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Week Of Year</ID>
                    <Name>Week Of Year</Name>
                    <Type>WeekOfYear</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Integer</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Month Of Year</ID>
                    <Name>Month Of Year</Name>
                    <Type>MonthOfYear</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Integer</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Month Of Quarter</ID>
                    <Name>Month Of Quarter</Name>
                    <Type>MonthOfQuarter</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Integer</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <OrderBy>Key</OrderBy>
                </Attribute>
                <Attribute>
                    <ID>Quarter Of Year</ID>
                    <Name>Quarter Of Year</Name>
                    <Type>QuarterOfYear</Type>
                    <KeyColumns>
                        <KeyColumn>
                            <DataType>Integer</DataType>
                            <Source xsi:type='TimeAttributeBinding' />
                        </KeyColumn>
                    </KeyColumns>
                    <NameColumn>
                        <DataType>WChar</DataType>
                    </NameColumn>
                    <OrderBy>Key</OrderBy>
                </Attribute>
            </Attributes>
            <Hierarchies>
                <Hierarchy>
                    <ID>Year -  Quarter -  Month -  Date</ID>
                    <Name>Year -  Quarter -  Month -  Date</Name>
                    <Levels>
                        <Level>
                            <ID>Year</ID>
                            <Name>Year</Name>
                            <SourceAttributeID>Year</SourceAttributeID>
                        </Level>
                        <Level>
                            <ID>Quarter</ID>
                            <Name>Quarter</Name>
                            <SourceAttributeID>Quarter</SourceAttributeID>
                        </Level>
                        <Level>
                            <ID>Month</ID>
                            <Name>Month</Name>
                            <SourceAttributeID>Month</SourceAttributeID>
                        </Level>
                        <Level>
                            <ID>Date</ID>
                            <Name>Date</Name>
                            <SourceAttributeID>Date</SourceAttributeID>
                        </Level>
                    </Levels>
                </Hierarchy>
                <Hierarchy>
                    <ID>Year -  Week -  Date</ID>
                    <Name>Year -  Week -  Date</Name>
                    <Levels>
                        <Level>
                            <ID>Year</ID>
                            <Name>Year</Name>
                            <SourceAttributeID>Year</SourceAttributeID>
                        </Level>
                        <Level>
                            <ID>Week</ID>
                            <Name>Week</Name>
                            <SourceAttributeID>Week</SourceAttributeID>
                        </Level>
                        <Level>
                            <ID>Date</ID>
                            <Name>Date</Name>
                            <SourceAttributeID>Date</SourceAttributeID>
                        </Level>
                    </Levels>
                </Hierarchy>
            </Hierarchies>
            <ProactiveCaching>
                <SilenceInterval>-PT1S</SilenceInterval>
                <Latency>-PT1S</Latency>
                <SilenceOverrideInterval>-PT1S</SilenceOverrideInterval>
                <ForceRebuildInterval>-PT1S</ForceRebuildInterval>
                <Source xsi:type='ProactiveCachingInheritedBinding' />
            </ProactiveCaching>
        </Dimension>
    </ObjectDefinition>
</Create>", System.Security.SecurityElement.Escape(db.ID), System.Security.SecurityElement.Escape(dimensionName));
            // Executing the command creates the dimension on the server directly, outside the
            // local Database object, which does not yet know about it.
            server.Execute(DDLCommand);
            // Refresh reloads the database from the server so the new dimension appears in
            // db.Dimensions, which AddCubeDimensions needs when it looks the dimension up by name.
            db.Refresh();
        }



        /// <summary>
        /// Shared by every instance method for progress and error lines, including the indented
        /// table and column lines from CreateDataItem.
        /// </summary>
        private LogControl logControl;
        /// <summary>
        /// Used only by CreateDataSource, to get the connection string for each data source name.
        /// </summary>
        private Fenlalio.BI.Helpers.SQLHelper sqlHelper;
    }
}
