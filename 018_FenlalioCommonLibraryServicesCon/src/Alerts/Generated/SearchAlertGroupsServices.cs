/*
 * Describes the messages for searching alert groups. A request message carries
 * AlertGroupSearchQueryParametersDataContract as its body; every member it declares is optional
 * and covers identity, name, owner, active state, creation dates, an index range and an order
 * value. The response message returns a CustomListDataContract of
 * AlertGroupSearchQueryResultSetDataContract rows, each with only UniqueIdentifier, Name and
 * Active. The parameter and row contracts pair a Generated class with a derived class that fixes
 * the wire name, while the message classes use MessageContract and derive from request and
 * response base messages.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// This type derives from a search-parameters base rather than EntityDataContract. Every member
	/// declared here is optional, so an empty parameters element deserializes with all of them
	/// null.
	/// </summary>
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Alerts" )]
	[Serializable]
	public class AlertGroupSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject		{
		#region Properties

		/// <summary>
		/// This UniqueIdentifier is optional, unlike on the group and row contracts where it is
		/// required.
		/// </summary>
		private string _uniqueIdentifier;
		[DataMember(IsRequired = false)]		
		public string UniqueIdentifier
		{
			get
            {
				return _uniqueIdentifier;
            }	
            set
            {
				_uniqueIdentifier = value;
            }	
		}

		private string _name;
		[DataMember(IsRequired = false)]		
		public string Name
		{
			get
            {
				return _name;
            }	
            set
            {
				_name = value;
            }	
		}

		/// <summary>
		/// OwnerCode and OwnerType are free strings here, and nothing in this type constrains their
		/// values.
		/// </summary>
		private string _ownerCode;
		[DataMember(IsRequired = false)]		
		public string OwnerCode
		{
			get
            {
				return _ownerCode;
            }	
            set
            {
				_ownerCode = value;
            }	
		}

		private string _ownerType;
		[DataMember(IsRequired = false)]		
		public string OwnerType
		{
			get
            {
				return _ownerType;
            }	
            set
            {
				_ownerType = value;
            }	
		}

		/// <summary>
		/// Nullable&lt;bool&gt; gives three states: null, true and false. An absent element leaves
		/// null, so null must not be read as false.
		/// </summary>
		private Nullable<bool> _active;
		[DataMember(IsRequired = false)]		
		public Nullable<bool> Active
		{
			get
            {
				return _active;
            }	
            set
            {
				_active = value;
            }	
		}

		/// <summary>
		/// CreateDateFrom and CreateDateTo are independent nullables. Nothing here checks that From
		/// precedes To or that both are set.
		/// </summary>
		private Nullable<DateTime> _createDateFrom;
		[DataMember(IsRequired = false)]		
		public Nullable<DateTime> CreateDateFrom
		{
			get
            {
				return _createDateFrom;
            }	
            set
            {
				_createDateFrom = value;
            }	
		}

		/// <summary>
		/// DateTime is sent without any kind or offset handling in this type, so the value carries
		/// whatever kind the sender gave it.
		/// </summary>
		private Nullable<DateTime> _createDateTo;
		[DataMember(IsRequired = false)]		
		public Nullable<DateTime> CreateDateTo
		{
			get
            {
				return _createDateTo;
            }	
            set
            {
				_createDateTo = value;
            }	
		}

		/// <summary>
		/// StartIdx and EndIdx are nullable longs with no range checks. For example, StartIdx 50
		/// with EndIdx 10, or a negative value, deserializes unchanged.
		/// </summary>
		private Nullable<long> _startIdx;
		[DataMember(IsRequired = false)]		
		public Nullable<long> StartIdx
		{
			get
            {
				return _startIdx;
            }	
            set
            {
				_startIdx = value;
            }	
		}

		private Nullable<long> _endIdx;
		[DataMember(IsRequired = false)]		
		public Nullable<long> EndIdx
		{
			get
            {
				return _endIdx;
            }	
            set
            {
				_endIdx = value;
            }	
		}

		/// <summary>
		/// Nullable&lt;T&gt; requires a value type, so AlertGroupSearchOrderParamDataContract is a
		/// struct or an enum. Null means no order value was sent.
		/// </summary>
		private Nullable<AlertGroupSearchOrderParamDataContract> _orderParam;
		[DataMember(IsRequired = false)]		
		public Nullable<AlertGroupSearchOrderParamDataContract> OrderParam
		{
			get
            {
				return _orderParam;
            }	
            set
            {
				_orderParam = value;
            }	
		}


		#endregion Properties

		#region ExtensionData Implementation
        /// <summary>
        /// This field stores unknown elements for data-contract round trips and is skipped by
        /// binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		public ExtensionDataObject ExtensionData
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

		#endregion ExtensionData Implementation

	}


}

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The wire name AlertGroupSearchQueryParameters is fixed here. The class adds no members.
    /// </summary>
    [DataContract(Name = "AlertGroupSearchQueryParameters", Namespace = "http://www.alnedex.pt/commonlibrary/Alerts")]
	[Serializable]
    public class AlertGroupSearchQueryParametersDataContract : Generated.AlertGroupSearchQueryParametersDataContractGenerated
    { 
		#region Constructor(s)

		public AlertGroupSearchQueryParametersDataContract()
			: base()
		{
		}

		#endregion Constructor(s)
	}

}

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
	/// <summary>
	/// Each search row is a small projection with three required members. It has no Id, Code, flags
	/// or recipients, so a caller needs a separate read to get those.
	/// </summary>
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Alerts" )]
	[Serializable]
	public class AlertGroupSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject		{
		#region Properties

		private string _uniqueIdentifier;
		/// <summary>
		/// UniqueIdentifier is required in each row, so a row without it makes the whole response
		/// fail to deserialize.
		/// </summary>
		[DataMember(IsRequired = true)]		
		public string UniqueIdentifier
		{
			get
            {
				return _uniqueIdentifier;
            }	
            set
            {
				_uniqueIdentifier = value;
            }	
		}

		private string _name;
		[DataMember(IsRequired = true)]		
		public string Name
		{
			get
            {
				return _name;
            }	
            set
            {
				_name = value;
            }	
		}

		/// <summary>
		/// Active is a plain bool here, so rows always report a definite state even when the search
		/// parameter was null.
		/// </summary>
		private bool _active;
		[DataMember(IsRequired = true)]		
		public bool Active
		{
			get
            {
				return _active;
            }	
            set
            {
				_active = value;
            }	
		}


		#endregion Properties

		#region ExtensionData Implementation
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		public ExtensionDataObject ExtensionData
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

		#endregion ExtensionData Implementation

	}


}

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The wire name AlertGroupSearchQueryResultSet is fixed here. The class adds no members.
    /// </summary>
    [DataContract(Name = "AlertGroupSearchQueryResultSet", Namespace = "http://www.alnedex.pt/commonlibrary/Alerts")]
	[Serializable]
    public class AlertGroupSearchQueryResultSetDataContract : Generated.AlertGroupSearchQueryResultSetDataContractGenerated
    { 
		#region Constructor(s)

		public AlertGroupSearchQueryResultSetDataContract()
			: base()
		{
		}

		#endregion Constructor(s)
	}

}

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// MessageContract maps this class to a whole message rather than to a body element, and its
	/// single MessageBodyMember becomes the message body. Unlike the data contracts, the class is
	/// not marked Serializable.
	/// </summary>
	[MessageContract()]
	public class AlertGroupSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject		{
		#region Constructor(s)

		/// <summary>
		/// The parameterless constructor is protected, so code outside the type hierarchy must
		/// create the message with an IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected AlertGroupSearchRequestMessageGenerated()
			: base()
		{
		}

		/// <summary>
		/// The caller is passed straight to RequestMessageDataContract, and nothing is done with it
		/// here.
		/// </summary>
		public AlertGroupSearchRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		/// <summary>
		/// The request info is passed straight to RequestMessageDataContract.
		/// </summary>
		public AlertGroupSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion Constructor(s)

		#region Properties

		/// <summary>
		/// This is the only body member. A message built with either public constructor starts with
		/// QueryParameters null until a caller assigns it, since nothing here creates a default.
		/// </summary>
		private AlertGroupSearchQueryParametersDataContract _queryParameters;
		[MessageBodyMember()]		
		public AlertGroupSearchQueryParametersDataContract QueryParameters
		{
			get
            {
				return _queryParameters;
            }	
            set
            {
				_queryParameters = value;
            }	
		}

		#endregion Properties

		#region ExtensoinData Implementation

		// Implementation of extension data member
		// This property used to enable serialization and deserialization extension making it backward and forward compatibility
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		public ExtensionDataObject ExtensionData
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

		#endregion ExtensoinData Implementation
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated;

	/// <summary>
	/// Message used to enable service callers to implement specific data contract extenstion when different from original.
	/// </summary>
	[MessageContract()]
	public class AlertGroupSearchRequestMessage : AlertGroupSearchRequestMessageGenerated
	{
		#region Constructor(s)

		/// <summary>
		/// These constructors mirror the base constructors one for one, keeping the parameterless
		/// one protected, so the derived message is built the same way.
		/// </summary>
		protected AlertGroupSearchRequestMessage()
			: base()
		{
		}

		/// <summary>
		/// This constructor forwards the caller unchanged to the Generated base.
		/// </summary>
		public AlertGroupSearchRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		/// <summary>
		/// This constructor forwards the request info unchanged to the Generated base.
		/// </summary>
		public AlertGroupSearchRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		#endregion Constructor(s)
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// The class declares no constructors, so it has the implicit public parameterless one. The
	/// response body is a single list of rows.
	/// </summary>
	[MessageContract()]
	public class AlertGroupSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject		{
		#region Properties

		/// <summary>
		/// This list is null until assigned, since nothing here initializes it. Rows are typed as
		/// the derived result-set contract, so they serialize under the name
		/// AlertGroupSearchQueryResultSet.
		/// </summary>
		private CustomListDataContract<AlertGroupSearchQueryResultSetDataContract> _queryResult;
		[MessageBodyMember()]		
		public CustomListDataContract<AlertGroupSearchQueryResultSetDataContract> QueryResult
		{
			get
            {
				return _queryResult;
            }	
            set
            {
				_queryResult = value;
            }	
		}

		#endregion Properties

		#region ExtensoinData Implementation

		// Implementation of extension data member
		// This property used to enable serialization and deserialization extension making it backward and forward compatibility
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		/// <summary>
		/// This property backs IExtensibleDataObject on the response. The field is null until a
		/// deserializer or caller sets it.
		/// </summary>
		public ExtensionDataObject ExtensionData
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

		#endregion ExtensoinData Implementation
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated;

	/// <summary>
	/// Message used to enable service callers to implement specific data contract extenstion when different from original.
	/// </summary>
	[MessageContract()]
	public class AlertGroupSearchResponseMessage : AlertGroupSearchResponseMessageGenerated
	{
	}
}
