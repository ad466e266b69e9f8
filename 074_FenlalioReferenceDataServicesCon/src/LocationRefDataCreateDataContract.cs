/*
 * Defines the payload for creating a location reference entry under the contract name
 * LocationRefDataCreate, and LocationRefDataCUDListDataContract pairs it with the location update
 * contract. The Generated base holds every field as an unchecked get/set property. These include
 * location fields such as Level, HasChildren and the three ParentLocation members, plus the Code,
 * Version, Norm, IsActive and DefaultLanguage members also found in the language contracts.
 * DataMember flags alone decide which elements incoming XML must contain, and
 * IExtensibleDataObject keeps any it does not recognise.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [System.Serializable]
	[System.Runtime.Serialization.DataContract(Name = "LocationRefDataCreate", Namespace = "http://www.vendor.example/referencedata/Core")]
	public class LocationRefDataCreateDataContract : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.LocationRefDataCreateDataContractGenerated
	{
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Wire order follows ordinal name sorting, where upper case comes before lower case. After
    /// CallingCode, CategoryCode, Code and the rest come NUTSCode, Norm, NotSelectable, Notes, then
    /// the three ParentLocation members and Version.
    /// </summary>
    [System.Serializable]
	[System.Runtime.Serialization.DataContract(Namespace = "http://www.vendor.example/referencedata/Core")]
	public class LocationRefDataCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		private bool _notSelectable;
		
		private int _level;
		
		private string _externalCode;
		
		private string _categoryCode;
		
		private string _nUTSCode;
		
		private string _callingCode;
		
		private bool _hasChildren;
		
		private string _notes;
		
		private string _language;
		
		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _description;
		
		private string _code;
		
		private string _version;
		
		private string _norm;
		
		private bool _isActive;
		
		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _htmlCode;
		
		private string _parentLocationCode;
		
		private string _parentLocationVersion;
		
		private string _parentLocationNorm;
		
		private string _defaultLanguage;
		
		/// <summary>
		/// NotSelectable and HasChildren are required bools. An unset one is sent as false, which
		/// the receiver cannot tell apart from an explicit false.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=true)]
		public bool NotSelectable
		{
			get
			{
				return this._notSelectable;
			}
			set
			{
				this._notSelectable = value;
			}
		}
		
		/// <summary>
		/// Level accepts any int, including zero and negatives. No range is checked here, and an
		/// unset Level goes out as 0.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=true)]
		public int Level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}
		
		/// <summary>
		/// ExternalCode, CategoryCode, NUTSCode and CallingCode are optional strings with no format
		/// check, so any text, including empty, is passed through.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string ExternalCode
		{
			get
			{
				return this._externalCode;
			}
			set
			{
				this._externalCode = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string CategoryCode
		{
			get
			{
				return this._categoryCode;
			}
			set
			{
				this._categoryCode = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string NUTSCode
		{
			get
			{
				return this._nUTSCode;
			}
			set
			{
				this._nUTSCode = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string CallingCode
		{
			get
			{
				return this._callingCode;
			}
			set
			{
				this._callingCode = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=true)]
		public bool HasChildren
		{
			get
			{
				return this._hasChildren;
			}
			set
			{
				this._hasChildren = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string Notes
		{
			get
			{
				return this._notes;
			}
			set
			{
				this._notes = value;
			}
		}
		
		/// <summary>
		/// Language is optional and separate from the required DefaultLanguage, and the class does
		/// not relate the two.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string Language
		{
			get
			{
				return this._language;
			}
			set
			{
				this._language = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Description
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
		/// The three ParentLocation members are optional and set independently, so a contract may
		/// carry any subset of them.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string ParentLocationCode
		{
			get
			{
				return this._parentLocationCode;
			}
			set
			{
				this._parentLocationCode = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string ParentLocationVersion
		{
			get
			{
				return this._parentLocationVersion;
			}
			set
			{
				this._parentLocationVersion = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string ParentLocationNorm
		{
			get
			{
				return this._parentLocationNorm;
			}
			set
			{
				this._parentLocationNorm = value;
			}
		}
		
		/// <summary>
		/// DefaultLanguage is required, so a create payload without it fails to deserialize even
		/// when Language is set.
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
		
		/// <summary>
		/// Kept out of [Serializable] formatting by the NonSerialized field. Only
		/// DataContractSerializer fills it and writes it back out.
		/// </summary>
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
