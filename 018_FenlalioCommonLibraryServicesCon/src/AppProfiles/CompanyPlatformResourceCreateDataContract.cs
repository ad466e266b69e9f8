/*
 * Declares the resource create contract under the wire name CompanyPlatformResourceCreate. It also
 * declares a CUD list type that takes this contract and the resource update contract as its type
 * arguments.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
   #region

   using System;
   using System.Runtime.Serialization;
   using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
   using Fenlalio.CommonLibrary.SOA;

   #endregion

   [DataContract(Name = "CompanyPlatformResourceCreate", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
   [Serializable]
   public class CompanyPlatformResourceCreateDataContract : CompanyPlatformResourceCreateDataContractGenerated
   {
   }

   /// <summary>
   /// No Name is given, so the wire name is this class's own name rather than that of its generic
   /// base.
   /// </summary>
   [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
   [Serializable]
   public class CompanyPlatformResourceCUDListDataContract : CUDListDataContract<CompanyPlatformResourceCreateDataContract, CompanyPlatformResourceUpdateDataContract>
   {
   }
}
