/*
 * Describes a business unit entry as a data contract with the same five members and flags as the
 * create contract above, each passed straight through to a private field.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://www.platform.example/commonlibrary/Documents")]
	public class BusinessUnitEntryDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// An absent or nil element leaves Identifier null, while the required Id below must be
		/// present on every read.
		/// </summary>
		private Nullable<long> _identifier;

		[DataMember(IsRequired = false)]
		public Nullable<long> Identifier
		{
			get { return _identifier; }
			set { _identifier = value; }
		}
		private string _uniqueIdentifier;

		[DataMember(IsRequired = false)]
		public string UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			set { _uniqueIdentifier = value; }
		}
		private string _name;

		[DataMember(IsRequired = false)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _description;

		[DataMember(IsRequired = false)]
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
		private long _id;

		[DataMember(IsRequired = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Excluded from field-wise serialization; the data-contract serializer uses it to keep
		/// unknown elements from newer senders for a round trip.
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
