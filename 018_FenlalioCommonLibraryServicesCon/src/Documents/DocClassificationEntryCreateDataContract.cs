/*
 * Data contracts for creating classification entries, and a CUD list pairing those create entries
 * with DocClassificationEntryUpdateDataContract updates.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    /// <summary>
    /// DataContract is not inherited, so it is repeated here; Name fixes the wire name as
    /// DocClassificationEntryCreate.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DocClassificationEntryCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocClassificationEntryCreateDataContract : DocClassificationEntryCreateDataContractGenerated
    {

    }
    /// <summary>
    /// With no Name given, the wire name defaults to the class name.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocClassificationEntryCUDListDataContract : CUDListDataContract<DocClassificationEntryCreateDataContract, DocClassificationEntryUpdateDataContract>
    {

    }
}
