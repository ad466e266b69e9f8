/*
 * Response message for the package search operation; its whole body comes from the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
   [MessageContract]
    public class FenlalioPackageSearchResponseMessage : Generated.FenlalioPackageSearchResponseMessageGenerated
    {


   }
}
