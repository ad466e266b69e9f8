/*
 * Closes the generic CUDListDataContract base over InboxItemCreateDataContract and
 * InboxItemUpdateDataContract, and marks the result as a serializable data contract in the
 * communications namespace.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [System.Serializable()]
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    public class InboxItemCUDListDataContract: Fenlalio.CommonLibrary.SOA.CUDListDataContract<InboxItemCreateDataContract, InboxItemUpdateDataContract>
    {
    }
}
