/*
 * Publishes the resource update contract under the wire name CompanyPlatformResourceUpdate; its
 * fields, including the version number, are inherited from its Generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
   #region

   using System;
   using System.Runtime.Serialization;
   using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

   #endregion

   [DataContract(Name = "CompanyPlatformResourceUpdate", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
   [Serializable]
   public class CompanyPlatformResourceUpdateDataContract : CompanyPlatformResourceUpdateDataContractGenerated
   {
   }
}
