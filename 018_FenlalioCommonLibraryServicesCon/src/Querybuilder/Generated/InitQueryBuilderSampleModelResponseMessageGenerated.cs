/*
 * Holds the reply that sets up the query builder. It carries the current custom query, the caller
 * screen code and the application name, along with the result rows. It also carries the BOM
 * descriptors and the selected main one, the columns offered as fields and as where-clause paths,
 * and the filter types and operators. A boolean value list, display flags and paging numbers
 * complete it. These come on top of whatever ResponseMessageDataContract provides. Each property
 * reads and writes its own field with no checks, and each is sent as a separate body member of the
 * WCF message.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// Declares no constructor, so C# supplies a public parameterless one and any caller may build
	/// an empty reply and fill it property by property.
	/// </summary>
	[MessageContractAttribute()]
	public class InitQueryBuilderSampleModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Stays null until set; nothing in this class creates a default query.
		/// </summary>
		private CustomQueryDataContract _customQuery;
		private string _callerScreenCode;
		/// <summary>
		/// Null unless a caller assigns a list, so a reader that iterates without checking fails on
		/// a reply where it was never set.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultRowDataContract> _queryResult;
		/// <summary>
		/// Each entry is a NieLovItemDataContract, that is a long Value, a string Label and a long
		/// Id.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<NieLovItemDataContract> _boolValues;
		/// <summary>
		/// Nullable so that null, meaning not set, stays distinct from false; the same holds for
		/// the other bool? and int? fields below.
		/// </summary>
		private System.Nullable<bool> _graphicMode;
		private System.Nullable<bool> _showSaveButton;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<BomDescriptorDataContract> _bomDescriptors;
		/// <summary>
		/// WhereClauseBomPaths and AllAvailableFields share the SelectedColumnDataContract element
		/// type, so an entry of one list can be put in the other without conversion.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SelectedColumnDataContract> _whereClauseBomPaths;
		/// <summary>
		/// Single descriptor of the same type as the BomDescriptors entries; nothing here checks
		/// that it is one of them.
		/// </summary>
		private BomDescriptorDataContract _selectedMainBom;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SelectedColumnDataContract> _allAvailableFields;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<FilterTypeDataContract> _filterTypes;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<FilterOperatorDataContract> _filterOperators;
		/// <summary>
		/// PageNumber, StartIndex and EndIndex are separate int? fields, and nothing here keeps
		/// them consistent with each other.
		/// </summary>
		private System.Nullable<int> _pageNumber;
		private System.Nullable<int> _startIndex;
		private System.Nullable<int> _endIndex;
		/// <summary>
		/// Held as a plain int?; the meaning of each number is fixed outside this class.
		/// </summary>
		private System.Nullable<int> _currentPagingStyle;
		private System.Nullable<bool> _preSelectedBom;
		private string _applicationName;
		
		/// <summary>
		/// Kept out of formatter serialization; it only holds unknown data handed over through
		/// IExtensibleDataObject.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute()]
		public CustomQueryDataContract CustomQuery
		{
			get
			{
				return this._customQuery;
			}
			set
			{
				this._customQuery = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string CallerScreenCode
		{
			get
			{
				return this._callerScreenCode;
			}
			set
			{
				this._callerScreenCode = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> QueryResult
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
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.NieLovItemDataContract> BoolValues
		{
			get
			{
				return this._boolValues;
			}
			set
			{
				this._boolValues = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public System.Nullable<bool> GraphicMode
		{
			get
			{
				return this._graphicMode;
			}
			set
			{
				this._graphicMode = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public System.Nullable<bool> ShowSaveButton
		{
			get
			{
				return this._showSaveButton;
			}
			set
			{
				this._showSaveButton = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorDataContract> BomDescriptors
		{
			get
			{
				return this._bomDescriptors;
			}
			set
			{
				this._bomDescriptors = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract> WhereClauseBomPaths
		{
			get
			{
				return this._whereClauseBomPaths;
			}
			set
			{
				this._whereClauseBomPaths = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorDataContract SelectedMainBom
		{
			get
			{
				return this._selectedMainBom;
			}
			set
			{
				this._selectedMainBom = value;
			}
		}
		
		/// <summary>
		/// Written with the full namespace, but it is the same MessageBodyMemberAttribute as on the
		/// other properties.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract> AllAvailableFields
		{
			get
			{
				return this._allAvailableFields;
			}
			set
			{
				this._allAvailableFields = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterTypeDataContract> FilterTypes
		{
			get
			{
				return this._filterTypes;
			}
			set
			{
				this._filterTypes = value;
			}
		}
		
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.FilterOperatorDataContract> FilterOperators
		{
			get
			{
				return this._filterOperators;
			}
			set
			{
				this._filterOperators = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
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
		
		[MessageBodyMemberAttribute()]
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
		
		[MessageBodyMemberAttribute()]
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
		
		[MessageBodyMemberAttribute()]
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
		
		[MessageBodyMemberAttribute()]
		public System.Nullable<bool> PreSelectedBom
		{
			get
			{
				return this._preSelectedBom;
			}
			set
			{
				this._preSelectedBom = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string ApplicationName
		{
			get
			{
				return this._applicationName;
			}
			set
			{
				this._applicationName = value;
			}
		}
		
		/// <summary>
		/// Required by IExtensibleDataObject; it has no MessageBodyMemberAttribute, so it is not
		/// written as a part of the message body.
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
