/*
 * Publishes the generated view model contract as ViewModel without adding members; DataContract is
 * declared again because subclasses do not inherit it.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="ViewModel", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelDataContract : ViewModelDataContractGenerated {
	}
}
