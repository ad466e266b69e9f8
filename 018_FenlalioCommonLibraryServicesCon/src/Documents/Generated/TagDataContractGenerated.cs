using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	public partial class TagDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _name;
		/// <summary>
		/// Required, so a Tag without Id fails deserialization rather than reading as 0.
		/// </summary>
		private long _id;
		private Nullable<long> _documentTagsId;

		#endregion

		/// <summary>
		/// Holds members from newer contract versions so they survive a read and resend.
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
	/// DataContract Class for entity Tag.
	/// AUxiliar for Tag
	/// </summary>
	[DataContract(Name="Tag", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable]
	public partial class TagDataContract : Generated.TagDataContractGenerated
	{
	}
} //end of root namespace
