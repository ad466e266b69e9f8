/*
 * Defines the WCF wire contracts for a query builder service. These are data contracts for Bom
 * descriptors and custom queries, and message contracts for running a query and for two init
 * requests. Each shape is split into a ...Generated class, which holds the fields and pass-through
 * properties, and a thin subclass in the parent namespace. The subclass gives the contract its
 * short wire name, and it is the type other contracts reference. The Update shapes repeat their
 * base members and add a required VersionNumber. CustomQueryCUDListDataContract pairs the create
 * and update query types. Request messages hand an IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract; responses only carry body data.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	/// <summary>
	/// Holds the members of the BomDescriptor contract. The DataContractSerializer writes inherited
	/// EntityDataContract members first, then these in alphabetical order: Alias, Attributes,
	/// AttributesWithoutAssociations, DefaultColumns, Id, Label, Lovs, Name. Because [Serializable]
	/// is also set, a field-based formatter can write the private fields below instead of the
	/// properties.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class BomDescriptorDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Fields

		/// <summary>
		/// The DataContractSerializer reads and writes these fields only through the DataMember
		/// properties, so the properties, not the field names, define the XML element names.
		/// </summary>
		private string _name;
		private string _label;
		private CustomListDataContract<string> _defaultColumns;
		private string _alias;
		private BomAttributeDescriptorCUDListDataContract _attributes;
		private BomAttributeDescriptorCUDListDataContract _attributesWithoutAssociations;
		private NieLovDefinitionCUDListDataContract _lovs;
		private long _id;

		/// <summary>
		/// NonSerialized keeps extension data out of the field-based formatter path. It moves only
		/// through the DataContractSerializer's IExtensibleDataObject handling.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Properties

		/// <summary>
		/// With IsRequired, deserialization throws a SerializationException when the Name element
		/// is absent. A null Name is still written as a nil element, so the check is on presence,
		/// not on content.
		/// </summary>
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

		[DataMember(IsRequired = true)]
		public string Label
		{
			get
			{
				return _label;
			}

			set
			{
				_label = value;
			}
		}

		/// <summary>
		/// Required like Name: an empty list or a nil element passes, but a message with no
		/// DefaultColumns element at all is rejected.
		/// </summary>
		[DataMember(IsRequired = true)]
		public CustomListDataContract<string> DefaultColumns
		{
			get
			{
				return _defaultColumns;
			}

			set
			{
				_defaultColumns = value;
			}
		}

		[DataMember(IsRequired = true)]
		public string Alias
		{
			get
			{
				return _alias;
			}

			set
			{
				_alias = value;
			}
		}

		/// <summary>
		/// Optional: when the element is missing, the setter is never called and the property stays
		/// null. Readers must handle a null Attributes.
		/// </summary>
		[DataMember(IsRequired = false)]
		public BomAttributeDescriptorCUDListDataContract Attributes
		{
			get
			{
				return _attributes;
			}

			set
			{
				_attributes = value;
			}
		}

		/// <summary>
		/// Same type as Attributes but set separately. Nothing in this class keeps the two lists
		/// consistent with each other.
		/// </summary>
		[DataMember(IsRequired = false)]
		public BomAttributeDescriptorCUDListDataContract AttributesWithoutAssociations
		{
			get
			{
				return _attributesWithoutAssociations;
			}

			set
			{
				_attributesWithoutAssociations = value;
			}
		}

		/// <summary>
		/// Optional, so it is null after deserializing a message that leaves it out.
		/// </summary>
		[DataMember(IsRequired = false)]
		public NieLovDefinitionCUDListDataContract Lovs
		{
			get
			{
				return _lovs;
			}

			set
			{
				_lovs = value;
			}
		}

		/// <summary>
		/// Required long. A value of 0 is written and checked like any other, so only a missing
		/// element fails.
		/// </summary>
		[DataMember(IsRequired = true)]
		public long Id
		{
			get
			{
				return _id;
			}

			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Not a DataMember. During deserialization the serializer stores any elements it does not
		/// recognise here, and it writes them back on the next serialization. Data from a newer
		/// contract therefore survives a round trip through this type.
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
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	/// <summary>
	/// Name = "BomDescriptor" fixes the wire type name in the shared namespace. Renaming the C#
	/// class does not change the XML, but changing Name or Namespace breaks existing peers. Other
	/// contracts in this file refer to this type, not to the ...Generated base.
	/// </summary>
	[Serializable]
	[DataContract(Name = "BomDescriptor", Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class BomDescriptorDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.BomDescriptorDataContractGenerated
	{
		#region Methods

		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	/// <summary>
	/// Holds the same members as BomDescriptorDataContractGenerated plus VersionNumber. It does not
	/// derive from that class, so a member added to one must be repeated by hand in the other.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class BomDescriptorUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Fields

		private string _name;
		private string _label;
		private CustomListDataContract<string> _defaultColumns;
		private string _alias;
		private BomAttributeDescriptorCUDListDataContract _attributes;
		private BomAttributeDescriptorCUDListDataContract _attributesWithoutAssociations;
		private NieLovDefinitionCUDListDataContract _lovs;
		private long _id;
		private int _versionNumber;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Properties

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

		[DataMember(IsRequired = true)]
		public string Label
		{
			get
			{
				return _label;
			}

			set
			{
				_label = value;
			}
		}

		[DataMember(IsRequired = true)]
		public CustomListDataContract<string> DefaultColumns
		{
			get
			{
				return _defaultColumns;
			}

			set
			{
				_defaultColumns = value;
			}
		}

		[DataMember(IsRequired = true)]
		public string Alias
		{
			get
			{
				return _alias;
			}

			set
			{
				_alias = value;
			}
		}

		[DataMember(IsRequired = false)]
		public BomAttributeDescriptorCUDListDataContract Attributes
		{
			get
			{
				return _attributes;
			}

			set
			{
				_attributes = value;
			}
		}

		[DataMember(IsRequired = false)]
		public BomAttributeDescriptorCUDListDataContract AttributesWithoutAssociations
		{
			get
			{
				return _attributesWithoutAssociations;
			}

			set
			{
				_attributesWithoutAssociations = value;
			}
		}

		[DataMember(IsRequired = false)]
		public NieLovDefinitionCUDListDataContract Lovs
		{
			get
			{
				return _lovs;
			}

			set
			{
				_lovs = value;
			}
		}

		[DataMember(IsRequired = true)]
		public long Id
		{
			get
			{
				return _id;
			}

			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Required int, and the only member this shape adds. Under alphabetical ordering it is
		/// written last, after Name.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int VersionNumber
		{
			get
			{
				return _versionNumber;
			}

			set
			{
				_versionNumber = value;
			}
		}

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
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	/// <summary>
	/// Wire name BomDescriptorUpdate. Apart from the added VersionNumber, its element layout
	/// matches BomDescriptor.
	/// </summary>
	[Serializable]
	[DataContract(Name = "BomDescriptorUpdate", Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class BomDescriptorUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.BomDescriptorUpdateDataContractGenerated
	{
		#region Methods

		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	/// <summary>
	/// Create shape of a custom query. Only MainBomName, OrderBy and Id are required; every other
	/// member may be left out and then reads back as null. CustomQueryDataContractGenerated has the
	/// same member set, and CustomQueryUpdateDataContractGenerated adds VersionNumber, so a member
	/// change must be made in all three.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class CustomQueryCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Fields

		private string _name;
		private string _description;
		private string _queryNQL;
		private string _querySQL;
		private SelectedColumnCUDListDataContract _selectedColumns;
		private QueryResultColumnCUDListDataContract _resultColumns;
		private string _mainBomName;
		private WhereClauseCUDListDataContract _rules;
		private OrderByClauseDataContract _orderBy;
		private long _id;
		private Nullable<long> _folderQueryId;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Properties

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

		[DataMember(IsRequired = false)]
		public string Description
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
		/// QueryNQL and QuerySQL are independent strings. Nothing here checks that they agree with
		/// each other or that either one parses.
		/// </summary>
		[DataMember(IsRequired = false)]
		public string QueryNQL
		{
			get
			{
				return _queryNQL;
			}

			set
			{
				_queryNQL = value;
			}
		}

		[DataMember(IsRequired = false)]
		public string QuerySQL
		{
			get
			{
				return _querySQL;
			}

			set
			{
				_querySQL = value;
			}
		}

		[DataMember(IsRequired = false)]
		public SelectedColumnCUDListDataContract SelectedColumns
		{
			get
			{
				return _selectedColumns;
			}

			set
			{
				_selectedColumns = value;
			}
		}

		[DataMember(IsRequired = false)]
		public QueryResultColumnCUDListDataContract ResultColumns
		{
			get
			{
				return _resultColumns;
			}

			set
			{
				_resultColumns = value;
			}
		}

		/// <summary>
		/// Required even though Name is optional. A create message without MainBomName fails to
		/// deserialize, while one without Name just yields a null Name.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string MainBomName
		{
			get
			{
				return _mainBomName;
			}

			set
			{
				_mainBomName = value;
			}
		}

		[DataMember(IsRequired = false)]
		public WhereClauseCUDListDataContract Rules
		{
			get
			{
				return _rules;
			}

			set
			{
				_rules = value;
			}
		}

		/// <summary>
		/// Required while Rules is optional. The element must be present, though a nil OrderBy
		/// still passes the presence check.
		/// </summary>
		[DataMember(IsRequired = true)]
		public OrderByClauseDataContract OrderBy
		{
			get
			{
				return _orderBy;
			}

			set
			{
				_orderBy = value;
			}
		}

		/// <summary>
		/// Required on the create shape as well, so the sender must always supply an Id element.
		/// </summary>
		[DataMember(IsRequired = true)]
		public long Id
		{
			get
			{
				return _id;
			}

			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Nullable&lt;long&gt;: a missing or nil element leaves null, which stays distinct from a
		/// FolderQueryId of 0.
		/// </summary>
		[DataMember(IsRequired = false)]
		public Nullable<long> FolderQueryId
		{
			get
			{
				return _folderQueryId;
			}

			set
			{
				_folderQueryId = value;
			}
		}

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
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	/// <summary>
	/// Wire name CustomQueryCreate. This is the create type that CustomQueryCUDListDataContract
	/// binds to.
	/// </summary>
	[Serializable]
	[DataContract(Name = "CustomQueryCreate", Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class CustomQueryCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.CustomQueryCreateDataContractGenerated
	{
		#region Methods

		#endregion
	}

	/// <summary>
	/// Closes CUDListDataContract over the create and update query contracts. Its public
	/// parameterless constructor adds nothing, so all list behaviour comes from the base.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class CustomQueryCUDListDataContract : CUDListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.CustomQueryCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.CustomQueryUpdateDataContract>
	{
		public CustomQueryCUDListDataContract()
		{
		}
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	/// <summary>
	/// Same members and required flags as the create shape. On the wire, the two differ only by the
	/// contract name their subclasses set.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class CustomQueryDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Fields

		private string _name;
		private string _description;
		private string _queryNQL;
		private string _querySQL;
		private SelectedColumnCUDListDataContract _selectedColumns;
		private QueryResultColumnCUDListDataContract _resultColumns;
		private string _mainBomName;
		private WhereClauseCUDListDataContract _rules;
		private OrderByClauseDataContract _orderBy;
		private long _id;
		private Nullable<long> _folderQueryId;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Properties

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

		[DataMember(IsRequired = false)]
		public string Description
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

		[DataMember(IsRequired = false)]
		public string QueryNQL
		{
			get
			{
				return _queryNQL;
			}

			set
			{
				_queryNQL = value;
			}
		}

		[DataMember(IsRequired = false)]
		public string QuerySQL
		{
			get
			{
				return _querySQL;
			}

			set
			{
				_querySQL = value;
			}
		}

		[DataMember(IsRequired = false)]
		public SelectedColumnCUDListDataContract SelectedColumns
		{
			get
			{
				return _selectedColumns;
			}

			set
			{
				_selectedColumns = value;
			}
		}

		[DataMember(IsRequired = false)]
		public QueryResultColumnCUDListDataContract ResultColumns
		{
			get
			{
				return _resultColumns;
			}

			set
			{
				_resultColumns = value;
			}
		}

		[DataMember(IsRequired = true)]
		public string MainBomName
		{
			get
			{
				return _mainBomName;
			}

			set
			{
				_mainBomName = value;
			}
		}

		[DataMember(IsRequired = false)]
		public WhereClauseCUDListDataContract Rules
		{
			get
			{
				return _rules;
			}

			set
			{
				_rules = value;
			}
		}

		[DataMember(IsRequired = true)]
		public OrderByClauseDataContract OrderBy
		{
			get
			{
				return _orderBy;
			}

			set
			{
				_orderBy = value;
			}
		}

		[DataMember(IsRequired = true)]
		public long Id
		{
			get
			{
				return _id;
			}

			set
			{
				_id = value;
			}
		}

		[DataMember(IsRequired = false)]
		public Nullable<long> FolderQueryId
		{
			get
			{
				return _folderQueryId;
			}

			set
			{
				_folderQueryId = value;
			}
		}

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
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	/// <summary>
	/// Wire name CustomQuery.
	/// </summary>
	[Serializable]
	[DataContract(Name = "CustomQuery", Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class CustomQueryDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.CustomQueryDataContractGenerated
	{
		#region Methods

		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	/// <summary>
	/// Query update shape: the create members plus a required VersionNumber, declared separately
	/// rather than inherited.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class CustomQueryUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Fields

		private string _name;
		private string _description;
		private string _queryNQL;
		private string _querySQL;
		private SelectedColumnCUDListDataContract _selectedColumns;
		private QueryResultColumnCUDListDataContract _resultColumns;
		private string _mainBomName;
		private WhereClauseCUDListDataContract _rules;
		private OrderByClauseDataContract _orderBy;
		private long _id;
		private Nullable<long> _folderQueryId;
		private int _versionNumber;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Properties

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

		[DataMember(IsRequired = false)]
		public string Description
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

		[DataMember(IsRequired = false)]
		public string QueryNQL
		{
			get
			{
				return _queryNQL;
			}

			set
			{
				_queryNQL = value;
			}
		}

		[DataMember(IsRequired = false)]
		public string QuerySQL
		{
			get
			{
				return _querySQL;
			}

			set
			{
				_querySQL = value;
			}
		}

		[DataMember(IsRequired = false)]
		public SelectedColumnCUDListDataContract SelectedColumns
		{
			get
			{
				return _selectedColumns;
			}

			set
			{
				_selectedColumns = value;
			}
		}

		[DataMember(IsRequired = false)]
		public QueryResultColumnCUDListDataContract ResultColumns
		{
			get
			{
				return _resultColumns;
			}

			set
			{
				_resultColumns = value;
			}
		}

		[DataMember(IsRequired = true)]
		public string MainBomName
		{
			get
			{
				return _mainBomName;
			}

			set
			{
				_mainBomName = value;
			}
		}

		[DataMember(IsRequired = false)]
		public WhereClauseCUDListDataContract Rules
		{
			get
			{
				return _rules;
			}

			set
			{
				_rules = value;
			}
		}

		[DataMember(IsRequired = true)]
		public OrderByClauseDataContract OrderBy
		{
			get
			{
				return _orderBy;
			}

			set
			{
				_orderBy = value;
			}
		}

		[DataMember(IsRequired = true)]
		public long Id
		{
			get
			{
				return _id;
			}

			set
			{
				_id = value;
			}
		}

		[DataMember(IsRequired = false)]
		public Nullable<long> FolderQueryId
		{
			get
			{
				return _folderQueryId;
			}

			set
			{
				_folderQueryId = value;
			}
		}

		/// <summary>
		/// Required int and the only member beyond the create shape. Alphabetical ordering writes
		/// it last, after SelectedColumns.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int VersionNumber
		{
			get
			{
				return _versionNumber;
			}

			set
			{
				_versionNumber = value;
			}
		}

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
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	/// <summary>
	/// Wire name CustomQueryUpdate. This is the update type that CustomQueryCUDListDataContract
	/// binds to.
	/// </summary>
	[Serializable]
	[DataContract(Name = "CustomQueryUpdate", Namespace = "http://www.querycontracts.example/commonlibrary/Querybuilder")]
	public class CustomQueryUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.CustomQueryUpdateDataContractGenerated
	{
		#region Methods

		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	/// <summary>
	/// Request for running a query. MessageContract makes each MessageBodyMember a separate part of
	/// the SOAP body. With no Order set, the parts are ordered alphabetically: Columns, EndIndex,
	/// HasPagingLogic, QueryText, StartIndex.
	/// </summary>
	[MessageContract()]
	public class ExecuteQueryRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Fields

		private string _queryText;
		private int _startIndex;
		private int _endIndex;
		private bool _hasPagingLogic;
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _columns;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Constructors
		/// <summary>
		/// Protected, so only derived types can build a request without a caller or request info.
		/// ExecuteQueryRequestMessage chains to it.
		/// </summary>
		protected ExecuteQueryRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Hands the caller unchanged to the RequestMessageDataContract constructor. This class
		/// keeps no copy of it.
		/// </summary>
		public ExecuteQueryRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Same as the caller overload, but it forwards a RequestMessageInfo instead.
		/// </summary>
		public ExecuteQueryRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		
		#region Properties

		[MessageBodyMember()]
		public string QueryText
		{
			get
			{
				return _queryText;
			}

			set
			{
				_queryText = value;
			}
		}

		/// <summary>
		/// StartIndex and EndIndex are plain ints with no checks here. A negative index, or a
		/// StartIndex greater than EndIndex, is carried exactly as given.
		/// </summary>
		[MessageBodyMember()]
		public int StartIndex
		{
			get
			{
				return _startIndex;
			}

			set
			{
				_startIndex = value;
			}
		}

		[MessageBodyMember()]
		public int EndIndex
		{
			get
			{
				return _endIndex;
			}

			set
			{
				_endIndex = value;
			}
		}

		/// <summary>
		/// Defaults to false when never set. Nothing in this class ties it to the two index values.
		/// </summary>
		[MessageBodyMember()]
		public bool HasPagingLogic
		{
			get
			{
				return _hasPagingLogic;
			}

			set
			{
				_hasPagingLogic = value;
			}
		}

		[MessageBodyMember()]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> Columns
		{
			get
			{
				return _columns;
			}

			set
			{
				_columns = value;
			}
		}

		/// <summary>
		/// Carries no MessageBodyMember, so it is not sent as a body part of the message.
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
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	/// <summary>
	/// Constructors are not inherited in C#, so this subclass redeclares all three and forwards
	/// each one unchanged to its base.
	/// </summary>
	[MessageContract()]
	public class ExecuteQueryRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.ExecuteQueryRequestMessageGenerated
	{
		#region Constructors
		protected ExecuteQueryRequestMessage()
        : base()
		{
		}

		public ExecuteQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ExecuteQueryRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	/// <summary>
	/// Response with a single body part, QueryResult. No constructor is declared, so the implicit
	/// public parameterless one applies, unlike the request types.
	/// </summary>
	[MessageContract()]
	public class ExecuteQueryResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Fields

		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _queryResult;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Properties

		[MessageBodyMember()]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> QueryResult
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
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	/// <summary>
	/// Adds nothing to its base; QueryResult is inherited as is.
	/// </summary>
	[MessageContract()]
	public class ExecuteQueryResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.ExecuteQueryResponseMessageGenerated
	{
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	/// <summary>
	/// Column-select init request. Its only body part is ControllerInitActionName, alongside the
	/// RequestMessageDataContract base.
	/// </summary>
	[MessageContract()]
	public class InitQueryBuilderColumnSelectModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Fields

		private string _controllerInitActionName;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Constructors
		/// <summary>
		/// Protected for the same reason as on the other requests: outside the hierarchy, a caller
		/// or request info must be supplied.
		/// </summary>
		protected InitQueryBuilderColumnSelectModelRequestMessageGenerated()
		{
		}

		public InitQueryBuilderColumnSelectModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitQueryBuilderColumnSelectModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		
		#region Properties

		/// <summary>
		/// Stored exactly as given, with null allowed. No check is made on its content.
		/// </summary>
		[MessageBodyMember()]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}

			set
			{
				_controllerInitActionName = value;
			}
		}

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
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	/// <summary>
	/// Redeclares and forwards the three base constructors, because constructors are not inherited.
	/// </summary>
	[MessageContract()]
	public class InitQueryBuilderColumnSelectModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.InitQueryBuilderColumnSelectModelRequestMessageGenerated
	{
		#region Constructors
		protected InitQueryBuilderColumnSelectModelRequestMessage()
        : base()
		{
		}

		public InitQueryBuilderColumnSelectModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitQueryBuilderColumnSelectModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	/// <summary>
	/// Column-select init response. Body parts in alphabetical order: BomDescriptors,
	/// SelectedMainBom, SelectedMainBomName, SelectedPaths.
	/// </summary>
	[MessageContract()]
	public class InitQueryBuilderColumnSelectModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Fields

		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorDataContract> _bomDescriptors;
		private Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorDataContract _selectedMainBom;
		private string _selectedMainBomName;
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract> _selectedPaths;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Properties

		[MessageBodyMember()]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorDataContract> BomDescriptors
		{
			get
			{
				return _bomDescriptors;
			}

			set
			{
				_bomDescriptors = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.BomDescriptorDataContract SelectedMainBom
		{
			get
			{
				return _selectedMainBom;
			}

			set
			{
				_selectedMainBom = value;
			}
		}

		/// <summary>
		/// Set separately from SelectedMainBom. Nothing here keeps it equal to
		/// SelectedMainBom.Name, and either can be null while the other is not.
		/// </summary>
		[MessageBodyMember()]
		public string SelectedMainBomName
		{
			get
			{
				return _selectedMainBomName;
			}

			set
			{
				_selectedMainBomName = value;
			}
		}

		/// <summary>
		/// A list of SelectedColumnDataContract items. It is null unless the sender sets it.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.SelectedColumnDataContract> SelectedPaths
		{
			get
			{
				return _selectedPaths;
			}

			set
			{
				_selectedPaths = value;
			}
		}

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
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	[MessageContract()]
	public class InitQueryBuilderColumnSelectModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.InitQueryBuilderColumnSelectModelResponseMessageGenerated
	{
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	/// <summary>
	/// Sample-model init request. It has the same shape as the column-select request but is a
	/// separate type, so each defines its own message contract.
	/// </summary>
	[MessageContract()]
	public class InitQueryBuilderSampleModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Fields

		private string _controllerInitActionName;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion


		#region Constructors
		protected InitQueryBuilderSampleModelRequestMessageGenerated()
		{
		}

		public InitQueryBuilderSampleModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitQueryBuilderSampleModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		
		#region Properties

		[MessageBodyMember()]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}

			set
			{
				_controllerInitActionName = value;
			}
		}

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
		#endregion
	}
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
	/// <summary>
	/// Forwards all three constructors unchanged. The protected one keeps parameterless creation
	/// inside the hierarchy.
	/// </summary>
	[MessageContract()]
	public class InitQueryBuilderSampleModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated.InitQueryBuilderSampleModelRequestMessageGenerated
	{
		#region Constructors
		protected InitQueryBuilderSampleModelRequestMessage()
        : base()
		{
		}

		public InitQueryBuilderSampleModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitQueryBuilderSampleModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion
	}
}
