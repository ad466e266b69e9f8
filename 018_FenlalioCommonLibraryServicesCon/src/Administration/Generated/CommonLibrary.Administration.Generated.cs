/*
 * Defines the bodies of the admin-mode selector request and response as message contracts. Each
 * property marked MessageBodyMember travels as a body element named after the property, since no
 * names are set. The request carries one string on top of the base request data. The response
 * carries the selection state, two lists of string pairs, paging values and search strings. Both
 * classes keep unknown incoming data in an extension object, so fields added by a newer peer
 * survive a read-and-resend round trip.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration.Generated;

using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


[MessageContract]
public class InitInAdminModeSelectorModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
{
		
	/// <summary>
	/// Backing field for the single body value; it is null until set, and nothing here checks it.
	/// </summary>
	private string _controllerInitActionName;

	/// <summary>
	/// NonSerialized keeps this field out of field-based serialization; the data contract machinery
	/// reaches it through the ExtensionData property that IExtensibleDataObject requires.
	/// </summary>
	[global::System.NonSerialized]
	private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
	/// <summary>
	/// Protected, so outside code constructs requests only through the two base-forwarding
	/// constructors below.
	/// </summary>
	protected InitInAdminModeSelectorModelRequestMessageGenerated() { }

	public InitInAdminModeSelectorModelRequestMessageGenerated(IRequestCaller reqCaller)
	: base(reqCaller) { }

	public InitInAdminModeSelectorModelRequestMessageGenerated(RequestMessageInfo reqInfo)
	: base(reqInfo) { }

	/// <summary>
	/// Renaming this property changes the body element name on the wire, so both ends must change
	/// together.
	/// </summary>
	[MessageBodyMember]
	public string ControllerInitActionName
	{
		get
		{
			return this._controllerInitActionName;
		}
		set
		{
			this._controllerInitActionName = value;
		}
	}

	public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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


[MessageContract]
public class InitInAdminModeSelectorModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{
		
	/// <summary>
	/// Every value type in the response is nullable, so an unset value is null rather than false or
	/// zero. A receiver can therefore tell a value that was not sent from a real false or 0.
	/// </summary>
	private System.Nullable<bool> _parametersFilled;
		
	private System.Nullable<bool> _selectUserAlso;
		
	private string _selectedCompanyName;
		
	private string _selectedCompanyCode;
		
	private string _selectedUserName;
		
	private string _selectedUserCode;
		
	/// <summary>
	/// The two lists hold string value pairs and are null when the sender leaves them unset, so
	/// readers should check them before iterating.
	/// </summary>
	private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> _companies;
		
	private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> _users;
		
	private string _submitActionScreenCode;
		
	private string _submitActionName;
		
	private System.Nullable<bool> _isProcedureDocumentsConfidentialityManagement;
		
	private string _procedureReference;
		
	private System.Nullable<bool> _filterCompaniesByMarketCode;
		
	private string _contractReference;
		
	private System.Nullable<bool> _isContractDocumentsConfidentiality;
		
	/// <summary>
	/// Paging values are plain nullable ints with no checks here; nothing in this class keeps
	/// StartIndex at or below EndIndex or PageNumber positive.
	/// </summary>
	private System.Nullable<int> _startIndex;
		
	private System.Nullable<int> _endIndex;
		
	private System.Nullable<int> _pageNumber;
		
	private System.Nullable<int> _currentPagingStyle;
		
	private string _textToSearch;
		
	private string _vatToSearch;

	[global::System.NonSerialized]
	private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

	[MessageBodyMember]
	public System.Nullable<bool> ParametersFilled
	{
		get
		{
			return this._parametersFilled;
		}
		set
		{
			this._parametersFilled = value;
		}
	}
		
	[MessageBodyMember]
	public System.Nullable<bool> SelectUserAlso
	{
		get
		{
			return this._selectUserAlso;
		}
		set
		{
			this._selectUserAlso = value;
		}
	}
		
	[MessageBodyMember]
	public string SelectedCompanyName
	{
		get
		{
			return this._selectedCompanyName;
		}
		set
		{
			this._selectedCompanyName = value;
		}
	}
		
	[MessageBodyMember]
	public string SelectedCompanyCode
	{
		get
		{
			return this._selectedCompanyCode;
		}
		set
		{
			this._selectedCompanyCode = value;
		}
	}
		
	[MessageBodyMember]
	public string SelectedUserName
	{
		get
		{
			return this._selectedUserName;
		}
		set
		{
			this._selectedUserName = value;
		}
	}
		
	[MessageBodyMember]
	public string SelectedUserCode
	{
		get
		{
			return this._selectedUserCode;
		}
		set
		{
			this._selectedUserCode = value;
		}
	}
		
	[MessageBodyMember]
	public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> Companies
	{
		get
		{
			return this._companies;
		}
		set
		{
			this._companies = value;
		}
	}
		
	[MessageBodyMember]
	public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> Users
	{
		get
		{
			return this._users;
		}
		set
		{
			this._users = value;
		}
	}
		
	[MessageBodyMember]
	public string SubmitActionScreenCode
	{
		get
		{
			return this._submitActionScreenCode;
		}
		set
		{
			this._submitActionScreenCode = value;
		}
	}
		
	[MessageBodyMember]
	public string SubmitActionName
	{
		get
		{
			return this._submitActionName;
		}
		set
		{
			this._submitActionName = value;
		}
	}
		
	[MessageBodyMember]
	public System.Nullable<bool> IsProcedureDocumentsConfidentialityManagement
	{
		get
		{
			return this._isProcedureDocumentsConfidentialityManagement;
		}
		set
		{
			this._isProcedureDocumentsConfidentialityManagement = value;
		}
	}
		
	[MessageBodyMember]
	public string ProcedureReference
	{
		get
		{
			return this._procedureReference;
		}
		set
		{
			this._procedureReference = value;
		}
	}
		
	[MessageBodyMember]
	public System.Nullable<bool> FilterCompaniesByMarketCode
	{
		get
		{
			return this._filterCompaniesByMarketCode;
		}
		set
		{
			this._filterCompaniesByMarketCode = value;
		}
	}
		
	[MessageBodyMember]
	public string ContractReference
	{
		get
		{
			return this._contractReference;
		}
		set
		{
			this._contractReference = value;
		}
	}
		
	[MessageBodyMember]
	public System.Nullable<bool> IsContractDocumentsConfidentiality
	{
		get
		{
			return this._isContractDocumentsConfidentiality;
		}
		set
		{
			this._isContractDocumentsConfidentiality = value;
		}
	}
		
	[MessageBodyMember]
	public System.Nullable<int> StartIndex
	{
		get
		{
			return this._startIndex;
		}
		set
		{
			this._startIndex = value;
		}
	}
		
	[MessageBodyMember]
	public System.Nullable<int> EndIndex
	{
		get
		{
			return this._endIndex;
		}
		set
		{
			this._endIndex = value;
		}
	}
		
	[MessageBodyMember]
	public System.Nullable<int> PageNumber
	{
		get
		{
			return this._pageNumber;
		}
		set
		{
			this._pageNumber = value;
		}
	}
		
	[MessageBodyMember]
	public System.Nullable<int> CurrentPagingStyle
	{
		get
		{
			return this._currentPagingStyle;
		}
		set
		{
			this._currentPagingStyle = value;
		}
	}
		
	/// <summary>
	/// The lower-case first letter is also the body element name, so changing it to match the other
	/// properties would break peers that expect the current name.
	/// </summary>
	[MessageBodyMember]
	public string textToSearch
	{
		get
		{
			return this._textToSearch;
		}
		set
		{
			this._textToSearch = value;
		}
	}
		
	[MessageBodyMember]
	public string vatToSearch
	{
		get
		{
			return this._vatToSearch;
		}
		set
		{
			this._vatToSearch = value;
		}
	}

	/// <summary>
	/// Holds elements the serializer read but could not map to a member, so they are written back
	/// when the response is sent on.
	/// </summary>
	public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
