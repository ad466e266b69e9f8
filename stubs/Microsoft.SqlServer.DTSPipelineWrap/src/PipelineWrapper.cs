// Stand-in for the SSIS data-flow interop wrapper (Microsoft.SqlServer.Dts.Pipeline.Wrapper): a plain
// in-memory model of a data-flow layout (components, inputs, outputs, columns, paths, custom
// properties) that holds what callers set. The SSIS design-time components themselves and the
// databases they read metadata from can't be had here, so AcquireConnections and
// ReinitializeMetaData throw InvalidOperationException. Only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Dts.Runtime.Wrapper;

namespace Microsoft.SqlServer.Dts.Pipeline.Wrapper
{
    /// <summary>An ordered list of pipeline objects; New() appends a fresh one.</summary>
    public partial class DtsCollection<T> : IEnumerable<T>
    {
        protected readonly List<T> items = new List<T>();
        private readonly Func<T> create;

        internal DtsCollection(Func<T> create) { this.create = create; }

        public int Count { get { return items.Count; } }
        public T this[int index] { get { return items[index]; } }

        public T New()
        {
            T item = create();
            items.Add(item);
            return item;
        }

        internal void Insert(int index, T item) { items.Insert(index, item); }
        internal int IndexOf(T item) { return items.IndexOf(item); }

        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public partial interface IDTSPipeline100
    {
        DtsCollection<IDTSComponentMetaData100> ComponentMetaDataCollection { get; }
        DtsCollection<IDTSPath100> PathCollection { get; }
    }

    /// <summary>The data-flow task's inner object; hands out IDs unique within the pipeline.</summary>
    public partial class MainPipe : IDTSPipeline100
    {
        private int lastId;

        public MainPipe()
        {
            ComponentMetaDataCollection = new DtsCollection<IDTSComponentMetaData100>(() => new IDTSComponentMetaData100(this));
            PathCollection = new DtsCollection<IDTSPath100>(() => new IDTSPath100(NextId()));
        }

        public DtsCollection<IDTSComponentMetaData100> ComponentMetaDataCollection { get; private set; }
        public DtsCollection<IDTSPath100> PathCollection { get; private set; }

        internal int NextId() { return ++lastId; }
    }

    public partial class IDTSPath100
    {
        internal IDTSPath100(int id) { ID = id; }

        public int ID { get; private set; }
        public IDTSOutput100 StartPoint { get; private set; }
        public IDTSInput100 EndPoint { get; private set; }

        /// <summary>Joins output to input; the input then sees the output's columns as its virtual input.</summary>
        public void AttachPathAndPropagateNotifications(IDTSOutput100 startPoint, IDTSInput100 endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
            endPoint.Upstream = startPoint;
        }
    }

    public partial class IDTSCustomProperty100
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public partial class IDTSCustomPropertyCollection100 : DtsCollection<IDTSCustomProperty100>
    {
        internal IDTSCustomPropertyCollection100() : base(() => new IDTSCustomProperty100()) { }

        internal void Set(string name, object value)
        {
            IDTSCustomProperty100 property = items.Find(p => p.Name == name) ?? New();
            property.Name = name;
            property.Value = value;
        }
    }

    public partial class IDTSRuntimeConnection100
    {
        public IDTSConnectionManager100 ConnectionManager { get; set; }
        public string ConnectionManagerID { get; set; }
    }

    public partial class IDTSComponentMetaData100
    {
        internal IDTSComponentMetaData100(MainPipe pipe)
        {
            Pipe = pipe;
            ID = pipe.NextId();
            CustomPropertyCollection = new IDTSCustomPropertyCollection100();
            InputCollection = new DtsCollection<IDTSInput100>(() => new IDTSInput100(pipe));
            OutputCollection = new DtsCollection<IDTSOutput100>(() => new IDTSOutput100(pipe));
            RuntimeConnectionCollection = new DtsCollection<IDTSRuntimeConnection100>(() => new IDTSRuntimeConnection100());
        }

        internal MainPipe Pipe { get; private set; }
        public int ID { get; private set; }
        public string Name { get; set; }
        public string ComponentClassID { get; set; }
        public IDTSCustomPropertyCollection100 CustomPropertyCollection { get; private set; }
        public DtsCollection<IDTSInput100> InputCollection { get; private set; }
        public DtsCollection<IDTSOutput100> OutputCollection { get; private set; }
        public DtsCollection<IDTSRuntimeConnection100> RuntimeConnectionCollection { get; private set; }

        public CManagedComponentWrapper Instantiate() { return new CManagedComponentWrapper(this); }

