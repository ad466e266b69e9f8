/*
 * Declares the serialized members of alert subscriptions and their destinations, each in a read, a
 * create and an update shape built on EntityDataContract. The three shapes of an entity share the
 * same members, and each update shape adds one required VersionNumber. IsRequired=true marks
 * members whose element must be present when the data contract serializer reads the object, or
 * reading fails. Optional members may be absent and then stay null. Each class also implements
 * IExtensibleDataObject to carry unknown elements through a round trip.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated;

using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

// AlertEventSubscription

[Serializable]
[DataContract(Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionDataContractGenerated : EntityDataContract, IExtensibleDataObject
{

	/// <summary>
	/// NonSerialized excludes this field from [Serializable] field serialization; the data contract
	/// serializer uses the ExtensionData property instead.
	/// </summary>
	[global::System.NonSerialized]
	private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
	#region Properties

	[DataMember(IsRequired=false)]
	public string EventTypeName { get; set; } 

	/// <summary>
	/// OwnerCode is required as an element, but a null string is still written as a nil element.
	/// Presence is enforced, not a value.
	/// </summary>
	[DataMember(IsRequired=true)]
	public string OwnerCode { get; set; } 

	/// <summary>
	/// The RestrictedBy members are each optional strings; nothing here checks them or how they
	/// combine.
	/// </summary>
	[DataMember(IsRequired=false)]
	public string RestrictedByEventSourceIdentifier { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventSourceClassName { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventAuthorCode { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventAuthorCompanyCode { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventBoxAddress { get; set; } 

	/// <summary>
	/// Id is a required long, so 0 is written and read like any other value, and the type cannot
	/// express an absent Id.
	/// </summary>
	[DataMember(IsRequired=true)]
	public long Id { get; set; } 
	#endregion

	/// <summary>
	/// Backs IExtensibleDataObject; unknown elements read into it are written back when the object
	/// is sent again.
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

[Serializable]
[DataContract(Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
{

	[global::System.NonSerialized]
	private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

	#region Properties

	[DataMember(IsRequired=false)]
	public string EventTypeName { get; set; } 

	[DataMember(IsRequired=true)]
	public string OwnerCode { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventSourceIdentifier { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventSourceClassName { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventAuthorCode { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventAuthorCompanyCode { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventBoxAddress { get; set; } 

	/// <summary>
	/// The create shape also requires an Id, so a caller must send one even for a new record, 0
	/// included.
	/// </summary>
	[DataMember(IsRequired=true)]
	public long Id { get; set; } 
	#endregion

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

[Serializable]
[DataContract(Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
{

	[global::System.NonSerialized]
	private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

	#region Properties

	[DataMember(IsRequired=false)]
	public string EventTypeName { get; set; } 

	[DataMember(IsRequired=true)]
	public string OwnerCode { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventSourceIdentifier { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventSourceClassName { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventAuthorCode { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventAuthorCompanyCode { get; set; } 

	[DataMember(IsRequired=false)]
	public string RestrictedByEventBoxAddress { get; set; } 

	[DataMember(IsRequired=true)]
	public long Id { get; set; } 

	/// <summary>
	/// VersionNumber is what separates the update shape from the create shape. Because it is
	/// required, an update without it fails to deserialize.
	/// </summary>
	[DataMember(IsRequired=true)]
	public int VersionNumber { get; set; } 
	#endregion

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

// AlertEventSubscriptionDestination

[Serializable]
[DataContract(Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionDestinationDataContractGenerated : EntityDataContract, IExtensibleDataObject
{

	[global::System.NonSerialized]
	private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

	#region Properties

	/// <summary>
	/// Required in each destination shape, with the same nil rule as OwnerCode.
	/// </summary>
	[DataMember(IsRequired=true)]
	public string AlertGroupUniqueIdentifier { get; set; } 

	[DataMember(IsRequired=true)]
	public long Id { get; set; } 

	/// <summary>
	/// The only nullable number in these contracts; it may be left out when read, while Id is
	/// required in every shape.
	/// </summary>
	[DataMember(IsRequired=false)]
	public long? AlertEventSubscriptionSubscriptionDestinationsId { get; set; } 
	#endregion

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

[Serializable]
[DataContract(Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionDestinationCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
{

	[global::System.NonSerialized]
	private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

	#region Properties

	[DataMember(IsRequired=true)]
	public string AlertGroupUniqueIdentifier { get; set; } 

	[DataMember(IsRequired=true)]
	public long Id { get; set; } 

	/// <summary>
	/// Optional here as well, so a destination can be created without this id.
	/// </summary>
	[DataMember(IsRequired=false)]
	public long? AlertEventSubscriptionSubscriptionDestinationsId { get; set; } 
	#endregion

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

[Serializable]
[DataContract(Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionDestinationUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
{

	[global::System.NonSerialized]
	private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

	#region Properties

	[DataMember(IsRequired=true)]
	public string AlertGroupUniqueIdentifier { get; set; } 

	[DataMember(IsRequired=true)]
	public long Id { get; set; } 

	[DataMember(IsRequired=false)]
	public long? AlertEventSubscriptionSubscriptionDestinationsId { get; set; } 

	/// <summary>
	/// Required, as in the subscription update shape.
	/// </summary>
	[DataMember(IsRequired=true)]
	public int VersionNumber { get; set; } 
	#endregion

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
