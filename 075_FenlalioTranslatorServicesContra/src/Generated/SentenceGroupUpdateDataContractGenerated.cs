namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.CommonLibrary.Common;

	/// <summary>
    /// Class that defines a Contract for the *in* and *out* parameters of the operation 'SentenceGroupUpdate'. 
	/// Parameters (in and out) for the operation 'SentenceGroupUpdate'
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://schemas.example/translator/Core")]
    public class SentenceGroupUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Every member of this in/out contract is required. A message missing any of them fails to
		/// deserialize rather than getting a default.
		/// </summary>
		private string _code;
		
		private string _description;
		
		/// <summary>
		/// Not nullable, so an update always carries a concrete group type.
		/// </summary>
		private SentenceGroupTypeDataContract _groupType;
		
		/// <summary>
		/// Required even though it is a bool, so an omitted flag cannot silently become false.
		/// </summary>
		private bool _createdFromImport;
		
		/// <summary>
		/// Required, so a missing Id is rejected rather than read as 0.
		/// </summary>
		private long _id;
		
		/// <summary>
		/// An int sent with every update. Changing its type or making it optional alters the wire
		/// contract that both sides depend on.
		/// </summary>
		private int _versionNumber;
		
		/// <summary>
		/// Unknown members are kept here so they survive a round trip. Excluded from [Serializable]
		/// field serialization.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets Code
		/// </summary>
		[DataMember(IsRequired=true)]
		public string Code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
			}
		}
		
		/// <summary>
		/// Gets or sets Description
		/// </summary>
		[DataMember(IsRequired=true)]
		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}
		
		/// <summary>
		/// Gets or sets GroupType
		/// </summary>
		[DataMember(IsRequired=true)]
		public SentenceGroupTypeDataContract GroupType
		{
			get
			{
				return this._groupType;
			}
			set
			{
				this._groupType = value;
			}
		}
		
		/// <summary>
		/// Gets or sets CreatedFromImport
		/// </summary>
		[DataMember(IsRequired=true)]
		public bool CreatedFromImport
		{
			get
			{
				return this._createdFromImport;
			}
			set
			{
				this._createdFromImport = value;
			}
		}
		
		/// <summary>
		/// Gets or sets Id
		/// </summary>
		[DataMember(IsRequired=true)]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		
		/// <summary>
		/// Gets or sets VersionNumber
		/// </summary>
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get
			{
				return this._versionNumber;
			}
			set
			{
				this._versionNumber = value;
			}
		}
		
		/// <summary>
		/// Gets or sets additional data for serialization and deserialization
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
