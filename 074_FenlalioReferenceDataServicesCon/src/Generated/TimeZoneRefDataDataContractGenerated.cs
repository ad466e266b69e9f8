/*
 * Data contract for one time-zone reference data entry, marked both [Serializable] and
 * [DataContract] so it works with binary and data contract serialization. Each property is a plain
 * field-backed accessor with no validation, defaults or change tracking. The DataMember IsRequired
 * flags make Code, IsActive, Resources and DefaultLanguage mandatory on deserialization, while the
 * other six members may be missing. Implementing IExtensibleDataObject lets unknown incoming
 * members be kept in ExtensionData and written back out.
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
	public partial class TimeZoneRefDataDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject, IReferenceDataDataContract
	{
	    #region Fields

		/// <summary>
		/// Nullable, so an entry can have no order; when the element is absent the value stays null
		/// rather than becoming zero.
		/// </summary>
		private System.Nullable<short> _order;

		private string _subdivisions;

		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _description;

		private string _code;

		/// <summary>
		/// A plain bool defaults to false, so the IsRequired flag on IsActive is what keeps a
		/// missing element from silently reading as inactive.
		/// </summary>
		private bool _isActive;

		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _htmlCode;

		private string _version;

		private string _norm;

		private Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> _resources;

		private string _defaultLanguage;

	    /// <summary>
	    /// Excluded from binary serialization; unknown data contract members are instead carried
	    /// through the ExtensionData property, which the data contract serializer reads and writes.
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
		/// Required: a message lacking a Code element fails to deserialize rather than yielding an
		/// entry without one.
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
		/// Unlike Description and HtmlCode, which share this multi-language type, Resources must be
		/// present on deserialization.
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
