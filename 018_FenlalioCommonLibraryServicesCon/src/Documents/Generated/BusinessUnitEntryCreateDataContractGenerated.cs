/*
 * Holds a business unit entry for creation: a nullable Identifier, optional UniqueIdentifier, Name
 * and Description strings, and a required Id. Only Id must be present on read; every other member
 * ends up null when its element is absent. The member set matches
 * BusinessUnitEntryDataContractGenerated exactly.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[Serializable]
	[DataContract(Namespace = "http://www.platform.example/commonlibrary/Documents")]
	public class BusinessUnitEntryCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{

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
		/// <summary>
		/// Unlike Identifier, Id has no null state: a missing element fails the read, and an Id
		/// that was never set is sent as 0.
		/// </summary>
		private long _id;

		[DataMember(IsRequired = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
