/*
 * Fixes CUDListDataContract's two type arguments to the parameter create and update contracts,
 * giving a concrete serializable list type with no members of its own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable()]
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public class PageConfigurationElementParameterCUDListDataContract : CUDListDataContract<PageConfigurationElementParameterCreateDataContract, PageConfigurationElementParameterUpdateDataContract> { }
}
