/*
 * Names a create/update list over view model value contracts, the type that the view model Values
 * properties use; without a Name, the class name is the contract name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class ViewModelValueCUDListDataContract : CUDListDataContract<ViewModelValueCreateDataContract,ViewModelValueUpdateDataContract>
	{
	}
}
