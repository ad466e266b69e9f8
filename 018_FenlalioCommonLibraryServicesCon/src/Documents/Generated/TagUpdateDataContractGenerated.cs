using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	public partial class TagUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields

		private string _name;
		private long _id;
		private Nullable<long> _documentTagsId;
		/// <summary>
		/// Required; the update is checked against the stored version for optimistic concurrency,
		/// so send the value that was read.
		/// </summary>
		private int _versionNumber;

		#endregion

		/// <summary>
		/// Keeps unknown members for round-trips; excluded from binary serialization.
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

		/// <summary>
		/// Gets or sets the VersionNumber
		/// &lt;summary&gt;
		/// Current version number of the entity.
		/// &lt;para&gt;&lt;br&gt;It´s used for Optimistic Concurrency&lt;/br&gt;&lt;/para&gt;
		/// &lt;/summary&gt;
		/// </summary>		
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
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
	/// DataContract Class for entity TagUpdate.
	/// Aux for Tag Update
	/// </summary>
	[DataContract(Name="TagUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable]
	public partial class TagUpdateDataContract : Generated.TagUpdateDataContractGenerated
	{
	}
} //end of root namespace
