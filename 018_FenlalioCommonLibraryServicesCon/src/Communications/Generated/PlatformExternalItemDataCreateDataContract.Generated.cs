/*
 * Carries the fields for creating a data record tied to a platform external item and is the first
 * type argument of PlatformExternalItemDataCUDListDataContract. All four members are required, so
 * an incoming message missing any of them fails with a SerializationException; unknown elements
 * are kept in ExtensionData.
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
    public partial class PlatformExternalItemDataCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required long with no nullable form: an unset value goes out as 0, never as an absent
        /// element.
        /// </summary>
        private long _platformExternalId;
        [DataMember(IsRequired=true)]
        public long PlatformExternalId
        {
            get { return _platformExternalId; }
            set { _platformExternalId = value; }
        }

        private string _externalAction;
        [DataMember(IsRequired=true)]
        public string ExternalAction
        {
            get { return _externalAction; }
            set { _externalAction = value; }
        }

        private string _previousOperationUniqueName;
        [DataMember(IsRequired=true)]
        public string PreviousOperationUniqueName
        {
            get { return _previousOperationUniqueName; }
            set { _previousOperationUniqueName = value; }
        }

        /// <summary>
        /// Members are sorted by name on output, giving the order ExternalAction, Id,
        /// PlatformExternalId, PreviousOperationUniqueName.
        /// </summary>
        private long _id;
        [DataMember(IsRequired=true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

    	public ExtensionDataObject ExtensionData
    	{ 
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
    	}
    }
}
