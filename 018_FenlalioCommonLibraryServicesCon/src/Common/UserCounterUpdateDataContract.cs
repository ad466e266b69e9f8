/*
 * Exposes the generated user counter update contract under the wire name UserCounterUpdate, adding
 * no members.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "UserCounterUpdate", Namespace = "http://services.example/commonlibrary/Common")]
    public class UserCounterUpdateDataContract : UserCounterUpdateDataContractGenerated
    {
    }
}
