/*
 * Classification entry update contract, sent as DocClassificationEntryUpdate; besides optional
 * Ident, UIdent and Desc it requires both Id and VersionNumber.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "DocClassificationEntryUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocClassificationEntryUpdateDataContract : DocClassificationEntryUpdateDataContractGenerated
    {
    }
}
