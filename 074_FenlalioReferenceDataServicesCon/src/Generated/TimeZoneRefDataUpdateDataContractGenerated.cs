/*
 * Serializable data contract with the same ten members as TimeZoneRefDataDataContractGenerated, in
 * the same order and with the same IsRequired flags, but its base list does not include
 * IReferenceDataDataContract. Every property is a plain field-backed accessor with no validation.
 * Code, IsActive, Resources and DefaultLanguage must be present when deserializing, while Order,
 * Subdivisions, Description, HtmlCode, Version and Norm may be missing. IExtensibleDataObject
 * keeps unrecognized members in ExtensionData so they round-trip.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[global::System.SerializableAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.refdata-provider.example/referencedata/Core")]
	public partial class TimeZoneRefDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
	    #region Fields

		/// <summary>
		/// Nullable, so a missing Order leaves null instead of zero; being a short, a set value
		/// lies between -32768 and 32767.
		/// </summary>
		private System.Nullable<short> _order;

		private string _subdivisions;

		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _description;

		private string _code;

		/// <summary>
		/// Defaults to false, so IsRequired on IsActive keeps an absent element from being read
		/// silently as false.
		/// </summary>
		private bool _isActive;

		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _htmlCode;

		private string _version;

		private string _norm;

		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _resources;

		private string _defaultLanguage;

	    /// <summary>
	    /// Skipped by binary serialization; unknown data contract members travel through the
	    /// ExtensionData property instead.
	    /// </summary>
	    [global::System.NonSerializedAttribute()]
	    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	    #endregion 

		#region Public Properties

		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]public System.Nullable<short> Order
		{
			get
			{
				return _order;
			}
			set
			{
				_order = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]public string Subdivisions
		{
			get
			{
				return _subdivisions;
			}
			set
			{
				_subdivisions = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}
		/// <summary>
		/// Required, so an update payload missing its Code element is rejected during
		/// deserialization.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]public string Code
		{
			get
			{
				return _code;
			}
			set
			{
				_code = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]public bool IsActive
		{
			get
			{
				return _isActive;
			}
			set
			{
				_isActive = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> HtmlCode
		{
			get
			{
				return _htmlCode;
			}
			set
			{
				_htmlCode = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]public string Version
		{
			get
			{
				return _version;
			}
			set
			{
				_version = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]public string Norm
		{
			get
			{
				return _norm;
			}
			set
			{
				_norm = value;
			}
		}
		/// <summary>
		/// Required even though Description and HtmlCode, of the same multi-language type, are
		/// optional.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Resources
		{
			get
			{
				return _resources;
			}
			set
			{
				_resources = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]public string DefaultLanguage
		{
			get
			{
				return _defaultLanguage;
			}
			set
			{
				_defaultLanguage = value;
			}
		}

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
	    #endregion
	}
}
