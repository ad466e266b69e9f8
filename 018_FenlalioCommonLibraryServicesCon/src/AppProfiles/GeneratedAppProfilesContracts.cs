/*
 * Defines the WCF wire contracts for application-profile operations. These are data contracts for
 * point-activity search rows and updates, for quick access areas and for direct invitation
 * configuration, and message contracts for point-activity search, queue resource deploy and user
 * application profile reset. Most contracts come as a pair: a class in the Generated namespace
 * holds the fields and serialized properties, and an empty-bodied subclass in the outer namespace
 * adds the wire Name (data contracts) or forwarding constructors (request messages). Data
 * contracts derive from EntityDataContract, requests from RequestMessageDataContract and responses
 * from ResponseMessageDataContract. Every Generated class implements IExtensibleDataObject, so
 * unknown wire elements survive a read-then-write round trip.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region PointActivityDetailSearchQueryResultSetDataContract
    
    /// <summary>
    /// The subclass adds no members, so every element on the wire comes from the Generated base.
    /// This Name is the element name clients see for a search row, and changing it or the namespace
    /// breaks existing clients.
    /// </summary>
    [DataContract(Name="PointActivityDetailSearchQueryResultSet", Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class PointActivityDetailSearchQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PointActivityDetailSearchQueryResultSetDataContractGenerated
	{
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region PointActivityDetailSearchQueryResultSetDataContract

    /// <summary>
    /// One row of a point-activity search result. No DataMember sets Order, so
    /// DataContractSerializer writes any data members of EntityDataContract first and then these in
    /// ordinal order by name: ActionName, Date, ExpirationDate, Id, NotCharged,
    /// TransactionReference, Type, UsedPoints, UserToDisplayName. That order differs from the
    /// declaration order below.
    /// </summary>
    [DataContract(Namespace = "http://www.procurement.example/commonlibrary/AppProfiles")]
    [System.SerializableAttribute()]
    public class PointActivityDetailSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private long _id;
        
        private string _transactionReference;
        
        private string _actionName;
        
        private CreditQueueTypeDataContract _type;
        
        private int _usedPoints;
        
        /// <summary>
        /// Nullable, so a row without a NotCharged element reads back as null, which stays distinct
        /// from an explicit false. The update contract declares the same member as a required plain
        /// bool.
        /// </summary>
        private System.Nullable<bool> _notCharged;
        
        private System.DateTime _date;

        /// <summary>
        /// Nullable, so a row with no expiry is read and written as null rather than as
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _expirationDate;

        private string _userToDisplayName;

        /// <summary>
        /// NonSerialized only affects formatters that honour SerializableAttribute.
        /// DataContractSerializer reaches the extension data through the ExtensionData property of
        /// IExtensibleDataObject instead.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired makes deserialization throw SerializationException when the Id element is
        /// missing. EmitDefaultValue keeps its default of true, so an unset Id is still written, as
        /// 0.
        /// </summary>
        [DataMember(IsRequired = true)]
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
        /// For a string, "required" means only that the element must exist. A null value is written
        /// as a nil element and reads back as null, so callers must still check for null or empty.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string TransactionReference
        {
            get
            {
                return this._transactionReference;
            }
            set
            {
                this._transactionReference = value;
            }
        }
        
        /// <summary>
        /// Required here but optional on the update contract. A search row without ActionName fails
        /// to deserialize, while an update without it does not.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ActionName
        {
            get
            {
                return this._actionName;
            }
            set
            {
                this._actionName = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public CreditQueueTypeDataContract Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        /// <summary>
        /// An unset value is written as 0 and accepted on read. No range or sign check happens in
        /// this class.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int UsedPoints
        {
            get
            {
                return this._usedPoints;
            }
            set
            {
                this._usedPoints = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public System.Nullable<bool> NotCharged
        {
            get
            {
                return this._notCharged;
            }
            set
            {
                this._notCharged = value;
            }
        }
        
        /// <summary>
        /// Non-nullable and required, so a row whose Date was never set is serialized as
        /// DateTime.MinValue instead of being left out.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                this._date = value;
            }
        }

        [DataMember(IsRequired = false)]
        public System.Nullable<System.DateTime> ExpirationDate
        {
            get
            {
                return this._expirationDate;
            }
            set
            {
                this._expirationDate = value;
            }
        }

        /// <summary>
        /// Optional, so older peers that omit the element still deserialize, and the value stays
        /// null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string UserToDisplayName
        {
            get
            {
                return this._userToDisplayName;
            }
            set
            {
                this._userToDisplayName = value;
            }
        }

        /// <summary>
        /// On read, DataContractSerializer puts elements it does not recognise here and writes them
        /// back on the next serialization. A row passed on unchanged therefore keeps members added
        /// by a newer peer; setting this to null drops them.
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

    #endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region PointActivityDetailSearchRequestMessage
    
    /// <summary>
    /// Adds only constructors that forward to the Generated base. Because the parameterless one is
    /// protected, outside code must supply either a caller or request info to build a request.
    /// </summary>
    [MessageContract]
	public class PointActivityDetailSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PointActivityDetailSearchRequestMessageGenerated
	{
        /// <summary>
        /// Reachable only from derived types. It lets a request exist without caller or request
        /// info, for code inside the type hierarchy only.
        /// </summary>
        protected PointActivityDetailSearchRequestMessage() { }

        /// <summary>
        /// Forwards the caller unchanged to the base chain, ending in RequestMessageDataContract.
        /// </summary>
        public PointActivityDetailSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        /// <summary>
        /// Same as the caller overload but starts from RequestMessageInfo. The two overloads differ
        /// only in what they pass to the base.
        /// </summary>
        public PointActivityDetailSearchRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region PointActivityDetailSearchRequestMessage

    /// <summary>
    /// The single body part is the search criteria. With no Order on the MessageBodyMember, the
    /// part is named after the property.
    /// </summary>
    [MessageContract()]
    public class PointActivityDetailSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Backing field for the QueryParameters body part; nothing here gives it a value, so it is
        /// null until a caller assigns one.
        /// </summary>
        private PointActivityDetailSearchQueryParametersDataContract _queryParameters;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Chains to the parameterless RequestMessageDataContract constructor and is kept protected
        /// to match the outer subclass.
        /// </summary>
        protected PointActivityDetailSearchRequestMessageGenerated() : base() 
		{
		}

        public PointActivityDetailSearchRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
		{
        }

        public PointActivityDetailSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
        }

        /// <summary>
        /// The property name is the body part name, so renaming the property changes the message
        /// shape on the wire.
        /// </summary>
        [MessageBodyMember()]
        public PointActivityDetailSearchQueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
            }
        }

        /// <summary>
        /// Holds unrecognised content for the IExtensibleDataObject contract. It is only a plain
        /// field accessor and applies no logic of its own.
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

    #endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region PointActivityDetailSearchResponseMessage
    
    /// <summary>
    /// Declares no constructors, so the compiler supplies a public parameterless one. Unlike the
    /// request messages, a response can be created freely.
    /// </summary>
    [MessageContract()]
	public class PointActivityDetailSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PointActivityDetailSearchResponseMessageGenerated
	{
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region PointActivityDetailSearchResponseMessage

    /// <summary>
    /// QueryResult is the only body part of the search response. Its element type is the derived
    /// row contract, so each row is written under the derived contract's Name.
    /// </summary>
    [MessageContract()]
    public class PointActivityDetailSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Starts as null. An empty result and a missing result therefore differ unless the service
        /// always assigns a list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PointActivityDetailSearchQueryResultSetDataContract> _queryResult;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<PointActivityDetailSearchQueryResultSetDataContract> QueryResult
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

    #endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region PointActivityDetailUpdateDataContract
    
    /// <summary>
    /// Wire name for a point-activity update. The subclass adds no members of its own.
    /// </summary>
    [DataContract(Name="PointActivityDetailUpdate", Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class PointActivityDetailUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PointActivityDetailUpdateDataContractGenerated
	{
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region PointActivityDetailUpdateDataContract

    /// <summary>
    /// Carries one point-activity record for update. Beyond the search row's members it adds
    /// company, user, credit queue, job mapping, period, service and transaction name, a Treated
    /// flag and a VersionNumber. NotCharged here is a required bool, so an update without it fails
    /// to deserialize instead of yielding null.
    /// </summary>
    [DataContract(Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class PointActivityDetailUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		private string _companyCode;
		
		private string _userCode;
		
		private long _creditQueueId;
		
		private int _usedPoints;
		
		/// <summary>
		/// Nullable, so leaving the value unset sends null rather than 0.
		/// </summary>
		private System.Nullable<int> _creditsJobMapped;
		
		/// <summary>
		/// Nullable like CreditsJobMapped, so "no period" is represented by null instead of a
		/// sentinel number.
		/// </summary>
		private System.Nullable<int> _period;
		
		private CreditQueueTypeDataContract _type;
		
		private string _serviceCode;
		
		private string _transactionName;
		
		private string _transactionReference;
		
		private string _actionName;

		private System.DateTime _date;

		private System.Nullable<System.DateTime> _expirationDate;

		/// <summary>
		/// Plain bool, unlike the nullable NotCharged on the search row; an unset value means
		/// false.
		/// </summary>
		private bool _notCharged;

		private bool _treated;

		private long _id;
		
		/// <summary>
		/// Unlike the search row and the create contracts, the update contract carries a version
		/// number.
		/// </summary>
		private int _versionNumber;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Required: the element must be present on read, though a null string is still accepted as
		/// a nil element.
		/// </summary>
		[DataMember(IsRequired=true)]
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


		[DataMember(IsRequired=true)]
		public string UserCode
		{
			get
			{
				return this._userCode;
			}
			set
			{
				this._userCode = value;
			}
		}


		/// <summary>
		/// Required long. An unset value is written as 0, and the serializer does not reject it.
		/// </summary>
		[DataMember(IsRequired=true)]
		public long CreditQueueId
		{
			get
			{
				return this._creditQueueId;
			}
			set
			{
				this._creditQueueId = value;
			}
		}

		[DataMember(IsRequired=true)]
		public int UsedPoints
		{
			get
			{
				return this._usedPoints;
			}
			set
			{
				this._usedPoints = value;
			}
		}


		/// <summary>
		/// Optional nullable int; a missing element and an explicit nil both read back as null.
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.Nullable<int> CreditsJobMapped
		{
			get
			{
				return this._creditsJobMapped;
			}
			set
			{
				this._creditsJobMapped = value;
			}
		}


		[DataMember(IsRequired=false)]
		public System.Nullable<int> Period
		{
			get
			{
				return this._period;
			}
			set
			{
				this._period = value;
			}
		}

		[DataMember(IsRequired=true)]
		public CreditQueueTypeDataContract Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}


		/// <summary>
		/// Optional, while TransactionName and TransactionReference below are required.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string ServiceCode
		{
			get
			{
				return this._serviceCode;
			}
			set
			{
				this._serviceCode = value;
			}
		}

		/// <summary>
		/// Required: an update whose TransactionName element is absent throws
		/// SerializationException on read.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string TransactionName
		{
			get
			{
				return this._transactionName;
			}
			set
			{
				this._transactionName = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string TransactionReference
		{
			get
			{
				return this._transactionReference;
			}
			set
			{
				this._transactionReference = value;
			}
		}


		[DataMember(IsRequired=false)]
		public string ActionName
		{
			get
			{
				return this._actionName;
			}
			set
			{
				this._actionName = value;
			}
		}

		/// <summary>
		/// Required non-nullable DateTime. If it is never set, DateTime.MinValue is sent.
		/// </summary>
		[DataMember(IsRequired=true)]
		public System.DateTime Date
		{
			get
			{
				return this._date;
			}
			set
			{
				this._date = value;
			}
		}


		/// <summary>
		/// Optional and nullable, matching the search row's ExpirationDate.
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.Nullable<System.DateTime> ExpirationDate
		{
			get
			{
				return this._expirationDate;
			}
			set
			{
				this._expirationDate = value;
			}
		}

		/// <summary>
		/// Required bool: an unset value is sent as false, and a missing element makes
		/// deserialization throw.
		/// </summary>
		[DataMember(IsRequired=true)]
		public bool NotCharged
		{
			get
			{
				return this._notCharged;
			}
			set
			{
				this._notCharged = value;
			}
		}

		/// <summary>
		/// Required bool with the same rule as NotCharged; a fresh instance sends false.
		/// </summary>
		[DataMember(IsRequired=true)]
		public bool Treated
		{
			get
			{
				return this._treated;
			}
			set
			{
				this._treated = value;
			}
		}

		/// <summary>
		/// Required. Nothing in this class checks that Id and CreditQueueId are non-zero.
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
		/// Required int. A never-set value goes out as 0, and the serializer does not tell it apart
		/// from a real version 0.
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
		/// Keeps unknown elements from a newer sender so they are written back on the next
		/// serialization of this object.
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

#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region QueueResourceDeployRequestMessage
    
    /// <summary>
    /// Like the other request subclasses, it adds only forwarding constructors, and the
    /// parameterless one is protected.
    /// </summary>
    [MessageContract()]
	public class QueueResourceDeployRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.QueueResourceDeployRequestMessageGenerated
	{
        protected QueueResourceDeployRequestMessage() { }

        public QueueResourceDeployRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public QueueResourceDeployRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region QueueResourceDeployRequestMessage

    /// <summary>
    /// Queue resource deploy request whose only body part is the resource name string.
    /// </summary>
    [MessageContract()]
    public class QueueResourceDeployRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Null until assigned. Nothing here requires or validates a value before the message is
        /// sent.
        /// </summary>
        private string _resourceName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected QueueResourceDeployRequestMessageGenerated() : base()
		{
		}

        public QueueResourceDeployRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
		{
        }

        public QueueResourceDeployRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
        }

        /// <summary>
        /// Body part named after the property, so renaming it changes the message contract.
        /// </summary>
        [MessageBodyMember()]
		public string ResourceName
		{
			get
			{
				return this._resourceName;
			}
			set
			{
				this._resourceName = value;
			}
		}

        /// <summary>
        /// Plain accessor for the extension data field; it performs no copying or validation.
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

    #endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region QueueResourceDeployResponseMessage
    
    /// <summary>
    /// No constructors declared, so the public parameterless default applies.
    /// </summary>
    [MessageContract()]
	public class QueueResourceDeployResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.QueueResourceDeployResponseMessageGenerated
	{
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region QueueResourceDeployResponseMessage

    /// <summary>
    /// Declares no body members of its own, so whatever this response reports on the wire comes
    /// from ResponseMessageDataContract.
    /// </summary>
    [MessageContract()]
    public class QueueResourceDeployResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Same extension-data pass-through as the other message contracts.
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

    #endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region QuickAccessAreaCreateDataContract
    
    /// <summary>
    /// Wire name for creating a quick access area. All members come from the Generated base.
    /// </summary>
    [DataContract(Name="QuickAccessAreaCreate", Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class QuickAccessAreaCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.QuickAccessAreaCreateDataContractGenerated
	{
		
	}
#endregion
#region QuickAccessAreaCUDListDataContract
    
    /// <summary>
    /// Closes CUDListDataContract over the quick access area create and update contracts. The
    /// result is a non-generic class with a plain contract name (the class name, as no Name is set)
    /// instead of a name the serializer builds from the generic arguments.
    /// </summary>
    [DataContract(Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class QuickAccessAreaCUDListDataContract : CUDListDataContract<QuickAccessAreaCreateDataContract, QuickAccessAreaUpdateDataContract>
	{
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region QuickAccessAreaCreateDataContract

    /// <summary>
    /// Payload for creating a quick access area. Id is required even here, so a create whose Id was
    /// never set is sent as 0. The member set matches QuickAccessAreaDataContractGenerated exactly,
    /// and neither has the VersionNumber that the update contract requires.
    /// </summary>
    [DataContract(Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class QuickAccessAreaCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		private string _name;
		
		private string _description;
		
		private string _title;
		
		private int _maxEntries;
		
		private string _targetQuery;
		
		private string _managementPerspective;
		
		private AccessAreaNameDataContract _accessArea;
		
		private long _id;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Required. Name, Title and TargetQuery must all be present for the create to deserialize.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}


		/// <summary>
		/// Optional, like ManagementPerspective; both stay null when a client omits them.
		/// </summary>
		[DataMember(IsRequired=false)]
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

		[DataMember(IsRequired=true)]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}

		/// <summary>
		/// Required int with no range check in this class. An unset value is sent as 0.
		/// </summary>
		[DataMember(IsRequired=true)]
		public int MaxEntries
		{
			get
			{
				return this._maxEntries;
			}
			set
			{
				this._maxEntries = value;
			}
		}

		/// <summary>
		/// Required string. Only presence is enforced; this class does not look at the content.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string TargetQuery
		{
			get
			{
				return this._targetQuery;
			}
			set
			{
				this._targetQuery = value;
			}
		}


		[DataMember(IsRequired=false)]
		public string ManagementPerspective
		{
			get
			{
				return this._managementPerspective;
			}
			set
			{
				this._managementPerspective = value;
			}
		}

		/// <summary>
		/// Required. Deserializing a create without an AccessArea element throws
		/// SerializationException.
		/// </summary>
		[DataMember(IsRequired=true)]
		public AccessAreaNameDataContract AccessArea
		{
			get
			{
				return this._accessArea;
			}
			set
			{
				this._accessArea = value;
			}
		}

		/// <summary>
		/// Required even on a create payload; see the class comment for the 0 default.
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
		/// Same extension-data round-trip as the other contracts in this file.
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

    #endregion

}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region QuickAccessAreaDataContract
    
    /// <summary>
    /// Wire name for a quick access area as read back. The subclass adds nothing to the Generated
    /// base.
    /// </summary>
    [DataContract(Name="QuickAccessArea", Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class QuickAccessAreaDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.QuickAccessAreaDataContractGenerated
	{
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region QuickAccessAreaDataContract

    /// <summary>
    /// Read shape of a quick access area: the same eight members and required flags as the create
    /// contract. It has no VersionNumber, although the update contract requires one.
    /// </summary>
    [DataContract(Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class QuickAccessAreaDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		private string _name;
		
		private string _description;
		
		private string _title;
		
		private int _maxEntries;
		
		private string _targetQuery;
		
		private string _managementPerspective;
		
		private AccessAreaNameDataContract _accessArea;
		
		private long _id;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[DataMember(IsRequired=true)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}


		[DataMember(IsRequired=false)]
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

		[DataMember(IsRequired=true)]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}

		[DataMember(IsRequired=true)]
		public int MaxEntries
		{
			get
			{
				return this._maxEntries;
			}
			set
			{
				this._maxEntries = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string TargetQuery
		{
			get
			{
				return this._targetQuery;
			}
			set
			{
				this._targetQuery = value;
			}
		}


		[DataMember(IsRequired=false)]
		public string ManagementPerspective
		{
			get
			{
				return this._managementPerspective;
			}
			set
			{
				this._managementPerspective = value;
			}
		}

		[DataMember(IsRequired=true)]
		public AccessAreaNameDataContract AccessArea
		{
			get
			{
				return this._accessArea;
			}
			set
			{
				this._accessArea = value;
			}
		}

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

#endregion

}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region QuickAccessAreaUpdateDataContract
	
    /// <summary>
    /// Wire name for a quick access area update, used as the second type argument of
    /// QuickAccessAreaCUDListDataContract.
    /// </summary>
    [DataContract(Name="QuickAccessAreaUpdate", Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class QuickAccessAreaUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.QuickAccessAreaUpdateDataContractGenerated
	{
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region QuickAccessAreaUpdateDataContract

    /// <summary>
    /// Update payload for a quick access area: the create members plus a required VersionNumber.
    /// Optional and required flags match the create contract member for member.
    /// </summary>
    [DataContract(Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class QuickAccessAreaUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		private string _name;

		private string _description;

		private string _title;
		
		private int _maxEntries;
		
		private string _targetQuery;

		private string _managementPerspective;
		
		private AccessAreaNameDataContract _accessArea;

		private long _id;
		
		/// <summary>
		/// The only member this contract has beyond the create contract.
		/// </summary>
		private int _versionNumber;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


        [DataMember(IsRequired=true)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}


		[DataMember(IsRequired=false)]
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


		[DataMember(IsRequired=true)]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}


		[DataMember(IsRequired=true)]
		public int MaxEntries
		{
			get
			{
				return this._maxEntries;
			}
			set
			{
				this._maxEntries = value;
			}
		}


		[DataMember(IsRequired=true)]
		public string TargetQuery
		{
			get
			{
				return this._targetQuery;
			}
			set
			{
				this._targetQuery = value;
			}
		}


		[DataMember(IsRequired=false)]
		public string ManagementPerspective
		{
			get
			{
				return this._managementPerspective;
			}
			set
			{
				this._managementPerspective = value;
			}
		}


		[DataMember(IsRequired=true)]
		public AccessAreaNameDataContract AccessArea
		{
			get
			{
				return this._accessArea;
			}
			set
			{
				this._accessArea = value;
			}
		}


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
		/// Required: an update without a VersionNumber element fails to deserialize, and an unset
		/// value is sent as 0.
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
		/// Extension data pass-through, as on the create and read contracts.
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

    #endregion

}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region ResetUserApplicationProfileRequestMessage
    
    /// <summary>
    /// Adds only forwarding constructors and a protected parameterless one, like the other request
    /// subclasses.
    /// </summary>
    [MessageContract()]
	public class ResetUserApplicationProfileRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ResetUserApplicationProfileRequestMessageGenerated
	{
        protected ResetUserApplicationProfileRequestMessage() { }

        public ResetUserApplicationProfileRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public ResetUserApplicationProfileRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region ResetUserApplicationProfileRequestMessage

    /// <summary>
    /// Reset request with three body parts. Without Order, message body parts are written
    /// alphabetically: ApplicatioProfileOwners, CompanyCode, MasterApplicationProfileName, which
    /// here matches the declaration order.
    /// </summary>
    [MessageContract()]
    public class ResetUserApplicationProfileRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Null until assigned, so the service can receive no list at all as well as an empty one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ApplicationProfileOwnerDataContract> _applicatioProfileOwners;

        private string _companyCode;

        private string _masterApplicationProfileName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected ResetUserApplicationProfileRequestMessageGenerated() : base() 
		{
		}

        public ResetUserApplicationProfileRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
		{
        }

        public ResetUserApplicationProfileRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
        }

        /// <summary>
        /// The property name, spelled as it stands, is the body part name. Correcting the spelling
        /// would change the wire contract for existing clients.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ApplicationProfileOwnerDataContract> ApplicatioProfileOwners
        {
            get
            {
                return this._applicatioProfileOwners;
            }
            set
            {
                this._applicatioProfileOwners = value;
            }
        }

        /// <summary>
        /// Plain string body part; nothing in this class requires it to be set.
        /// </summary>
        [MessageBodyMember()]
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

        /// <summary>
        /// Null unless a caller assigns it; no default profile name is filled in here.
        /// </summary>
        [MessageBodyMember()]
        public string MasterApplicationProfileName
        {
            get
            {
                return this._masterApplicationProfileName;
            }
            set
            {
                this._masterApplicationProfileName = value;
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

    #endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region ResetUserApplicationProfileResponseMessage
    
    /// <summary>
    /// No constructors declared, so the compiler's public parameterless constructor applies.
    /// </summary>
    [MessageContract()]
	public class ResetUserApplicationProfileResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ResetUserApplicationProfileResponseMessageGenerated
	{
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region ResetUserApplicationProfileResponseMessage

    /// <summary>
    /// Empty body, like the queue deploy response; only ResponseMessageDataContract's content
    /// travels.
    /// </summary>
    [MessageContract()]
    public class ResetUserApplicationProfileResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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

    #endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region ServiceDirectInvitationConfigurationCreateDataContract
    
    /// <summary>
    /// Wire name for creating a direct invitation configuration. The subclass adds no members.
    /// </summary>
    [DataContract(Name="ServiceDirectInvitationConfigurationCreate", Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class ServiceDirectInvitationConfigurationCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.ServiceDirectInvitationConfigurationCreateDataContractGenerated
	{
		
	}
#endregion
#region ServiceDirectInvitationConfigurationCUDListDataContract
    
    /// <summary>
    /// Pairs the direct invitation create contract with
    /// ServiceDirectInvitationConfigurationUpdateDataContract as the two type arguments of
    /// CUDListDataContract, giving a plain non-generic contract name.
    /// </summary>
    [DataContract(Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
	public class ServiceDirectInvitationConfigurationCUDListDataContract : CUDListDataContract<ServiceDirectInvitationConfigurationCreateDataContract, ServiceDirectInvitationConfigurationUpdateDataContract>
	{
		
	}
#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region ServiceDirectInvitationConfigurationCreateDataContract

    /// <summary>
    /// Create payload for a direct invitation configuration. Only CompanyCode,
    /// AccessToContractNotice and Id are required; market, country, region and procedure profile
    /// may be omitted and then stay null.
    /// </summary>
    [DataContract(Namespace="http://www.procurement.example/commonlibrary/AppProfiles")]
	[System.SerializableAttribute()]
    public class ServiceDirectInvitationConfigurationCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		private string _companyCode;
		
		private string _marketCode;
		
		private string _countryCode;
		
		private string _regionCode;
		
		private string _procedureProfileName;
		
		/// <summary>
		/// Plain bool. A fresh instance means no access, and the value is always written because
		/// the member is required.
		/// </summary>
		private bool _accessToContractNotice;
		
		private long _id;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Required: a create without a CompanyCode element throws on read, though a nil value is
		/// accepted.
		/// </summary>
		[DataMember(IsRequired=true)]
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


		/// <summary>
		/// Optional. MarketCode, CountryCode and RegionCode are independent, and this class does
		/// not require any of them together.
		/// </summary>
		[DataMember(IsRequired=false)]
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


		[DataMember(IsRequired=false)]
		public string CountryCode
		{
			get
			{
				return this._countryCode;
			}
			set
			{
				this._countryCode = value;
			}
		}


		[DataMember(IsRequired=false)]
		public string RegionCode
		{
			get
			{
				return this._regionCode;
			}
			set
			{
				this._regionCode = value;
			}
		}


		/// <summary>
		/// Optional; a configuration without a procedure profile name is sent with null.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string ProcedureProfileName
		{
			get
			{
				return this._procedureProfileName;
			}
			set
			{
				this._procedureProfileName = value;
			}
		}

		/// <summary>
		/// Required. An unset value is serialized as false, not omitted.
		/// </summary>
		[DataMember(IsRequired=true)]
		public bool AccessToContractNotice
		{
			get
			{
				return this._accessToContractNotice;
			}
			set
			{
				this._accessToContractNotice = value;
			}
		}

		/// <summary>
		/// Required even on create, so an Id that was never set is sent as 0.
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
		/// Holds unknown elements from newer senders and writes them back on the next
		/// serialization.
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
#endregion
}
