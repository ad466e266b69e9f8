/*
 * Represents a data record of a platform external item; it is returned as QueryResult by
 * PlatformExternalItemDataGetByIdResponseMessageGenerated and named PlatformExternalItemData by
 * its derived class. Its four members and required flags match
 * PlatformExternalItemDataCreateDataContractGenerated.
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
    public partial class PlatformExternalItemDataDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required; written third, after ExternalAction and Id, because members are sorted by name
        /// rather than by declaration order.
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

        private long _id;
        [DataMember(IsRequired=true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

    	/// <summary>
    	/// Holds elements this contract does not know, so that they are written back out unchanged.
    	/// </summary>
    	public ExtensionDataObject ExtensionData
    	{ 
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
    	}
    }
}
