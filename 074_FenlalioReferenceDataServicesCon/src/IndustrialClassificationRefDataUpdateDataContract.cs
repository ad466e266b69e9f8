namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// Wire name is fixed here as IndustrialClassificationRefDataUpdate; renaming this class leaves
    /// the contract name unchanged, but changing Name or Namespace breaks existing clients.
    /// </summary>
    [System.Serializable]
	[System.Runtime.Serialization.DataContract(Name = "IndustrialClassificationRefDataUpdate", Namespace = "http://www.vendor.example/referencedata/Core")]
	public class IndustrialClassificationRefDataUpdateDataContract : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.IndustrialClassificationRefDataUpdateDataContractGenerated
	{
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// No Name is given, so this base keeps its own class name on the wire; the derived contract
    /// carries the public name.
    /// </summary>
    [System.Serializable]
	[System.Runtime.Serialization.DataContract(Namespace = "http://www.vendor.example/referencedata/Core")]
	public class IndustrialClassificationRefDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Extension data holds unknown members from newer senders so they survive a round trip; it
		/// is excluded from binary serialization only.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The three parent fields together identify the parent entry; all are optional, so a root
		/// entry leaves them null.
		/// </summary>
		private string _parentIndustrialClassificationCode;
		
		private string _parentIndustrialClassificationVersion;
		
		private string _parentIndustrialClassificationNorm;
		
		private string _code;
		
		private string _version;
		
		private string _norm;
		
		private bool _isActive;
		
		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _htmlCode;
		
		private string _defaultLanguage;
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string ParentIndustrialClassificationCode
		{
			get
			{
				return this._parentIndustrialClassificationCode;
			}
			set
			{
				this._parentIndustrialClassificationCode = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string ParentIndustrialClassificationVersion
		{
			get
			{
				return this._parentIndustrialClassificationVersion;
			}
			set
			{
				this._parentIndustrialClassificationVersion = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string ParentIndustrialClassificationNorm
		{
			get
			{
				return this._parentIndustrialClassificationNorm;
			}
			set
			{
				this._parentIndustrialClassificationNorm = value;
			}
		}
		
		/// <summary>
		/// Code, Version and Norm are required; a message missing any of them fails deserialization
		/// before reaching service code.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=true)]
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
		
		[System.Runtime.Serialization.DataMember(IsRequired=true)]
		public string Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this._version = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=true)]
		public string Norm
		{
			get
			{
				return this._norm;
			}
			set
			{
				this._norm = value;
			}
		}
		
		/// <summary>
		/// A required bool must still appear on the wire; absent, deserialization fails rather than
		/// defaulting to false.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=true)]
		public bool IsActive
		{
			get
			{
				return this._isActive;
			}
			set
			{
				this._isActive = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> HtmlCode
		{
			get
			{
				return this._htmlCode;
			}
			set
			{
				this._htmlCode = value;
			}
		}
		
		/// <summary>
		/// DefaultLanguage is required, while HtmlCode, a per-language collection, may be omitted
		/// and arrive as null.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=true)]
		public string DefaultLanguage
		{
			get
			{
				return this._defaultLanguage;
			}
			set
			{
				this._defaultLanguage = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
