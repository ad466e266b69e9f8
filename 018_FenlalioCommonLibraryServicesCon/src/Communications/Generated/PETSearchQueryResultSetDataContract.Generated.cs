/*
 * Carries one row of a PET search result as a WCF data contract;
 * PETSearchQueryResultSetDataContract derives from it under the contract name
 * PETSearchQueryResultSet, and PETSearchResponseMessageGenerated returns a CustomListDataContract
 * of those rows. The DataContractSerializer writes the EntityDataContract members first, then
 * these DataMember properties sorted by name. On reading, it fails with a SerializationException
 * if a member marked IsRequired=true has no element. Unrecognised elements are held in
 * ExtensionData and written back out, so they survive a round trip through this type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;



    [DataContract( Namespace = "http://www.vendor.example/commonlibrary/Communications")]
    [System.Serializable()]
    public partial class PETSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Kept out of [Serializable] formatting; the DataContractSerializer fills and reads it
        /// only through the ExtensionData property.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _uniqueIdentifier;
        /// <summary>
        /// Required means the element must be present in every incoming message, but a nil element
        /// still passes, so a null string can arrive here.
        /// </summary>
        [DataMember(IsRequired=true)]
        public string UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            set { _uniqueIdentifier = value; }
        }

        private string _externalId;
        [DataMember(IsRequired=false)]
        public string ExternalId
        {
            get { return _externalId; }
            set { _externalId = value; }
        }

        private string _internalId;
        [DataMember(IsRequired=false)]
        public string InternalId
        {
            get { return _internalId; }
            set { _internalId = value; }
        }

        /// <summary>
        /// A nullable value type, so an absent element leaves null here rather than the type's
        /// default value.
        /// </summary>
        private PETEventTypeDataContract? _eventType;
        [DataMember(IsRequired=false)]
        public PETEventTypeDataContract? EventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }

        private string _origin;
        [DataMember(IsRequired=true)]
        public string Origin
        {
            get { return _origin; }
            set { _origin = value; }
        }

        private string _destination;
        [DataMember(IsRequired=true)]
        public string Destination
        {
            get { return _destination; }
            set { _destination = value; }
        }

        private string _userCode;
        [DataMember(IsRequired=true)]
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        private string _userName;
        [DataMember(IsRequired=true)]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _companyCode;
        [DataMember(IsRequired=true)]
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        private string _companyName;
        [DataMember(IsRequired=true)]
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        /// <summary>
        /// A required DateTime cannot be nil, so an incoming message must carry an actual date; a
        /// newly constructed instance holds DateTime.MinValue until set.
        /// </summary>
        private DateTime _eventDate;
        [DataMember(IsRequired=true)]
        public DateTime EventDate
        {
            get { return _eventDate; }
            set { _eventDate = value; }
        }

        private string _resultType;
        [DataMember(IsRequired=true)]
        public string ResultType
        {
            get { return _resultType; }
            set { _resultType = value; }
        }

        /// <summary>
        /// Required long with no nullable form: a new instance holds 0, and that 0 is written like
        /// any other id.
        /// </summary>
        private long _itemId;
        [DataMember(IsRequired=true)]
        public long ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// With no nullable form, false is sent both when set to false and when never set.
        /// </summary>
        private bool _isPlatformExternalItem;
        [DataMember(IsRequired=true)]
        public bool IsPlatformExternalItem
        {
            get { return _isPlatformExternalItem; }
            set { _isPlatformExternalItem = value; }
        }

    	/// <summary>
    	/// Implements IExtensibleDataObject; code that copies this object member by member loses
    	/// the unknown elements kept here unless it also copies this property.
    	/// </summary>
    	public ExtensionDataObject ExtensionData
    	{ 
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
    	}
    }
}