        internal IDTSInput100 FindInput(int id) { foreach (IDTSInput100 i in InputCollection) if (i.ID == id) return i; throw new ArgumentException("No input " + id); }
        internal IDTSOutput100 FindOutput(int id) { foreach (IDTSOutput100 o in OutputCollection) if (o.ID == id) return o; throw new ArgumentException("No output " + id); }
    }

    /// <summary>Design-time face of a component. Reading metadata needs the installed SSIS component and its database.</summary>
    public partial class CManagedComponentWrapper
    {
        private readonly IDTSComponentMetaData100 component;

        internal CManagedComponentWrapper(IDTSComponentMetaData100 component) { this.component = component; }

        /// <summary>Gives the component its default shape: one input, one output, one runtime connection.</summary>
        public void ProvideComponentProperties()
        {
            if (component.InputCollection.Count == 0) component.InputCollection.New().Name = component.Name + " Input";
            if (component.OutputCollection.Count == 0) component.OutputCollection.New().Name = component.Name + " Output";
            if (component.RuntimeConnectionCollection.Count == 0) component.RuntimeConnectionCollection.New();
        }

        public void SetComponentProperty(string propertyName, object value) { component.CustomPropertyCollection.Set(propertyName, value); }

        public void AcquireConnections(object transaction)
        {
            throw new InvalidOperationException("SQL Server Integration Services is not available here: component '" + component.ComponentClassID + "' cannot connect to its data source.");
        }

        public void ReinitializeMetaData()
        {
            throw new InvalidOperationException("SQL Server Integration Services is not available here: component '" + component.ComponentClassID + "' cannot read its metadata.");
        }

        /// <summary>
        /// ReleaseConnections has an empty body here, so it always succeeds and releases nothing,
        /// while in SSIS it asks the component to let go of the connections it acquired.
        /// </summary>
        public void ReleaseConnections() { }

        /// <summary>Selects the upstream column with that lineage ID as an input column.</summary>
        public IDTSInputColumn100 SetUsageType(int inputID, IDTSVirtualInput100 virtualInput, int lineageID, DTSUsageType usageType)
        {
            // Here every call appends a new input column: the virtual input is ignored, the
            // lineage ID is not checked against it, and the usage type is stored as given. In
            // SSIS, a lineage ID that is already selected gets its usage type updated instead of
            // being added a second time, and UT_IGNORED removes the column.
            IDTSInputColumn100 column = component.FindInput(inputID).InputColumnCollection.New();
            column.LineageID = lineageID;
            column.UsageType = usageType;
            return column;
        }

        public void SetInputColumnProperty(int inputID, int inputColumnID, string propertyName, object value)
        {
            foreach (IDTSInputColumn100 column in component.FindInput(inputID).InputColumnCollection)
                if (column.ID == inputColumnID)
                {
                    // A property name the column does not have is added here as a new property,
                    // while in SSIS the component rejects a name it does not define.
                    column.CustomPropertyCollection.Set(propertyName, value);
                    return;
                }
            throw new ArgumentException("No input column " + inputColumnID);
        }

        public IDTSOutput100 InsertOutput(DTSInsertPlacement insertPlacement, int outputID)
        {
            IDTSOutput100 existing = component.FindOutput(outputID);
            IDTSOutput100 output = new IDTSOutput100(component.Pipe);
            int index = component.OutputCollection.IndexOf(existing);
            component.OutputCollection.Insert(insertPlacement == DTSInsertPlacement.IP_BEFORE ? index : index + 1, output);
            return output;
        }

        public void SetOutputProperty(int outputID, string propertyName, object value)
        {
            // As with the component and column setters, an unknown property name is added to the
            // output here instead of being rejected as SSIS would.
            component.FindOutput(outputID).CustomPropertyCollection.Set(propertyName, value);
        }
    }

    public partial class IDTSInput100
    {
        internal IDTSInput100(MainPipe pipe)
        {
            ID = pipe.NextId();
            InputColumnCollection = new IDTSInputColumnCollection100(pipe);
            ExternalMetadataColumnCollection = new DtsCollection<IDTSExternalMetadataColumn100>(() => new IDTSExternalMetadataColumn100(pipe.NextId()));
        }

        internal IDTSOutput100 Upstream { get; set; }
        public int ID { get; private set; }
        public string Name { get; set; }
        public IDTSInputColumnCollection100 InputColumnCollection { get; private set; }
        public DtsCollection<IDTSExternalMetadataColumn100> ExternalMetadataColumnCollection { get; private set; }

