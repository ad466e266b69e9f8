using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	public partial class UsersGroupEntryCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields

		private Nullable<long> _identifier;
		/// <summary>
		/// Optional here, unlike on SignatureUpdate where UniqueIdentifier is required.
		/// </summary>
		private string _uniqueIdentifier;
		private string _name;
		private string _description;
		/// <summary>
		/// The only required member of the group entry; every other field may be absent.
		/// </summary>
		private long _id;

		#endregion

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the Identifier
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<long> Identifier
		{
			get { return _identifier; }
			set { _identifier = value; }
		}

		/// <summary>
		/// Gets or sets the UniqueIdentifier
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			set { _uniqueIdentifier = value; }
		}

		/// <summary>
		/// Gets or sets the Name
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Gets or sets the Description
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// Gets or sets the Id
		/// Id of the entity.
		/// </summary>		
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
} //end of root namespace
