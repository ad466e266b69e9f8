/*
 * Exposes the generated create contract for validation message objects under the wire name
 * ValidationMessageObjectCreate. It adds no members of its own.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "ValidationMessageObjectCreate", Namespace = "http://services.example/commonlibrary/Common")]
    public class ValidationMessageObjectCreateDataContract : ValidationMessageObjectCreateDataContractGenerated
    {
    }
}
