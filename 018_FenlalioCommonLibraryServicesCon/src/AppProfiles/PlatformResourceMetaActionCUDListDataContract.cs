/*
 * Closes CUDListDataContract over the meta action create and update contracts, giving a concrete,
 * attribute-marked list type with no members of its own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable()]
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public class PlatformResourceMetaActionCUDListDataContract : CUDListDataContract<PlatformResourceMetaActionCreateDataContract, PlatformResourceMetaActionUpdateDataContract> { }
}
