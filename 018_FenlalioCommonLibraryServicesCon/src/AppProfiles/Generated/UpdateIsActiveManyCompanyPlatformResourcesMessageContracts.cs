/*
 * Holds the wire shapes of a WCF request and response pair. The request carries a single company
 * code, a market code, a list of company codes, an IsActive value and an optional audit-fields
 * switch. The response carries a list of CompanyPlatformResourceDataContract items. Each message
 * is split in two: a base class holding the fields and body-member properties, and a thin derived
 * class in the contracts namespace that only forwards constructors. Both messages keep an
 * ExtensionData slot for unknown content.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// This single code is sent alongside the CompanyCodes list as a separate body part, and
		/// nothing here requires either one or keeps them consistent.
		/// </summary>
		private string _companyCode;
		
		/// <summary>
		/// A plain bool, so a request that never sets it sends false; the message cannot express
		/// "no value" for this flag.
		/// </summary>
		private bool _isActive;
		
		private string _marketCode;
		
		private StringListDataRecord _companyCodes;
		
		/// <summary>
		/// Nullable, so three states go over the wire: true, false, or null when the caller never
		/// set it.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;
		
		/// <summary>
		/// NonSerialized keeps this field out of field-based [Serializable] formatting; it is
		/// reached only through the ExtensionData property.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo to the
		/// base RequestMessageDataContract, while subclasses can still create an empty instance.
		/// </summary>
		protected UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated()
		{
		}

		public UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		/// <summary>
		/// No Name is given here, so each body element is named after its property, and renaming a
		/// property changes the message on the wire.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			set
			{
				this._companyCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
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
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string MarketCode
		{
			get
			{
				return this._marketCode;
			}
			set
			{
				this._marketCode = value;
			}
		}
		
		/// <summary>
		/// The setter stores the reference it is given, so later changes to that list object show
		/// through this property.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public StringListDataRecord CompanyCodes
		{
			get
			{
				return this._companyCodes;
			}
			set
			{
				this._companyCodes = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> GetAuditFields
		{
			get
			{
				return this._getAuditFields;
			}
			set
			{
				this._getAuditFields = value;
			}
		}
		
		/// <summary>
		/// This property has no MessageBodyMember attribute, so it is not a body part of the
		/// message; it exists to satisfy IExtensibleDataObject.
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
	
	[System.ServiceModel.MessageContract()]
	public partial class UpdateIsActiveCompanyPlatformResourceResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// A null list and an empty list are distinct values here, because this class never
		/// replaces null with an empty list.
		/// </summary>
		private CustomListDataContract<CompanyPlatformResourceDataContract> _queryResult;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<CompanyPlatformResourceDataContract> QueryResult
		{
			get
			{
				return this._queryResult;
			}
			set
			{
				this._queryResult = value;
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	[System.ServiceModel.MessageContractAttribute()]
	public partial class UpdateIsActiveCompanyPlatformResourceRequestMessage : Generated.UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated
	{
		
		/// <summary>
		/// Forwards to the protected base constructor, so public creation still needs caller
		/// information.
		/// </summary>
		protected UpdateIsActiveCompanyPlatformResourceRequestMessage()
		{
		}
		
		public UpdateIsActiveCompanyPlatformResourceRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public UpdateIsActiveCompanyPlatformResourceRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
	
	/// <summary>
	/// Stores the resulting <c>CompanyPlatformResourceDataContract</c> list
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class UpdateIsActiveCompanyPlatformResourceResponseMessage : Generated.UpdateIsActiveCompanyPlatformResourceResponseMessageGenerated
	{
		
		/// <summary>
		/// Public and parameterless, unlike the request, so a response can be created empty and
		/// filled in property by property.
		/// </summary>
		public UpdateIsActiveCompanyPlatformResourceResponseMessage()
		{
		}
	}
}
