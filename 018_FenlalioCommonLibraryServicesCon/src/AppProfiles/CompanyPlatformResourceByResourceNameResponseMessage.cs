/*
 * Concrete response message for a by-resource-name lookup; the list of matching resources and the
 * extension data are inherited from its Generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
   #region

   using System.ServiceModel;
   using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

   #endregion

   [MessageContract]
   public class CompanyPlatformResourceByResourceNameResponseMessage : CompanyPlatformResourceByResourceNameResponseMessageGenerated
   {
   }
}
