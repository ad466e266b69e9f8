/*
 * Response message for the user card init call. It adds no body members to
 * ResponseMessageDataContract, only the ExtensionData holder that IExtensibleDataObject requires.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated
{
	[MessageContract]
	public class InitUserBusinessCardModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		public InitUserBusinessCardModelResponseMessageGenerated () : base() {}
	}
}
