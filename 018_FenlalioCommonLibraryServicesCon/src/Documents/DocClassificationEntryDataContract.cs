/*
 * Classification entry data contract, sent as DocClassificationEntry, with optional Ident, UIdent
 * and Desc plus a required Id from its base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "DocClassificationEntry", Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocClassificationEntryDataContract : DocClassificationEntryDataContractGenerated
    {
    }
}
