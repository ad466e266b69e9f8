/*
 * Holds the fields sent to change an existing node configuration: the same seventeen members and
 * flags as the create contract, plus a required VersionNumber. Properties are plain pass-throughs
 * to private fields, read and written by the serializer through their DataMember attributes.
 * Fifteen of the eighteen members must be present on read. NodeConfigurationCUDListDataContract
 * takes the derived NodeConfigurationUpdateDataContract as its update item.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://www.platform.example/commonlibrary/Configuration")]
	public class NodeConfigurationUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Members are written in name order, not in this order: BaseServiceURL comes before
		/// BaseURL because S sorts before U, and VersionNumber comes last.
		/// </summary>
		private string _name;

		[DataMember(IsRequired = true)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _nodeUniqueId;

		[DataMember(IsRequired = true)]
		public string NodeUniqueId
		{
			get { return _nodeUniqueId; }
			set { _nodeUniqueId = value; }
		}
		private string _baseURL;

		[DataMember(IsRequired = true)]
		public string BaseURL
		{
			get { return _baseURL; }
			set { _baseURL = value; }
		}
		private string _baseServiceURL;

		[DataMember(IsRequired = true)]
		public string BaseServiceURL
		{
			get { return _baseServiceURL; }
			set { _baseServiceURL = value; }
		}
		private string _businessLineBaseServiceURL;

		[DataMember(IsRequired = false)]
		public string BusinessLineBaseServiceURL
		{
			get { return _businessLineBaseServiceURL; }
			set { _businessLineBaseServiceURL = value; }
		}
		private string _commonServiceBaseURL;

		[DataMember(IsRequired = true)]
		public string CommonServiceBaseURL
		{
			get { return _commonServiceBaseURL; }
			set { _commonServiceBaseURL = value; }
		}
		private string _commonLoggingServiceEndpointName;

		[DataMember(IsRequired = true)]
		public string CommonLoggingServiceEndpointName
		{
			get { return _commonLoggingServiceEndpointName; }
			set { _commonLoggingServiceEndpointName = value; }
		}
		private string _globalSearchServiceEndpointName;

		[DataMember(IsRequired = true)]
		public string GlobalSearchServiceEndpointName
		{
			get { return _globalSearchServiceEndpointName; }
			set { _globalSearchServiceEndpointName = value; }
		}
		private string _commonCommonServiceEndpointName;

		[DataMember(IsRequired = true)]
		public string CommonCommonServiceEndpointName
		{
			get { return _commonCommonServiceEndpointName; }
			set { _commonCommonServiceEndpointName = value; }
		}
		private string _commonCommunicationsServiceEndpointName;

		[DataMember(IsRequired = true)]
		public string CommonCommunicationsServiceEndpointName
		{
			get { return _commonCommunicationsServiceEndpointName; }
			set { _commonCommunicationsServiceEndpointName = value; }
		}
		private string _commonQueryBuilderServiceEndpointName;

		/// <summary>
		/// Optional on read; when absent the property is null, because the serializer skips
		/// constructors and leaves fields at their defaults.
		/// </summary>
		[DataMember(IsRequired = false)]
		public string CommonQueryBuilderServiceEndpointName
		{
			get { return _commonQueryBuilderServiceEndpointName; }
			set { _commonQueryBuilderServiceEndpointName = value; }
		}
		private string _fenlalioReceiverServiceEndpointName;

		[DataMember(IsRequired = true)]
		public string FenlalioReceiverServiceEndpointName
		{
			get { return _fenlalioReceiverServiceEndpointName; }
			set { _fenlalioReceiverServiceEndpointName = value; }
		}
		private string _receiverServiceEndpointName;

		[DataMember(IsRequired = true)]
		public string ReceiverServiceEndpointName
		{
			get { return _receiverServiceEndpointName; }
			set { _receiverServiceEndpointName = value; }
		}
		private string _nodePrefix;

		[DataMember(IsRequired = true)]
		public string NodePrefix
		{
			get { return _nodePrefix; }
			set { _nodePrefix = value; }
		}
		private NodeTypeDataContract _nodeType;

		/// <summary>
		/// Required nested member: the message is rejected on read if the NodeType element is
		/// missing.
		/// </summary>
		[DataMember(IsRequired = true)]
		public NodeTypeDataContract NodeType
		{
			get { return _nodeType; }
			set { _nodeType = value; }
		}
		private long _id;

		[DataMember(IsRequired = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}
		private Nullable<long> _parentNodeId;

		/// <summary>
		/// As in the create contract, null here means no element was sent.
		/// </summary>
		[DataMember(IsRequired = false)]
		public Nullable<long> ParentNodeId
		{
			get { return _parentNodeId; }
			set { _parentNodeId = value; }
		}
		/// <summary>
		/// A message without a VersionNumber element is rejected on read, and an instance that
		/// never set it sends 0, since the field starts at its default. For example, an update
		/// filled from a create contract's values without setting VersionNumber goes out with 0.
		/// </summary>
		private int _versionNumber;

		[DataMember(IsRequired = true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
		}

		/// <summary>
		/// Excluded from field-wise serialization; the data-contract serializer uses it to keep
		/// unknown elements from a newer sender and write them back out.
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
