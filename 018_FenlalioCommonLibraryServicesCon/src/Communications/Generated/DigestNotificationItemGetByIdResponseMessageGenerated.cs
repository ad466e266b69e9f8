using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;


namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	/// <summary>
	/// Generated message parameter for a service method. It is used to define the outgoing service method message parameter structure.
	/// </summary>
	[MessageContract]
	public class DigestNotificationItemGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
        // this is a field instead of an automatic property since we don't want to define the [DataMember] attribute for this property.
        // by defining it like this it allows easy use of properties in Message objects without further changes
        private DigestNotificationItemDataContract _queryResult;

        /// <summary>
        /// Holds the request result
        /// </summary>
        [MessageBodyMember]
        public DigestNotificationItemDataContract QueryResult
        {
            // A null value is sent as is; the caller has to check for it.
            get { return _queryResult; }
            set { _queryResult = value; }
        }
		#region methods

        /// <summary>
        /// Marked NonSerialized; WCF keeps unknown members here for round-tripping.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the structure used by the serialization engine to store the data not recognized by the current type.
        /// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
			set { _extensionDataField = value; }
        }

		#endregion
	}
}
