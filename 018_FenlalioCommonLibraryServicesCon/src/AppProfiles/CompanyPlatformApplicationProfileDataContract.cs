/*
 * Publishes the application profile read contract under the wire name
 * CompanyPlatformApplicationProfile; the body is empty, so every member it serializes is inherited
 * from its Generated base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
   #region

   using System;
   using System.Runtime.Serialization;
   using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

   #endregion

   [DataContract(Name = "CompanyPlatformApplicationProfile", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
   [Serializable]
   public class CompanyPlatformApplicationProfileDataContract : CompanyPlatformApplicationProfileDataContractGenerated
   {
   }
}
