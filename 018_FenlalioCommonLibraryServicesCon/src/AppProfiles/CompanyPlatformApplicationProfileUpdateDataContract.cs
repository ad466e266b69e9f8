/*
 * Publishes the application profile update contract under the wire name
 * CompanyPlatformApplicationProfileUpdate; with an empty body, all its fields, including the
 * version number, come from its Generated base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
   #region

   using System;
   using System.Runtime.Serialization;
   using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

   #endregion

   [DataContract(Name = "CompanyPlatformApplicationProfileUpdate", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
   [Serializable]
   public class CompanyPlatformApplicationProfileUpdateDataContract : CompanyPlatformApplicationProfileUpdateDataContractGenerated
   {
   }
}
