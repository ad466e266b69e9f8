/*
 * Response message for the simple package search; its result list is inherited from the generated
 * base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
   [MessageContract]
    public class FenlalioPackageSimpleSearchResponseMessage : Generated.FenlalioPackageSimpleSearchResponseMessageGenerated
    {


   }
}
