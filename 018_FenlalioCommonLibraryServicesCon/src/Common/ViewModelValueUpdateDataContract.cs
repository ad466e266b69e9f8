/*
 * Publishes the generated value update contract, with its required VersionNumber, under the
 * contract name ViewModelValueUpdate.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="ViewModelValueUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelValueUpdateDataContract : ViewModelValueUpdateDataContractGenerated {
	}
}
