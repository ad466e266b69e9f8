using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	public partial class TagCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _name;
		/// <summary>
		/// Required on the wire even on create, so callers must send a value, often 0 for a new
		/// entity.
		/// </summary>
		private long _id;
		/// <summary>
		/// Optional owner key; null leaves the tag not tied to a DocumentTags parent.
		/// </summary>
		private Nullable<long> _documentTagsId;

		#endregion

		/// <summary>
		/// Unknown members are kept for round-trips; NonSerialized excludes them from binary
		/// serialization.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the Name
		/// </summary>		
		[DataMember(IsRequired=true)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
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

		/// <summary>
		/// Gets or sets the DocumentTagsId
		/// Foreign key DocumentTags
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<long> DocumentTagsId
		{
			get { return _documentTagsId; }
			set { _documentTagsId = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
} //end of root namespace


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	/// <summary>
	/// DataContract Class for entity TagCreate.
	/// Aux for Tag Create
	/// </summary>
	[DataContract(Name="TagCreate", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable]
	public partial class TagCreateDataContract : Generated.TagCreateDataContractGenerated
	{
	}
} //end of root namespace

		
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
		
	/// <summary>
	/// DataContract Class for a CUD list of entity TagCreate.
	/// List of Tag Create CUD
	/// </summary>
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable]
	public partial class TagCUDListDataContract : CUDListDataContract<TagCreateDataContract, TagUpdateDataContract>
	{
	}
} //end of root namespace
