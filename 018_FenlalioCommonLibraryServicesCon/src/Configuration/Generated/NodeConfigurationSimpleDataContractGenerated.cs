/*
 * Reduced node configuration with only a name and a communications endpoint name, both required on
 * read; the derived NodeConfigurationSimpleDataContract gives it the wire name
 * NodeConfigurationSimple.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://www.platform.example/commonlibrary/Configuration")]
	public class NodeConfigurationSimpleDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{

		private string _name;

		[DataMember(IsRequired = true)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _commonCommunicationsServiceEndpointName;

		[DataMember(IsRequired = true)]
		public string CommonCommunicationsServiceEndpointName
		{
			get { return _commonCommunicationsServiceEndpointName; }
			set { _commonCommunicationsServiceEndpointName = value; }
		}

		/// <summary>
		/// Kept out of field-wise serialization; the data-contract serializer uses it to carry
		/// unknown elements through a round trip.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
