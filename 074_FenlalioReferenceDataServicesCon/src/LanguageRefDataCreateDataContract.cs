/*
 * Defines the payload for creating a language reference entry. The public class only sets the
 * contract name LanguageRefDataCreate, and the Generated base holds every field as a plain get/set
 * property with no checks. The DataMember flags decide what the wire form must contain.
 * IExtensibleDataObject keeps unknown elements so a newer sender's data survives a round trip.
 * LanguageRefDataDataContract and LanguageRefDataUpdateDataContract declare the same field set.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [System.Serializable]
	[System.Runtime.Serialization.DataContract(Name = "LanguageRefDataCreate", Namespace = "http://www.vendor.example/referencedata/Core")]
	public class LanguageRefDataCreateDataContract : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.LanguageRefDataCreateDataContractGenerated
	{
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// DataContractSerializer writes base-class members before derived ones and sorts members
    /// without an Order by ordinal name. Members of EntityDataContract therefore come first, then
    /// this class's members in the order Code, Code639_2_B3, Code639_2_T, DefaultLanguage,
    /// Description, HtmlCode, IsActive, LanguageFamily, Norm, Version, which is not the declaration
    /// order.
    /// </summary>
    [System.Serializable]
	[System.Runtime.Serialization.DataContract(Namespace = "http://www.vendor.example/referencedata/Core")]
	public class LanguageRefDataCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// NonSerialized drops the extension data from [Serializable]-based formatters.
		/// DataContractSerializer reaches it only through IExtensibleDataObject.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		private string _code639_2_T;
		
		private string _code639_2_B3;
		
		private string _languageFamily;
		
		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _description;
		
		private string _code;
		
		private string _version;
		
		private string _norm;
		
		private bool _isActive;
		
		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _htmlCode;
		
		private string _defaultLanguage;
		
		/// <summary>
		/// IsRequired=true makes deserialization fail when the element is absent. A null string
		/// still passes, since it is written as a nil element.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=true)]
		public string Code639_2_T
		{
			get
			{
				return this._code639_2_T;
			}
			set
			{
				this._code639_2_T = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=true)]
		public string Code639_2_B3
		{
			get
			{
				return this._code639_2_B3;
			}
			set
			{
				this._code639_2_B3 = value;
			}
		}
		
		[System.Runtime.Serialization.DataMember(IsRequired=false)]
		public string LanguageFamily
		{
			get
			{
				return this._languageFamily;
			}
			set
			{
				this._languageFamily = value;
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
		
		/// <summary>
		/// A required bool that was never set is still sent, as false.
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