        /// <summary>The columns of the output attached to this input by a path (none when unattached).</summary>
        public IDTSVirtualInput100 GetVirtualInput()
        {
            IDTSVirtualInputColumnCollection100 columns = new IDTSVirtualInputColumnCollection100();
            if (Upstream != null)
                foreach (IDTSOutputColumn100 c in Upstream.OutputColumnCollection)
                    columns.Add(new IDTSVirtualInputColumn100 { Name = c.Name, LineageID = c.LineageID, DataType = c.DataType });
            return new IDTSVirtualInput100 { VirtualInputColumnCollection = columns };
        }
    }

    public partial class IDTSInputColumnCollection100 : DtsCollection<IDTSInputColumn100>
    {
        internal IDTSInputColumnCollection100(MainPipe pipe) : base(() => new IDTSInputColumn100(pipe.NextId())) { }
    }

    public partial class IDTSInputColumn100
    {
        internal IDTSInputColumn100(int id)
        {
            ID = id;
            CustomPropertyCollection = new IDTSCustomPropertyCollection100();
        }

        public int ID { get; private set; }
        public int LineageID { get; set; }
        public int ExternalMetadataColumnID { get; set; }
        public DTSUsageType UsageType { get; set; }
        public IDTSCustomPropertyCollection100 CustomPropertyCollection { get; private set; }
    }

    public partial class IDTSExternalMetadataColumn100
    {
        internal IDTSExternalMetadataColumn100(int id) { ID = id; }
        public int ID { get; private set; }
        public string Name { get; set; }
    }

    public partial class IDTSVirtualInput100
    {
        public IDTSVirtualInputColumnCollection100 VirtualInputColumnCollection { get; internal set; }
    }

    public partial class IDTSVirtualInputColumnCollection100 : IEnumerable<IDTSVirtualInputColumn100>
    {
        private readonly List<IDTSVirtualInputColumn100> items = new List<IDTSVirtualInputColumn100>();

        internal void Add(IDTSVirtualInputColumn100 column) { items.Add(column); }

        public int Count { get { return items.Count; } }
        public IDTSVirtualInputColumn100 this[int index] { get { return items[index]; } }

        public IDTSVirtualInputColumn100 this[string name]
        {
            get
            {
                IDTSVirtualInputColumn100 column = items.Find(c => c.Name == name);
                if (column == null) throw new ArgumentException("No virtual input column " + name);
                return column;
            }
        }

        public IEnumerator<IDTSVirtualInputColumn100> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public partial class IDTSVirtualInputColumn100
    {
        public string Name { get; set; }
        public int LineageID { get; set; }
        public DataType DataType { get; set; }
    }

    public partial class IDTSOutput100
    {
        internal IDTSOutput100(MainPipe pipe)
        {
            ID = pipe.NextId();
            OutputColumnCollection = new DtsCollection<IDTSOutputColumn100>(() => new IDTSOutputColumn100(pipe.NextId()));
            CustomPropertyCollection = new IDTSCustomPropertyCollection100();
        }

        public int ID { get; private set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsErrorOut { get; set; }
        public DtsCollection<IDTSOutputColumn100> OutputColumnCollection { get; private set; }
        public IDTSCustomPropertyCollection100 CustomPropertyCollection { get; private set; }
    }

    public partial class IDTSOutputColumn100
    {
        internal IDTSOutputColumn100(int id)
        {
            ID = id;
            LineageID = id;
            CustomPropertyCollection = new IDTSCustomPropertyCollection100();
        }

        public int ID { get; private set; }
        public int LineageID { get; private set; }
        public string Name { get; set; }
        public DataType DataType { get; private set; }
        public int Length { get; private set; }
        public int Precision { get; private set; }
        public int Scale { get; private set; }
        public int CodePage { get; private set; }
        public int ExternalMetadataColumnID { get; set; }
        public DTSRowDisposition ErrorRowDisposition { get; set; }
        public DTSRowDisposition TruncationRowDisposition { get; set; }
        public IDTSCustomPropertyCollection100 CustomPropertyCollection { get; private set; }

        public void SetDataTypeProperties(DataType dataType, int length, int precision, int scale, int codePage)
        {
            DataType = dataType;
            Length = length;
            Precision = precision;
            Scale = scale;
            CodePage = codePage;
        }
    }

    public enum DTSUsageType { UT_READONLY = 1 }
    public enum DTSInsertPlacement { IP_BEFORE = 0, IP_AFTER = 1 }
    public enum DTSRowDisposition { RD_FailComponent = 3 }
}
