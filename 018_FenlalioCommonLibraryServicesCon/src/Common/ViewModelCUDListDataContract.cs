/*
 * Names a create/update list of view model contracts; with no Name set, the contract name is the
 * class name itself, so renaming the class changes it.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelCUDListDataContract : CUDListDataContract<ViewModelCreateDataContract,ViewModelUpdateDataContract>
	{
	}
}
