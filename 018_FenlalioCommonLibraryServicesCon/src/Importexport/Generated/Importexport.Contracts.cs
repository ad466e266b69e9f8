/*
 * Defines the wire shapes for an import/export service: data contracts for a configuration's
 * column mappings, its update form, and its search criteria and result rows, plus message
 * contracts for save, search, export and import requests and responses. Each shape comes as a
 * pair. A generated class in the Generated namespace holds the fields, properties and
 * serialization attributes, and a thin subclass in the parent namespace fixes the public contract
 * name and adds nothing else. Request messages take caller information through constructors that
 * hand it to a shared request base, and responses extend a shared response base. All members are
 * plain get/set pairs with no validation, so the only input checks are the serializer's IsRequired
 * rules on data members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// No DataMember sets Order, so DataContractSerializer writes these members alphabetically,
	/// after any members from the EntityDataContract base, not in declaration order:
	/// EntityPropertyFound, EntityPropertyName, ExternalColumnFound, ExternalColumnName,
	/// ExternalColumnPosition, Id, IsMandatory, IsUsedToMatch, OrderNumber. Renaming a property
	/// therefore changes both its element name and its position on the wire. The attribute has no
	/// Name, so the contract name defaults to this class name; the subclass below supplies the
	/// published name.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0"),
		System.SerializableAttribute(),
		System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Importexport")]
	public class ImpExpConfigMappingDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Nullable because the member is optional: when the element is absent it stays null
		/// instead of becoming false, and readers must handle that third state. The same holds for
		/// every Nullable&lt;bool&gt; field in this class.
		/// </summary>
		private System.Nullable<bool> _isUsedToMatch;
		
		private System.Nullable<bool> _isMandatory;
		
		private string _entityPropertyName;
		
		private string _externalColumnName;
		
		/// <summary>
		/// Stays null when no position is sent. No range is checked here, so zero or negative
		/// values pass through exactly as received.
		/// </summary>
		private System.Nullable<int> _externalColumnPosition;
		
		private System.Nullable<bool> _externalColumnFound;
		
		private System.Nullable<bool> _entityPropertyFound;
		
		/// <summary>
		/// OrderNumber and Id are value types whose members are marked IsRequired=true. Incoming
		/// XML that lacks either element fails deserialization with a SerializationException
		/// instead of silently producing 0.
		/// </summary>
		private int _orderNumber;
		
		private long _id;
		
		/// <summary>
		/// NonSerialized keeps this field out of the formatter serialization that
		/// SerializableAttribute enables. The DataContractSerializer reaches it through the
		/// ExtensionData property instead, storing elements it does not recognise so they are
		/// written back out if the same instance is serialized again.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<bool> IsUsedToMatch {
			get {
				return this._isUsedToMatch;
			}
			set {
				this._isUsedToMatch = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<bool> IsMandatory {
			get {
				return this._isMandatory;
			}
			set {
				this._isMandatory = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string EntityPropertyName {
			get {
				return this._entityPropertyName;
			}
			set {
				this._entityPropertyName = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string ExternalColumnName {
			get {
				return this._externalColumnName;
			}
			set {
				this._externalColumnName = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<int> ExternalColumnPosition {
			get {
				return this._externalColumnPosition;
			}
			set {
				this._externalColumnPosition = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<bool> ExternalColumnFound {
			get {
				return this._externalColumnFound;
			}
			set {
				this._externalColumnFound = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<bool> EntityPropertyFound {
			get {
				return this._entityPropertyFound;
			}
			set {
				this._entityPropertyFound = value;
			}
		}
		
		/// <summary>
		/// Required: an incoming mapping without this element is rejected rather than defaulting to
		/// 0. Nothing here checks that order numbers within a list are unique or contiguous.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int OrderNumber {
			get {
				return this._orderNumber;
			}
			set {
				this._orderNumber = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id {
			get {
				return this._id;
			}
			set {
				this._id = value;
			}
		}
		
		/// <summary>
		/// Carries no DataMember attribute, so it is not a member on the wire. It is the
		/// IExtensibleDataObject hook the serializer uses to keep unknown elements; replacing or
		/// clearing it discards them.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// DataContractAttribute and SerializableAttribute are not inherited, so both are declared
	/// again here. Without them this subclass would not be a data contract in its own right. Name
	/// sets the XML contract name to ImpExpConfigMapping in the same namespace as the generated
	/// base.
	/// </summary>
	[
		System.SerializableAttribute(),
		System.Runtime.Serialization.DataContractAttribute(Name="ImpExpConfigMapping", Namespace="http://www.alnedex.pt/commonlibrary/Importexport")]
	public class ImpExpConfigMappingDataContract : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpConfigMappingDataContractGenerated {
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Same members as the mapping contract plus a required VersionNumber. In alphabetical wire
	/// order that member comes last, after OrderNumber. Apart from that member the two classes are
	/// not linked by inheritance, so a change to one must be copied to the other by hand.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0"),
		System.SerializableAttribute(),
		System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Importexport")]
	public class ImpExpConfigMappingUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private System.Nullable<bool> _isUsedToMatch;
		
		private System.Nullable<bool> _isMandatory;
		
		private string _entityPropertyName;
		
		private string _externalColumnName;
		
		private System.Nullable<int> _externalColumnPosition;
		
		private System.Nullable<bool> _externalColumnFound;
		
		private System.Nullable<bool> _entityPropertyFound;
		
		private int _orderNumber;
		
		private long _id;
		
		/// <summary>
		/// Required like Id, so a message that omits it fails deserialization instead of arriving
		/// as 0. Nothing in this class compares it with any stored value.
		/// </summary>
		private int _versionNumber;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<bool> IsUsedToMatch {
			get {
				return this._isUsedToMatch;
			}
			set {
				this._isUsedToMatch = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<bool> IsMandatory {
			get {
				return this._isMandatory;
			}
			set {
				this._isMandatory = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string EntityPropertyName {
			get {
				return this._entityPropertyName;
			}
			set {
				this._entityPropertyName = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string ExternalColumnName {
			get {
				return this._externalColumnName;
			}
			set {
				this._externalColumnName = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<int> ExternalColumnPosition {
			get {
				return this._externalColumnPosition;
			}
			set {
				this._externalColumnPosition = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<bool> ExternalColumnFound {
			get {
				return this._externalColumnFound;
			}
			set {
				this._externalColumnFound = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<bool> EntityPropertyFound {
			get {
				return this._entityPropertyFound;
			}
			set {
				this._entityPropertyFound = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int OrderNumber {
			get {
				return this._orderNumber;
			}
			set {
				this._orderNumber = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id {
			get {
				return this._id;
			}
			set {
				this._id = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int VersionNumber {
			get {
				return this._versionNumber;
			}
			set {
				this._versionNumber = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// Re-declares the non-inherited attributes and publishes the contract as
	/// ImpExpConfigMappingUpdate.
	/// </summary>
	[
		System.SerializableAttribute(),
		System.Runtime.Serialization.DataContractAttribute(Name="ImpExpConfigMappingUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Importexport")]
	public class ImpExpConfigMappingUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpConfigMappingUpdateDataContractGenerated {
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Message contract for a save call. CurrentImpExpConfig is its only body part, and because
	/// MessageBodyMember sets no Name the part is named after the property. Renaming the property
	/// changes the message shape.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0"), 
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpConfigSaveRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Holds the configuration to save. It is null until set, and nothing in this class
		/// requires it to be set before the message is sent.
		/// </summary>
		private ImpExpConfigDataContract _currentImpExpConfig;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so only subclasses can build an instance without caller data. Code outside
		/// the hierarchy must use one of the two public constructors.
		/// </summary>
		protected ImpExpConfigSaveRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Hands reqCaller straight to the RequestMessageDataContract base; this class does no null
		/// check of its own.
		/// </summary>
		public ImpExpConfigSaveRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

	    /// <summary>
	    /// A second way in that takes a RequestMessageInfo instead. The two public constructors
	    /// differ only in which base constructor they reach, and neither sets the body member.
	    /// </summary>
	    public ImpExpConfigSaveRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo) {
            
        }

		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public ImpExpConfigDataContract CurrentImpExpConfig {
			get {
				return this._currentImpExpConfig;
			}
			set {
				this._currentImpExpConfig = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// C# constructors are not inherited, so this subclass re-declares all three and forwards each
	/// one to the generated base. Dropping one here removes that way of creating the public message
	/// type, even though the generated base still has it.
	/// </summary>
	[
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpConfigSaveRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpConfigSaveRequestMessageGenerated {
		
		/// <summary>
		/// Kept protected so that further subclasses can still chain to a parameterless
		/// constructor.
		/// </summary>
		protected ImpExpConfigSaveRequestMessage() {
		}
		
		public ImpExpConfigSaveRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

        public ImpExpConfigSaveRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo) {
            
        }
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Response for a save call, extending ResponseMessageDataContract. It declares no constructor,
	/// so the compiler supplies a public parameterless one. SavedImpExpConfig is its single body
	/// part.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0"), 
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpConfigSaveResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private ImpExpConfigDataContract _savedImpExpConfig;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Holds the configuration as returned by the save. It is null until set, so callers should
		/// not assume a response always carries it.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public ImpExpConfigDataContract SavedImpExpConfig {
			get {
				return this._savedImpExpConfig;
			}
			set {
				this._savedImpExpConfig = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// Declares no constructors, so it gets a public parameterless one that chains to the generated
	/// base's implicit constructor.
	/// </summary>
	[
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpConfigSaveResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpConfigSaveResponseMessageGenerated {
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Search criteria built on MVCManSearchQueryParametersDataContractBase. Every member is
	/// optional, so an empty element deserializes with every filter, bound and ordering left null.
	/// Callers must treat null as "not sent" rather than as an empty value.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0"),
		System.SerializableAttribute(),
		System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Importexport")]
	public class ImpExpConfigSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _objectName;
		
		private string _keyOwner;
		
		/// <summary>
		/// StartIdx and EndIdx are nullable longs that stay null when omitted. Nothing here relates
		/// them, so a start above the end, or a negative bound, passes through as sent.
		/// </summary>
		private System.Nullable<long> _startIdx;
		
		private System.Nullable<long> _endIdx;
		
		/// <summary>
		/// Nullable&lt;T&gt; only accepts value types, so ImpExpConfigSearchOrderParamDataContract
		/// must be a struct or enum. Changing it to a class would stop this line from compiling.
		/// Null means no ordering was requested.
		/// </summary>
		private System.Nullable<ImpExpConfigSearchOrderParamDataContract> _orderParam;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string ObjectName {
			get {
				return this._objectName;
			}
			set {
				this._objectName = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string KeyOwner {
			get {
				return this._keyOwner;
			}
			set {
				this._keyOwner = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> StartIdx {
			get {
				return this._startIdx;
			}
			set {
				this._startIdx = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> EndIdx {
			get {
				return this._endIdx;
			}
			set {
				this._endIdx = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<ImpExpConfigSearchOrderParamDataContract> OrderParam {
			get {
				return this._orderParam;
			}
			set {
				this._orderParam = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// Re-declares the non-inherited attributes and publishes the contract as
	/// ImpExpConfigSearchQueryParameters.
	/// </summary>
	[
		System.SerializableAttribute(),
		System.Runtime.Serialization.DataContractAttribute(Name="ImpExpConfigSearchQueryParameters", Namespace="http://www.alnedex.pt/commonlibrary/Importexport")]
	public class ImpExpConfigSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpConfigSearchQueryParametersDataContractGenerated {
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// One search result row. All four members are required, so every element must appear in
	/// incoming XML or deserialization fails. This includes the strings ObjectName and KeyOwner,
	/// which are optional filters in the query parameters contract. In alphabetical wire order they
	/// are Id, IsPublic, KeyOwner, ObjectName.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0"),
		System.SerializableAttribute(),
		System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Importexport")]
	public class ImpExpConfigSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private long _id;
		
		private string _objectName;
		
		private string _keyOwner;
		
		/// <summary>
		/// A plain bool here, whereas the update contract uses Nullable&lt;bool&gt; for the same
		/// name. A result row always carries a definite value, and it defaults to false on a new
		/// instance.
		/// </summary>
		private bool _isPublic;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id {
			get {
				return this._id;
			}
			set {
				this._id = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ObjectName {
			get {
				return this._objectName;
			}
			set {
				this._objectName = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string KeyOwner {
			get {
				return this._keyOwner;
			}
			set {
				this._keyOwner = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool IsPublic {
			get {
				return this._isPublic;
			}
			set {
				this._isPublic = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// Re-declares the non-inherited attributes and publishes the contract as
	/// ImpExpConfigSearchQueryResultSet.
	/// </summary>
	[
		System.SerializableAttribute(),
		System.Runtime.Serialization.DataContractAttribute(Name="ImpExpConfigSearchQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Importexport")]
	public class ImpExpConfigSearchQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpConfigSearchQueryResultSetDataContractGenerated {
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Search request message. QueryParameters is its single body part, typed as the public
	/// subclass rather than the generated base, so the published contract name is the one that
	/// appears on the wire.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0"), 
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpConfigSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private ImpExpConfigSearchQueryParametersDataContract _queryParameters;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected for the same reason as in the save request: outside code must supply caller
		/// data through a public constructor.
		/// </summary>
		protected ImpExpConfigSearchRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Forwards reqCaller unchanged to the request base.
		/// </summary>
		public ImpExpConfigSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

	    /// <summary>
	    /// Forwards a RequestMessageInfo unchanged to the request base; the body member is left
	    /// null.
	    /// </summary>
	    public ImpExpConfigSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo) {
            
        }

		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public ImpExpConfigSearchQueryParametersDataContract QueryParameters {
			get {
				return this._queryParameters;
			}
			set {
				this._queryParameters = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// Re-declares the three constructors because constructors are not inherited; each one forwards
	/// to the generated base.
	/// </summary>
	[
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpConfigSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpConfigSearchRequestMessageGenerated {
		
		protected ImpExpConfigSearchRequestMessage() {
		}
		
		public ImpExpConfigSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

        public ImpExpConfigSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo) {
            
        }
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Search response message. QueryResult is a CustomListDataContract whose element type is the
	/// public result-set subclass. The list is null until set, so an unset result and an empty
	/// result are different states.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0"), 
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpConfigSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract> _queryResult;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ImpExpConfigSearchQueryResultSetDataContract> QueryResult {
			get {
				return this._queryResult;
			}
			set {
				this._queryResult = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// No constructors are declared, so the compiler's public parameterless one is used.
	/// </summary>
	[
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpConfigSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpConfigSearchResponseMessageGenerated {
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Update form of a configuration. CompanyCode, KeyOwner, ObjectName, Id and VersionNumber are
	/// required; IsPublic, Description, XmlDefinition and Mappings are optional. In alphabetical
	/// wire order: CompanyCode, Description, Id, IsPublic, KeyOwner, Mappings, ObjectName,
	/// VersionNumber, XmlDefinition.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0"),
		System.SerializableAttribute(),
		System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Importexport")]
	public class ImpExpConfigUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _companyCode;
		
		/// <summary>
		/// Nullable, unlike the plain bool in the result row, so an update that omits it arrives as
		/// null rather than false.
		/// </summary>
		private System.Nullable<bool> _isPublic;
		
		private string _keyOwner;
		
		private string _objectName;
		
		private string _description;
		
		/// <summary>
		/// Kept as a plain string; this class does no XML parsing or schema check on it.
		/// </summary>
		private string _xmlDefinition;
		
		/// <summary>
		/// Optional, so an update without the element leaves this null, which differs from an empty
		/// list. Its element type decides what the list holds; this class only stores the
		/// reference.
		/// </summary>
		private ImpExpConfigMappingCUDListDataContract _mappings;
		
		private long _id;
		
		private int _versionNumber;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Required, so deserialization fails if the element is missing. The required rule only
		/// checks that the element is present, not what text it holds.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string CompanyCode {
			get {
				return this._companyCode;
			}
			set {
				this._companyCode = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<bool> IsPublic {
			get {
				return this._isPublic;
			}
			set {
				this._isPublic = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string KeyOwner {
			get {
				return this._keyOwner;
			}
			set {
				this._keyOwner = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string ObjectName {
			get {
				return this._objectName;
			}
			set {
				this._objectName = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string Description {
			get {
				return this._description;
			}
			set {
				this._description = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string XmlDefinition {
			get {
				return this._xmlDefinition;
			}
			set {
				this._xmlDefinition = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public ImpExpConfigMappingCUDListDataContract Mappings {
			get {
				return this._mappings;
			}
			set {
				this._mappings = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id {
			get {
				return this._id;
			}
			set {
				this._id = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int VersionNumber {
			get {
				return this._versionNumber;
			}
			set {
				this._versionNumber = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// Re-declares the non-inherited attributes and publishes the contract as ImpExpConfigUpdate.
	/// </summary>
	[
		System.SerializableAttribute(),
		System.Runtime.Serialization.DataContractAttribute(Name="ImpExpConfigUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Importexport")]
	public class ImpExpConfigUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpConfigUpdateDataContractGenerated {
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Export request message with four body parts: ConfigurationId, ObjectId, WorkSheetName and
	/// ExportSaveFormat. The export format type comes from the Common contracts namespace rather
	/// than from this one.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0"), 
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpExecuteExportRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// A plain long, so an unset identifier is 0 rather than null, and this class cannot tell
		/// "not set" apart from an explicit 0.
		/// </summary>
		private long _configurationId;
		
		private string _objectId;
		
		private string _workSheetName;
		
		private Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract _exportSaveFormat;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected; outside code must use one of the public constructors below.
		/// </summary>
		protected ImpExpExecuteExportRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Forwards reqCaller unchanged to the request base; the four body members keep their
		/// defaults until set.
		/// </summary>
		public ImpExpExecuteExportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

	    /// <summary>
	    /// Forwards a RequestMessageInfo unchanged to the request base.
	    /// </summary>
	    public ImpExpExecuteExportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo) {
            
        }

		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public long ConfigurationId {
			get {
				return this._configurationId;
			}
			set {
				this._configurationId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ObjectId {
			get {
				return this._objectId;
			}
			set {
				this._objectId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string WorkSheetName {
			get {
				return this._workSheetName;
			}
			set {
				this._workSheetName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract ExportSaveFormat {
			get {
				return this._exportSaveFormat;
			}
			set {
				this._exportSaveFormat = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// Re-declares the three constructors of the generated base, because constructors are not
	/// inherited.
	/// </summary>
	[
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpExecuteExportRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpExecuteExportRequestMessageGenerated {
		
		protected ImpExpExecuteExportRequestMessage() {
		}
		
		public ImpExpExecuteExportRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

        public ImpExpExecuteExportRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo) {
            
        }
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Export response message carrying ExportedDocId and ErrorList together. Nothing in this class
	/// ties the two together, so a response can hold both an identifier and errors.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0"), 
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpExecuteExportResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private long _exportedDocId;
		
		/// <summary>
		/// Null until assigned; callers reading it should check for null before iterating, since a
		/// new response starts without a list.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _errorList;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public long ExportedDocId {
			get {
				return this._exportedDocId;
			}
			set {
				this._exportedDocId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ErrorList {
			get {
				return this._errorList;
			}
			set {
				this._errorList = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// No constructors are declared; the compiler supplies a public parameterless one.
	/// </summary>
	[
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpExecuteExportResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpExecuteExportResponseMessageGenerated {
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Import request message with six body parts. FileId, FileName and FileLocation are separate
	/// strings, and this class does not require any of them to be set or check that they agree with
	/// one another.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0"), 
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpExecuteImportRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private long _configurationId;
		
		private string _fileId;
		
		private string _fileName;
		
		private string _fileLocation;
		
		private string _worksheetName;
		
		/// <summary>
		/// A plain bool, so it is false on a new instance unless the caller sets it.
		/// </summary>
		private bool _insertDuplicatesAsNew;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected; outside code must supply caller data through a public constructor.
		/// </summary>
		protected ImpExpExecuteImportRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Forwards reqCaller unchanged to the request base.
		/// </summary>
		public ImpExpExecuteImportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

	    /// <summary>
	    /// Forwards a RequestMessageInfo unchanged to the request base.
	    /// </summary>
	    public ImpExpExecuteImportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo) {
            
        }

		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public long ConfigurationId {
			get {
				return this._configurationId;
			}
			set {
				this._configurationId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string FileId {
			get {
				return this._fileId;
			}
			set {
				this._fileId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string FileName {
			get {
				return this._fileName;
			}
			set {
				this._fileName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string FileLocation {
			get {
				return this._fileLocation;
			}
			set {
				this._fileLocation = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string WorksheetName {
			get {
				return this._worksheetName;
			}
			set {
				this._worksheetName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public bool InsertDuplicatesAsNew {
			get {
				return this._insertDuplicatesAsNew;
			}
			set {
				this._insertDuplicatesAsNew = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// Re-declares the three constructors so that the public message type offers the same ways of
	/// creating it as its generated base.
	/// </summary>
	[
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpExecuteImportRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpExecuteImportRequestMessageGenerated {
		
		protected ImpExpExecuteImportRequestMessage() {
		}
		
		public ImpExpExecuteImportRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

        public ImpExpExecuteImportRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo) {
            
        }
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
	
	
	/// <summary>
	/// Import response message whose only body part is ErrorList. Unlike the export response, it
	/// returns no document identifier.
	/// </summary>
	[
		System.Diagnostics.DebuggerStepThroughAttribute(),
		System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0"), 
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpExecuteImportResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Null until assigned, which is a different state from an empty list of errors.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _errorList;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ErrorList {
			get {
				return this._errorList;
			}
			set {
				this._errorList = value;
			}
		}
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
	
	
	/// <summary>
	/// No constructors are declared, so it relies on the compiler's public parameterless one.
	/// </summary>
	[
		System.ServiceModel.MessageContractAttribute()]
	public class ImpExpExecuteImportResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated.ImpExpExecuteImportResponseMessageGenerated {
	}
}
