/*
 * One row of the meta object context query. It repeats the attribute columns of the meta-attribute
 * result and adds a key, a deleted flag, meta object context columns and page identification
 * columns. Each property is a bare get/set over its own field, so the object is a flat record with
 * no logic. Everything is required except the six event and assembly members, so a row that lacks,
 * for example, PageIdentificationName fails to deserialize rather than arriving empty.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Uses the same attribute pair as the other result sets: Serializable for runtime formatters
    /// and DataContract for WCF. The wire Name is left to the derived class.
    /// </summary>
    [global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// There are twenty-four backing fields, one per DataMember property. With no Order values,
		/// the serializer sorts the members alphabetically after base-class members, so Deleted
		/// precedes EventLevel and Id on the wire whatever the declaration order.
		/// </summary>
		private long _id;
        private string _name;
        private string _key;
        private string _type;
        /// <summary>
        /// A plain bool, so a sender that never set it sends false, and deserialization still
        /// demands the element.
        /// </summary>
        private bool _deleted;
        private string _text;
        private string _limitedValues;
        private bool _isMultiSelection;
        private bool _isRequired;
        /// <summary>
        /// These are the only Nullable members: null means the event level or action is absent, and
        /// as optional members they may be left out of the XML entirely.
        /// </summary>
        private global::System.Nullable<EventLevelDataContract> _eventLevel;
        private global::System.Nullable<EventActionDataContract> _event;
        private string _eventTarget;
        private string _assemblyLocation;
        private string _assemblyMethod;
        private string _assemblyClass;
        /// <summary>
        /// The fields from here on carry meta object context and page identification data in the
        /// same row.
        /// </summary>
        private long _metaObjectContextId;
        private string _metaObjectContextName;
        private string _metaObjectContextFieldName;
        private string _metaObjectContextValue;
        /// <summary>
        /// Declared without Nullable and marked required, so its element must be present in every
        /// row.
        /// </summary>
        private MetaObjectContextOptionDataContract _metaObjectContextOption;
        private long _pageIdentificationId;
        private string _pageIdentificationName;
        private string _pageIdentificationDescription;
        private string _pageIdentificationPageId;


        /// <summary>
        /// Excluded from Serializable formatting; it is filled only through the data-contract path.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A missing required member throws a SerializationException on deserialization, so an Id
        /// of 0 can only come from a sender that wrote 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public long Id
        {
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string Name
        {
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string Key
        {
			get
			{
				return _key;
			}
			set
			{
				_key = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string Type
        {
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public bool Deleted
        {
			get
			{
				return _deleted;
			}
			set
			{
				_deleted = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string Text
        {
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string LimitedValues
        {
			get
			{
				return _limitedValues;
			}
			set
			{
				_limitedValues = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public bool IsMultiSelection
        {
			get
			{
				return _isMultiSelection;
			}
			set
			{
				_isMultiSelection = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public bool IsRequired
        {
			get
			{
				return _isRequired;
			}
			set
			{
				_isRequired = value;
			}
		}

        /// <summary>
        /// The first optional member: when its element is absent, the field keeps null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = false)]
        public global::System.Nullable<EventLevelDataContract> EventLevel
        {
			get
			{
				return _eventLevel;
			}
			set
			{
				_eventLevel = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = false)]
        public global::System.Nullable<EventActionDataContract> Event
        {
			get
			{
				return _event;
			}
			set
			{
				_event = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = false)]
        public string EventTarget
        {
			get
			{
				return _eventTarget;
			}
			set
			{
				_eventTarget = value;
			}
		}
        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = false)]
        public string AssemblyLocation
        {
			get
			{
				return _assemblyLocation;
			}
			set
			{
				_assemblyLocation = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = false)]
        public string AssemblyMethod
        {
			get
			{
				return _assemblyMethod;
			}
			set
			{
				_assemblyMethod = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = false)]
        public string AssemblyClass
        {
			get
			{
				return _assemblyClass;
			}
			set
			{
				_assemblyClass = value;
			}
		}

        /// <summary>
        /// Required again from here to the end, including every MetaObjectContext and
        /// PageIdentification column.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public long MetaObjectContextId
        {
			get
			{
				return _metaObjectContextId;
			}
			set
			{
				_metaObjectContextId = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string MetaObjectContextName
        {
			get
			{
				return _metaObjectContextName;
			}
			set
			{
				_metaObjectContextName = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string MetaObjectContextFieldName
        {
			get
			{
				return _metaObjectContextFieldName;
			}
			set
			{
				_metaObjectContextFieldName = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string MetaObjectContextValue
        {
			get
			{
				return _metaObjectContextValue;
			}
			set
			{
				_metaObjectContextValue = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public MetaObjectContextOptionDataContract MetaObjectContextOption
        {
			get
			{
				return _metaObjectContextOption;
			}
			set
			{
				_metaObjectContextOption = value;
			}
		}

        /// <summary>
        /// Long ids default to 0 on a new instance, and serialization writes that 0 instead of
        /// omitting it, since EmitDefaultValue is not turned off.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public long PageIdentificationId
        {
			get
			{
				return _pageIdentificationId;
			}
			set
			{
				_pageIdentificationId = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string PageIdentificationName
        {
			get
			{
				return _pageIdentificationName;
			}
			set
			{
				_pageIdentificationName = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string PageIdentificationDescription
        {
			get
			{
				return _pageIdentificationDescription;
			}
			set
			{
				_pageIdentificationDescription = value;
			}
		}

        [global::System.Runtime.Serialization.DataMemberAttribute( IsRequired = true)]
        public string PageIdentificationPageId
        {
			get
			{
				return _pageIdentificationPageId;
			}
			set
			{
				_pageIdentificationPageId = value;
			}
		}

		/// <summary>
		/// Unknown elements read during deserialization are stored here and written back on
		/// reserialization, so rows passed through keep columns this class does not declare.
		/// </summary>
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
    }
}
