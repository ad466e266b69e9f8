/*
 * Carries one row of the meta-attribute query as a flat record. Each value sits in a private field
 * behind a plain get/set property, with no checks or conversions. The DataContractSerializer
 * writes and reads only the properties marked DataMember, so the fields themselves and
 * ExtensionData stay off the wire. Seven members are required and six are optional, and that split
 * decides what a sender may leave out.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Serializable lets runtime formatters copy the fields, while the DataContract attribute
    /// governs WCF serialization. This contract sets no Name; the derived
    /// GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContract supplies the wire name.
    /// </summary>
    [global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// No DataMember sets an Order, so members are written after base-class members in
		/// alphabetical order. Renaming a property therefore changes both its element name and its
		/// position in the XML.
		/// </summary>
		private long _id;
        private string _name;
        private string _text;
        private string _type;
        private string _limitedValues;
        private bool _isMultiSelection;
        private bool _isRequired;
        /// <summary>
        /// The Nullable wrappers let the event fields carry no value at all: null means absent, not
        /// the default value of the type.
        /// </summary>
        private global::System.Nullable<EventLevelDataContract> _eventLevel;
        private global::System.Nullable<EventActionDataContract> _event;
        private string _eventTarget;
        private string _assemblyLocation;
        private string _assemblyMethod;
        private string _assemblyClass;


        /// <summary>
        /// NonSerialized keeps this field out of formatter serialization driven by Serializable; it
        /// is used only for the data-contract round trip.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired = true makes deserialization fail with a SerializationException when the
        /// element is missing, instead of leaving 0 in Id.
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
        /// Optional from here to the end of the members: when the element is missing, the property
        /// stays null.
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
		/// The DataContractSerializer stores unrecognized elements here and writes them out again
		/// on reserialization. An instance that is passed through therefore keeps data this class
		/// does not declare.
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
