/*
 * Gives ErrorsImportUpdateDataContractGenerated the public contract name ErrorsImportUpdate in the
 * Common namespace. It adds no members, so all of its data members are inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;


    [DataContract(Name="ErrorsImportUpdate", Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class ErrorsImportUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ErrorsImportUpdateDataContractGenerated
    {
    }
}
