/*
 * Closes the generic CUDListDataContract base over the node configuration create and update
 * contracts as a non-generic contract type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[Serializable]
	[DataContract(Namespace = "http://www.platform.example/commonlibrary/Configuration")]
	public class NodeConfigurationCUDListDataContract : CUDListDataContract<NodeConfigurationCreateDataContract, NodeConfigurationUpdateDataContract> { }
}
