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
	public class CustomMailMessageGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
        // this is a field instead of an automatic property since we don't want to define the [DataMember] attribute for this property.
        // by defining it like this it allows easy use of properties in Message objects without further changes
        private CustomMailMessageDataContract _queryResult;

        /// <summary>
        /// Holds the request result
        /// </summary>
        [MessageBodyMember]
        public CustomMailMessageDataContract QueryResult
        {
            // A null result is passed through as is; nothing here marks whether the entity was
            // found.
            get { return _queryResult; }
            set { _queryResult = value; }
        }
		#region methods

        /// <summary>
        /// Marked NonSerialized; unknown members from a newer sender are kept here by WCF for
        /// round-tripping.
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
