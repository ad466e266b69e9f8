// Stand-in for Analysis Management Objects (Microsoft.AnalysisServices): the object model holds what
// callers set; everything that would talk to an Analysis Services server (Connect, Update, Drop,
// Process, Refresh, Execute) throws InvalidOperationException, as no such server can be had here.
// Only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Microsoft.AnalysisServices
{
    internal static class NoServer
    {
        public static InvalidOperationException Fail(string what)
        {
            return new InvalidOperationException("No Analysis Services server is available here: cannot " + what + ".");
        }
    }

    public abstract partial class NamedComponent
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public abstract partial class MajorObject : NamedComponent
    {
        public void Update() { throw NoServer.Fail("update " + Name); }
        public void Update(UpdateOptions options) { throw NoServer.Fail("update " + Name); }
        public void Drop() { throw NoServer.Fail("drop " + Name); }
        public void Refresh() { throw NoServer.Fail("refresh " + Name); }
    }

    /// <summary>Named items keyed by ID and name; Add(name) gives the item that name as its ID.</summary>
    public partial class AmoCollection<T> : IEnumerable<T> where T : NamedComponent
    {
        private readonly List<T> items = new List<T>();
        private readonly Func<string, T> create;

        internal AmoCollection(Func<string, T> create) { this.create = create; }

        public int Count { get { return items.Count; } }
        public T this[int index] { get { return items[index]; } }

        public T Add(string name)
        {
            T item = create(name);
            item.Name = name;
            if (item.ID == null) item.ID = name;
            return Add(item);
        }

        public T Add(T item)
        {
            if (items.Exists(i => i.ID == item.ID))
                throw new InvalidOperationException("An item with ID '" + item.ID + "' already exists.");
            items.Add(item);
            return item;
        }

        public T Find(string id) { return items.Find(i => i.ID == id); }
        public T FindByName(string name) { return items.Find(i => i.Name == name); }

        public T GetByName(string name)
        {
            T item = FindByName(name);
            if (item == null) throw new InvalidOperationException("No item named '" + name + "'.");
            return item;
        }

        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public partial class Server : NamedComponent
    {
        public Server()
        {
            Databases = new AmoCollection<Database>(n => new Database(this));
        }

        public AmoCollection<Database> Databases { get; private set; }

        public void Connect(string connectionString) { throw NoServer.Fail("connect to '" + connectionString + "'"); }
        /// <summary>
        /// Execute returns nothing here, unlike AMO, where Server.Execute gives back an
        /// XmlaResultCollection of the server's results; here it always throws before any command
        /// is sent.
        /// </summary>
        public void Execute(string command) { throw NoServer.Fail("execute a command"); }
    }

    public partial class Database : MajorObject
    {
        internal Database(Server parent)
        {
            Parent = parent;
            DataSources = new AmoCollection<DataSource>(n => new DataSource());
            DataSourceViews = new AmoCollection<DataSourceView>(n => new DataSourceView(this));
            Dimensions = new AmoCollection<Dimension>(n => new Dimension());
            Cubes = new AmoCollection<Cube>(n => new Cube(this));
        }

        public Server Parent { get; private set; }
        public AmoCollection<DataSource> DataSources { get; private set; }
        public AmoCollection<DataSourceView> DataSourceViews { get; private set; }
        public AmoCollection<Dimension> Dimensions { get; private set; }
        public AmoCollection<Cube> Cubes { get; private set; }

        public void Process(ProcessType type) { throw NoServer.Fail("process " + Name); }
    }

    public partial class DataSource : MajorObject
    {
        public string ConnectionString { get; set; }
        public DataSourceIsolation Isolation { get; set; }
        public ImpersonationInfo ImpersonationInfo { get; set; }
    }

    public partial class ImpersonationInfo
    {
        public ImpersonationMode ImpersonationMode { get; set; }
    }

    public partial class DataSourceView : MajorObject
    {
        private readonly Database parent;

        internal DataSourceView(Database parent) { this.parent = parent; }

        public string DataSourceID { get; set; }
        public DataSet Schema { get; set; }

        /// <summary>The database's data source whose ID is DataSourceID, or null.</summary>
        public DataSource DataSource { get { return parent.DataSources.Find(DataSourceID); } }
    }

    public abstract partial class Binding
    {
    }

    public partial class DataSourceViewBinding : Binding
    {
        public DataSourceViewBinding(string dataSourceViewID) { DataSourceViewID = dataSourceViewID; }
        public string DataSourceViewID { get; set; }
    }

    public partial class DsvTableBinding : Binding
    {
        public DsvTableBinding(string dataSourceViewID, string tableID)
        {
            DataSourceViewID = dataSourceViewID;
            TableID = tableID;
        }
        public string DataSourceViewID { get; set; }
        public string TableID { get; set; }
    }

    public partial class DataItem
    {
        public DataItem(string tableID, string columnID, OleDbType dataType)
        {
            TableID = tableID;
            ColumnID = columnID;
            DataType = dataType;
        }
        public string TableID { get; set; }
        public string ColumnID { get; set; }
        public OleDbType DataType { get; set; }
    }

    public partial class Dimension : MajorObject
    {
        public Dimension()
        {
            Attributes = new AmoCollection<DimensionAttribute>(n => new DimensionAttribute());
        }

        public DimensionType Type { get; set; }
        public ProcessingGroup ProcessingGroup { get; set; }
        public ProcessingMode ProcessingMode { get; set; }
        public UnknownMemberBehavior UnknownMember { get; set; }
        public string AttributeAllMemberName { get; set; }
        public Binding Source { get; set; }
        public DimensionStorageMode StorageMode { get; set; }
        public AmoCollection<DimensionAttribute> Attributes { get; private set; }
    }

    public partial class DimensionAttribute : NamedComponent
    {
        public DimensionAttribute() { KeyColumns = new List<DataItem>(); }
        public AttributeUsage Usage { get; set; }
        public List<DataItem> KeyColumns { get; private set; }
    }

    public partial class Cube : MajorObject
    {
        internal Cube(Database parent)
        {
            Parent = parent;
            Dimensions = new CubeDimensionCollection(this);
            MeasureGroups = new AmoCollection<MeasureGroup>(n => new MeasureGroup(n));
        }

        public Database Parent { get; private set; }
        public StorageMode StorageMode { get; set; }
        public CubeDimensionCollection Dimensions { get; private set; }
        public AmoCollection<MeasureGroup> MeasureGroups { get; private set; }
    }

    public partial class CubeDimension : NamedComponent
    {
        internal Cube Parent { get; set; }
        public string DimensionID { get; set; }
        public Dimension Dimension { get { return Parent.Parent.Dimensions.Find(DimensionID); } }
    }

    /// <summary>Add(dimensionID) takes ID and name from the database dimension with that ID.</summary>
    public partial class CubeDimensionCollection : AmoCollection<CubeDimension>
    {
        private readonly Cube parent;

        internal CubeDimensionCollection(Cube parent) : base(n => new CubeDimension()) { this.parent = parent; }

        public new CubeDimension Add(string dimensionID)
        {
            Dimension dimension = parent.Parent.Dimensions.Find(dimensionID);
            if (dimension == null) throw new InvalidOperationException("No dimension with ID '" + dimensionID + "'.");
            return Add(new CubeDimension { ID = dimension.ID, Name = dimension.Name, DimensionID = dimension.ID, Parent = parent });
        }
    }

    public partial class MeasureGroup : MajorObject
    {
        public MeasureGroup(string name)
        {
            Name = name;
            ID = name;
            Measures = new AmoCollection<Measure>(n => new Measure(n));
            Dimensions = new List<MeasureGroupDimension>();
            Partitions = new AmoCollection<Partition>(n => new Partition());
        }

        public ProcessingMode ProcessingMode { get; set; }
        public MeasureGroupType Type { get; set; }
        public bool IgnoreUnrelatedDimensions { get; set; }
        public AmoCollection<Measure> Measures { get; private set; }
        public List<MeasureGroupDimension> Dimensions { get; private set; }
        public AmoCollection<Partition> Partitions { get; private set; }
    }

    public partial class Measure : NamedComponent
    {
        public Measure(string name)
        {
            Name = name;
            ID = name;
        }

        public AggregationFunction AggregateFunction { get; set; }
        public DataItem Source { get; set; }
        public MeasureDataType DataType { get; set; }
    }

    public abstract partial class MeasureGroupDimension
    {
        public string CubeDimensionID { get; set; }
    }

    /// <summary>Attributes of a measure group dimension; Add(attributeID) adds one for that attribute.</summary>
    public partial class MeasureGroupAttributeCollection : List<MeasureGroupAttribute>
    {
        public MeasureGroupAttribute Add(string attributeID)
        {
            MeasureGroupAttribute attribute = new MeasureGroupAttribute { AttributeID = attributeID };
            Add(attribute);
            return attribute;
        }
    }

    public partial class RegularMeasureGroupDimension : MeasureGroupDimension
    {
        public RegularMeasureGroupDimension() { Attributes = new MeasureGroupAttributeCollection(); }
        public RegularMeasureGroupDimension(string cubeDimensionID) : this() { CubeDimensionID = cubeDimensionID; }
        public MeasureGroupAttributeCollection Attributes { get; private set; }
    }

    public partial class DegenerateMeasureGroupDimension : MeasureGroupDimension
    {
        public DegenerateMeasureGroupDimension(string cubeDimensionID)
        {
            CubeDimensionID = cubeDimensionID;
            Attributes = new MeasureGroupAttributeCollection();
        }
        public MeasureGroupAttributeCollection Attributes { get; private set; }
    }

    public partial class ReferenceMeasureGroupDimension : RegularMeasureGroupDimension
    {
        public ReferenceDimensionMaterialization Materialization { get; set; }
        public string IntermediateCubeDimensionID { get; set; }
        public string IntermediateGranularityAttributeID { get; set; }
    }

    public partial class MeasureGroupAttribute
    {
        public MeasureGroupAttribute() { KeyColumns = new List<DataItem>(); }
        public string AttributeID { get; set; }
        public MeasureGroupAttributeType Type { get; set; }
        public List<DataItem> KeyColumns { get; private set; }
    }

    public partial class Partition : MajorObject
    {
        public StorageMode StorageMode { get; set; }
        public Binding Source { get; set; }
    }

    /// <summary>Maps a .NET column type to the OLE DB type a DataItem binds.</summary>
    public static partial class OleDbTypeConverter
    {
        public static OleDbType GetRestrictedOleDbType(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return OleDbType.Boolean;
                case TypeCode.Byte: return OleDbType.UnsignedTinyInt;
                case TypeCode.SByte:
                case TypeCode.Int16: return OleDbType.SmallInt;
                case TypeCode.Int32: return OleDbType.Integer;
                case TypeCode.Int64: return OleDbType.BigInt;
                case TypeCode.UInt16: return OleDbType.UnsignedSmallInt;
                case TypeCode.UInt32: return OleDbType.UnsignedInt;
                case TypeCode.UInt64: return OleDbType.UnsignedBigInt;
                case TypeCode.Single: return OleDbType.Single;
                case TypeCode.Double: return OleDbType.Double;
                case TypeCode.Decimal: return OleDbType.Currency;
                case TypeCode.DateTime: return OleDbType.Date;
                case TypeCode.String:
                case TypeCode.Char: return OleDbType.WChar;
            }
            if (type == typeof(Guid)) return OleDbType.Guid;
            if (type == typeof(byte[])) return OleDbType.Binary;
            throw new ArgumentException("No OLE DB type for " + type + ".");
        }
    }

    public enum UpdateOptions { Default, ExpandFull }
    public enum ProcessType { ProcessDefault, ProcessFull }
    public enum StorageMode { Molap, Rolap, Holap }
    public enum DimensionStorageMode { Molap, Rolap }
    public enum DataSourceIsolation { ReadCommitted, Snapshot }
    public enum ImpersonationMode { Default, ImpersonateServiceAccount }
    public enum DimensionType { Regular, Time }
    public enum ProcessingGroup { ByAttribute, ByTable }
    public enum ProcessingMode { Regular, LazyAggregations }
    public enum UnknownMemberBehavior { Visible, Hidden, None }
    public enum AttributeUsage { Regular, Key, Parent }
    public enum MeasureGroupType { Regular }
    public enum MeasureDataType { Inherited, BigInt }
    public enum MeasureGroupAttributeType { Regular, Granularity }
    public enum ReferenceDimensionMaterialization { Indirect, Regular }
    public enum AggregationFunction { Sum, Count, Min, Max, DistinctCount, None, ByAccount, FirstChild, LastChild, FirstNonEmpty, LastNonEmpty }
}
