/*
 * Declares the batch contract for import-error changes by closing CUDListDataContract over the
 * create and update contracts; with no Name given, the class name becomes the contract name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [DataContract(Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class ErrorsImportCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportUpdateDataContract>
    {
    }
}
