/*
 * Exposes the generated validation message object update contract under the wire name
 * ValidationMessageObjectUpdate, with no added members.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "ValidationMessageObjectUpdate", Namespace = "http://services.example/commonlibrary/Common")]
    public class ValidationMessageObjectUpdateDataContract : ValidationMessageObjectUpdateDataContractGenerated
    {
    }
}
