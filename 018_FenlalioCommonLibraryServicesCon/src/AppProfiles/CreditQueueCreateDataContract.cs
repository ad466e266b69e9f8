/*
 * Declares the credit queue create contract under the wire name CreditQueueCreate, plus a CUD list
 * type that pairs it with the credit queue update contract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
   #region

   using System;
   using System.Runtime.Serialization;
   using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
   using Fenlalio.CommonLibrary.SOA;

   #endregion

   [DataContract(Name = "CreditQueueCreate", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
   [Serializable]
   public class CreditQueueCreateDataContract : CreditQueueCreateDataContractGenerated
   {
   }

   /// <summary>
   /// With no Name given, the wire name is the class name itself.
   /// </summary>
   [DataContract(Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
   [Serializable]
   public class CreditQueueCUDListDataContract : CUDListDataContract<CreditQueueCreateDataContract, CreditQueueUpdateDataContract>
   {
   }
}
