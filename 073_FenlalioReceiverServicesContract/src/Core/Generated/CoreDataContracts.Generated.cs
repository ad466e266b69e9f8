/*
 * Defines the Core wire contracts for a contract document role in three shapes: create, read and
 * update. All three share the same role fields. Only the update shape adds a required
 * VersionNumber. A CUD list type pairs the create and update shapes. As in the other contracts, a
 * Generated base holds the fields and attributes, and a subclass in the parent namespace fixes the
 * wire name.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	#region ContractDocumentRoleCreate
	
	/// <summary>
	/// The data contract name defaults to this class's own name. The public subclass below sets
	/// Name="ContractDocumentRoleCreate", which is the name callers see on the wire.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.receiver.example/receiver/Core")]
	public class ContractDocumentRoleCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// These fields repeat, one for one, in the read and update classes below. Any field added
		/// here must be mirrored there to keep the three shapes aligned.
		/// </summary>
		private string _roleDescription;
		private bool _isMandatory;
		private string _envelopeName;
		private string _roleFamily;
		private bool _mustSign;
		private bool _mustEncrypt;
		private long _id;
		private Nullable<long> _procedureRulesRolesId;
       
		#region Extended Data
			
			/// <summary>
			/// The position of this region before the data members has no effect on the XML.
			/// DataContractSerializer orders members alphabetically when no Order is given.
			/// </summary>
			[NonSerialized] private ExtensionDataObject _extensionDataField;
			public ExtensionDataObject ExtensionData 
			{
				get { return _extensionDataField; }
				set { _extensionDataField = value; }
			}
		#endregion
        
		#region Data Members
		
			/// <summary>
			/// Required. A missing RoleDescription element throws on deserialization, while an
			/// explicit nil element is accepted and leaves the property null.
			/// </summary>
			[DataMember(IsRequired=true)]
			public string RoleDescription
			{		
				get { return _roleDescription; }
				set { _roleDescription = value; }
			}
			/// <summary>
			/// Required bools must appear explicitly. There is no unset state, and an omitted
			/// IsMandatory, MustSign or MustEncrypt element fails deserialization.
			/// </summary>
			[DataMember(IsRequired=true)]
			public bool IsMandatory
			{		
				get { return _isMandatory; }
				set { _isMandatory = value; }
			}
			[DataMember(IsRequired=false)]
			public string EnvelopeName
			{		
				get { return _envelopeName; }
				set { _envelopeName = value; }
			}
			[DataMember(IsRequired=false)]
			public string RoleFamily
			{		
				get { return _roleFamily; }
				set { _roleFamily = value; }
			}
			[DataMember(IsRequired=true)]
			public bool MustSign
			{		
				get { return _mustSign; }
				set { _mustSign = value; }
			}
			[DataMember(IsRequired=true)]
			public bool MustEncrypt
			{		
				get { return _mustEncrypt; }
				set { _mustEncrypt = value; }
			}
			/// <summary>
			/// Id is required even in the create shape, so a sender must emit the element, with 0
			/// being an acceptable value to the serializer.
			/// </summary>
			[DataMember(IsRequired=true)]
			public long Id
			{		
				get { return _id; }
				set { _id = value; }
			}
			/// <summary>
			/// Optional link. When the element is absent, the property is null rather than 0, which
			/// lets readers tell no link from an id of zero.
			/// </summary>
			[DataMember(IsRequired=false)]
			public Nullable<long> ProcedureRulesRolesId
			{		
				get { return _procedureRulesRolesId; }
				set { _procedureRulesRolesId = value; }
			}    
		#endregion    
	}

	#endregion 

}

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	/// <summary>
	/// Create class generated for class Contract Document Role
	/// </summary>
    [Serializable]
    [DataContract(Name="ContractDocumentRoleCreate", Namespace = "http://www.receiver.example/receiver/Core")]
	public class ContractDocumentRoleCreateDataContract : Fenlalio.Receiver.Services.Contracts.Core.Generated.ContractDocumentRoleCreateDataContractGenerated
	{
	}

	/// <summary>
	/// Create, update and delete list class generated for class Contract Document Role
	/// </summary>
    [Serializable]
	[DataContract(Namespace = "http://www.receiver.example/receiver/Core")]
	public class ContractDocumentRoleCUDListDataContract : CUDListDataContract<ContractDocumentRoleCreateDataContract, ContractDocumentRoleUpdateDataContract>
	{
	}
}

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	#region ContractDocumentRole
	
	/// <summary>
	/// The read shape has exactly the same members and attributes as the create shape. The two
	/// differ only in contract name, so they cannot be swapped on the wire even though the fields
	/// match.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.receiver.example/receiver/Core")]
	public class ContractDocumentRoleDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _roleDescription;
		private bool _isMandatory;
		private string _envelopeName;
		private string _roleFamily;
		private bool _mustSign;
		private bool _mustEncrypt;
		private long _id;
		private Nullable<long> _procedureRulesRolesId;
       
		#region Extended Data
			
			[NonSerialized] private ExtensionDataObject _extensionDataField;
			public ExtensionDataObject ExtensionData 
			{
				get { return _extensionDataField; }
				set { _extensionDataField = value; }
			}
		#endregion
        
		#region Data Members
		
			[DataMember(IsRequired=true)]
			public string RoleDescription
			{		
				get { return _roleDescription; }
				set { _roleDescription = value; }
			}
			[DataMember(IsRequired=true)]
			public bool IsMandatory
			{		
				get { return _isMandatory; }
				set { _isMandatory = value; }
			}
			[DataMember(IsRequired=false)]
			public string EnvelopeName
			{		
				get { return _envelopeName; }
				set { _envelopeName = value; }
			}
			[DataMember(IsRequired=false)]
			public string RoleFamily
			{		
				get { return _roleFamily; }
				set { _roleFamily = value; }
			}
			[DataMember(IsRequired=true)]
			public bool MustSign
			{		
				get { return _mustSign; }
				set { _mustSign = value; }
			}
			[DataMember(IsRequired=true)]
			public bool MustEncrypt
			{		
				get { return _mustEncrypt; }
				set { _mustEncrypt = value; }
			}
			[DataMember(IsRequired=true)]
			public long Id
			{		
				get { return _id; }
				set { _id = value; }
			}
			[DataMember(IsRequired=false)]
			public Nullable<long> ProcedureRulesRolesId
			{		
				get { return _procedureRulesRolesId; }
				set { _procedureRulesRolesId = value; }
			}    
		#endregion    
	}

	#endregion 

}

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	/// <summary>
	/// Class generated for class Contract Document Role
	/// </summary>
    [Serializable]
    [DataContract(Name="ContractDocumentRole", Namespace = "http://www.receiver.example/receiver/Core")]
	public class ContractDocumentRoleDataContract : Fenlalio.Receiver.Services.Contracts.Core.Generated.ContractDocumentRoleDataContractGenerated
	{
	}
}

namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	#region ContractDocumentRoleUpdate
	
	/// <summary>
	/// The update shape: the create fields plus VersionNumber. It is the second type argument of
	/// ContractDocumentRoleCUDListDataContract.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.receiver.example/receiver/Core")]
	public class ContractDocumentRoleUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _roleDescription;
		private bool _isMandatory;
		private string _envelopeName;
		private string _roleFamily;
		private bool _mustSign;
		private bool _mustEncrypt;
		private long _id;
		private Nullable<long> _procedureRulesRolesId;
		private int _versionNumber;
       
		#region Extended Data
			
			[NonSerialized] private ExtensionDataObject _extensionDataField;
			public ExtensionDataObject ExtensionData 
			{
				get { return _extensionDataField; }
				set { _extensionDataField = value; }
			}
		#endregion
        
		#region Data Members
		
			[DataMember(IsRequired=true)]
			public string RoleDescription
			{		
				get { return _roleDescription; }
				set { _roleDescription = value; }
			}
			[DataMember(IsRequired=true)]
			public bool IsMandatory
			{		
				get { return _isMandatory; }
				set { _isMandatory = value; }
			}
			[DataMember(IsRequired=false)]
			public string EnvelopeName
			{		
				get { return _envelopeName; }
				set { _envelopeName = value; }
			}
			[DataMember(IsRequired=false)]
			public string RoleFamily
			{		
				get { return _roleFamily; }
				set { _roleFamily = value; }
			}
			[DataMember(IsRequired=true)]
			public bool MustSign
			{		
				get { return _mustSign; }
				set { _mustSign = value; }
			}
			[DataMember(IsRequired=true)]
			public bool MustEncrypt
			{		
				get { return _mustEncrypt; }
				set { _mustEncrypt = value; }
			}
			[DataMember(IsRequired=true)]
			public long Id
			{		
				get { return _id; }
				set { _id = value; }
			}
			[DataMember(IsRequired=false)]
			public Nullable<long> ProcedureRulesRolesId
			{		
				get { return _procedureRulesRolesId; }
				set { _procedureRulesRolesId = value; }
			}
			/// <summary>
			/// VersionNumber appears only in the update shape and is required, so every update
			/// message must include it explicitly.
			/// </summary>
			[DataMember(IsRequired=true)]
			public int VersionNumber
			{		
				get { return _versionNumber; }
				set { _versionNumber = value; }
			}    
		#endregion    
	}

	#endregion 

}

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	/// <summary>
	/// Update class generated for class Contract Document Role
	/// </summary>
    [Serializable]
    [DataContract(Name="ContractDocumentRoleUpdate", Namespace = "http://www.receiver.example/receiver/Core")]
	public class ContractDocumentRoleUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Core.Generated.ContractDocumentRoleUpdateDataContractGenerated
	{
	}
}
