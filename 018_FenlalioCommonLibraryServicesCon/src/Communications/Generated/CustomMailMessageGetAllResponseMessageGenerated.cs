using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
	/// <summary>
	/// Generated message parameter for a service method. It is used to define the outgoing service method message parameter structure.
	/// </summary>
	[MessageContract]
	public class CustomMailMessageGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		// this is a field instead of an automatic property since we don't want to define the [DataMember] attribute for this property.
		// by defining it like this it allows easy use of properties in Message objects without further changes
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageDataContract> _queryResult;


		/// <summary>
		/// Holds the request result if any
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageDataContract> QueryResult
		{
			// A null result is passed through unchanged; the list is sent as a single message body
			// member, not as a data member.
			get { return _queryResult; }
			set { _queryResult = value; }
		}

		#region Methods

        /// <summary>
        /// Marked NonSerialized so the runtime binary formatter skips it; WCF fills and reads it
        /// through IExtensibleDataObject, so members unknown to this version still survive a round
        /// trip.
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
