/*
 * Gives the generated create contract the wire name NodeConfigurationCreate, repeating
 * Serializable and DataContract because subclasses do not inherit them.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[Serializable]
	[DataContract(Name = "NodeConfigurationCreate", Namespace = "http://www.platform.example/commonlibrary/Configuration")]
	public class NodeConfigurationCreateDataContract : NodeConfigurationCreateDataContractGenerated { }
}
