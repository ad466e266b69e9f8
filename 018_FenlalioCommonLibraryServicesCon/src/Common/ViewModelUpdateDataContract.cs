/*
 * Publishes the generated view model update contract, VersionNumber included, under the contract
 * name ViewModelUpdate, with nothing added.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="ViewModelUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelUpdateDataContract : ViewModelUpdateDataContractGenerated {
	}
}
