/*
 * Pairs the validation message object create and update contracts into one CUD list type, adding
 * nothing to the generic base.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://services.example/commonlibrary/Common")]
    public class ValidationMessageObjectCUDListDataContract : CUDListDataContract<ValidationMessageObjectCreateDataContract, ValidationMessageObjectUpdateDataContract>
    {
    }
}
