/*
 * Closes the generic CUD list contract over the sender create and update contracts, giving
 * services a concrete serializable type in the Vortalreceiver contract namespace.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
   [DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Vortalreceiver")]
   [Serializable]
   public class FenlalioPackageSenderCUDListDataContract : CUDListDataContract<FenlalioPackageSenderCreateDataContract, FenlalioPackageSenderUpdateDataContract>
   {
   }
}
