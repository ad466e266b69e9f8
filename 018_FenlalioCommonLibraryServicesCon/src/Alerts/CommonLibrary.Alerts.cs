/*
 * Exposes the alert subscription and subscription destination contracts under their public names.
 * Each derives from a generated base that holds all of its members. Each entity has a read, a
 * create and an update type. The create and update types are paired as the type arguments of a
 * CUDListDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts;

using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

// AlertEventSubscription

[Serializable]
[DataContract(Name="AlertEventSubscription", Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.AlertEventSubscriptionDataContractGenerated 
{
    
}

/// <summary>
/// The explicit Name sets the wire name without the DataContract suffix. The generated base uses
/// the same namespace, so inherited members stay in one XML namespace.
/// </summary>
[Serializable]
[DataContract(Name="AlertEventSubscriptionCreate", Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.AlertEventSubscriptionCreateDataContractGenerated 
{
    
}

[Serializable]
[DataContract(Name="AlertEventSubscriptionUpdate", Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.AlertEventSubscriptionUpdateDataContractGenerated 
{
    
}

/// <summary>
/// No Name is given here, so the wire name defaults to the class name itself, unlike the entity
/// contracts above.
/// </summary>
[Serializable]
[DataContract(Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionCUDListDataContract : CUDListDataContract<AlertEventSubscriptionCreateDataContract, AlertEventSubscriptionUpdateDataContract>
{
	
	/// <summary>
	/// Only calls the base constructor; any list setup belongs to CUDListDataContract.
	/// </summary>
	public AlertEventSubscriptionCUDListDataContract() : base()
	{
		// EMPTY
	}

}

// AlertEventSubscriptionDestination

[Serializable]
[DataContract(Name="AlertEventSubscriptionDestination", Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionDestinationDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.AlertEventSubscriptionDestinationDataContractGenerated 
{
    
}

/// <summary>
/// Same pattern as the subscription contracts: the Name drops the suffix and every member comes
/// from the generated base.
/// </summary>
[Serializable]
[DataContract(Name="AlertEventSubscriptionDestinationCreate", Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionDestinationCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.AlertEventSubscriptionDestinationCreateDataContractGenerated 
{
    
}

[Serializable]
[DataContract(Name="AlertEventSubscriptionDestinationUpdate", Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionDestinationUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated.AlertEventSubscriptionDestinationUpdateDataContractGenerated 
{
    
}

/// <summary>
/// Pairs the destination create and update types in the same way as the subscription list.
/// </summary>
[Serializable]
[DataContract(Namespace = "http://www.vendor.example/commonlibrary/Alerts")]
public class AlertEventSubscriptionDestinationCUDListDataContract : CUDListDataContract<AlertEventSubscriptionDestinationCreateDataContract, AlertEventSubscriptionDestinationUpdateDataContract>
{
	
	public AlertEventSubscriptionDestinationCUDListDataContract() : base()
	{
		// EMPTY
	}

}
