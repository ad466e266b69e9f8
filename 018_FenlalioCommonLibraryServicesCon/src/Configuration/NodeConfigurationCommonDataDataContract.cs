/*
 * Renames the generated common-data contract to NodeConfigurationCommonData on the wire. The
 * attributes are repeated because neither Serializable nor DataContract is inherited.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[Serializable]
	[DataContract(Name = "NodeConfigurationCommonData", Namespace = "http://www.platform.example/commonlibrary/Configuration")]
	public class NodeConfigurationCommonDataDataContract : NodeConfigurationCommonDataDataContractGenerated { }
}
